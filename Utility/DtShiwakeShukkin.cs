/*
 * Defines the eight string columns that ShiwakeShukkinParser reads from and writes to
 * mshiwakeshukkin.ssv. Fields are copied by index, so the column order here is the file's field
 * order: field 0 is 名称, field 5 is 摘要 and field 7 is 更新年月日. Any column change alters which file
 * field lands where.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtShiwakeShukkin : DataTable
    {
        public DtShiwakeShukkin()
        {
            try
            {
                // カラム定義
                DataColumn[] dataColumns = new DataColumn[] 
                {
                    new DataColumn("名称", typeof(string)),
                    new DataColumn("勘定科目", typeof(string)),
                    new DataColumn("補助科目", typeof(string)),
                    new DataColumn("税区分", typeof(string)),
                    new DataColumn("部門", typeof(string)),
                    new DataColumn("摘要", typeof(string)),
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
