/*
 * Five string columns for mail templates. MailTemplateParser reads and writes them by position, so
 * this column order is the field order of mmailtemplate.ssv.
 */
using System;
using System.Data;

namespace Utility
{
    //メール定型文用
    public class DtMailTemplate : DataTable
    {
        public DtMailTemplate()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("分類", Type.GetType("System.String")),
                    new DataColumn("件名", Type.GetType("System.String")),
                    new DataColumn("本文", Type.GetType("System.String")),                    
                    new DataColumn("登録年月日", Type.GetType("System.String")),
                    new DataColumn("更新年月日", Type.GetType("System.String"))                    
                };
                // Adding or reordering columns here changes how many fields each file record must
                // have and which field maps to which column.
                foreach (DataColumn c2 in c)
                {
                    this.Columns.Add(c2);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
