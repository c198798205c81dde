/*
 * Eleven string columns for 売上計上 仕訳 templates, read and written by position by
 * ShiwakeUriagekeijouParser. The four debit-side columns (勘定科目, 補助科目区分, 補助科目, 税区分) come first,
 * then the same four for the credit side, then 摘要 and the register and update dates.
 */
using System;
using System.Data;

namespace Utility
{
    //仕訳売上計上用
    public class DtShiwakeUriagekeijou : DataTable
    {
        public DtShiwakeUriagekeijou()
        {
            try
            {
                //データテーブルを作成し列を追加していく
                DataColumn[] c = new DataColumn[] {
                    new DataColumn("借方勘定科目", Type.GetType("System.String")),
                    new DataColumn("借方補助科目区分", Type.GetType("System.String")),
                    new DataColumn("借方補助科目", Type.GetType("System.String")),
                    new DataColumn("借方税区分", Type.GetType("System.String")),                    
                    new DataColumn("貸方勘定科目", Type.GetType("System.String")),                    
                    new DataColumn("貸方補助科目区分", Type.GetType("System.String")),
                    new DataColumn("貸方補助科目", Type.GetType("System.String")),
                    new DataColumn("貸方税区分", Type.GetType("System.String")),                    
                    new DataColumn("摘要", Type.GetType("System.String")),
                    new DataColumn("登録年月日", Type.GetType("System.String")),
                    new DataColumn("更新年月日", Type.GetType("System.String"))                    
                };
                // This order is the field order of mshiwakeuriagekeijou.ssv. Each record must have
                // 11 fields, and reordering the columns shifts every loaded value.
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
