/*
 * Defines an empty DataTable for bankbook lines. It has a leading bool column named by a single
 * space, then fifteen string columns covering 頁 and 行, the 入金 and 出金 amounts, account and
 * counter-account columns, 税区分, 部門, 摘要 and 残高.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtTsucho : DataTable
    {
        public DtTsucho()
        {
            try
            {
                DataColumn[] columns = 
                    {
                        new DataColumn(" ", typeof(bool)),
                        new DataColumn("頁", typeof(string)),
                        new DataColumn("行", typeof(string)),
                        new DataColumn("入出金日", typeof(string)),
                        new DataColumn("入金", typeof(string)),
                        new DataColumn("出金", typeof(string)),
                        new DataColumn("通帳摘要", typeof(string)),
                        new DataColumn("入金仕訳、出金仕訳", typeof(string)),
                        new DataColumn("口座勘定科目", typeof(string)),
                        new DataColumn("口座補助科目", typeof(string)),
                        new DataColumn("相手勘定科目", typeof(string)),
                        new DataColumn("相手補助科目", typeof(string)),
                        new DataColumn("税区分", typeof(string)),
                        new DataColumn("部門", typeof(string)),
                        new DataColumn("摘要", typeof(string)),
                       new DataColumn("残高", typeof(string))
                };

                // Amounts and balance are typed as string, so any arithmetic or numeric ordering
                // on them needs parsing first. Add order sets each column's index.
                foreach (DataColumn col in columns)
                {
                    this.Columns.Add(col);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
