/*
 * Defines an empty table of eleven string columns for one transfer journal entry: posting date,
 * amount and description, then account, sub-account, tax class and department for the debit side
 * and again for the credit side.
 */
using System;

using System.Data;
namespace Utility
{
    /// <summary>
    /// mshiwakefurikaefreeのdatatable
    /// </summary>
    public class DtShiwakeFurikaeFreeMain : DataTable
    {
        /// <summary>
        /// Every column is a string, the amount included, so nothing checks numbers or dates.
        /// Sorting the amount through a DataView is by text, which puts "100" before "20".
        /// </summary>
        public DtShiwakeFurikaeFreeMain()
        {
            try
            {
                //カラム名設定
                DataColumn[] columns ={
                                          new DataColumn("計上日", typeof(string))
                                          , new DataColumn("金額", typeof(string))
                                          , new DataColumn("摘要", typeof(string))
                                          , new DataColumn("借方勘定科目", typeof(string))
                                          , new DataColumn("借方補助科目", typeof(string))
                                          , new DataColumn("借方税区分", typeof(string))
                                          , new DataColumn("借方部門", typeof(string))
                                          , new DataColumn("貸方勘定科目", typeof(string))
                                          , new DataColumn("貸方補助科目", typeof(string))
                                          , new DataColumn("貸方税区分", typeof(string))
                                          , new DataColumn("貸方部門", typeof(string))
                                      };
                //テーブルに追加
                foreach (DataColumn dtCol in columns)
                {
                    // Columns are added in array order, which fixes their indexes.
                    Columns.Add(dtCol);
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
    }
}
