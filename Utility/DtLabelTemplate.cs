/*
 * Defines the four string columns 件名, 本文, 登録年月日 and 更新年月日 that LabelTemplateParser loads from and
 * saves to mlabeltemplate.ssv. The parser copies fields by position, so the index order here must
 * match the field order in that file. Each new instance holds no rows.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtLabelTemplate : DataTable
    {
        public DtLabelTemplate()
        {
            try
            {
                // カラム定義
                DataColumn[] dataColumns = new DataColumn[] 
                {
                    new DataColumn("件名", typeof(string)),
                    new DataColumn("本文", typeof(string)),
                    new DataColumn("登録年月日", typeof(string)),
                    new DataColumn("更新年月日", typeof(string)),
                };

                // カラム定義
                foreach (DataColumn dataColumn in dataColumns)
                {
                    Columns.Add(dataColumn);
                }
            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }
        }
    }
}
