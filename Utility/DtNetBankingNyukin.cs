/*
 * Defines an empty table of nine string columns, 通帳摘要 through 顧客管理番号, added in array order. The
 * date 入金実績日 and the amount 未納金合計 are held as text, so any arithmetic or date comparison needs
 * parsing first. Four names match the string columns of DtKanriNoMatch, so values under those
 * names can be copied between the two tables by name.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtNetBankingNyukin : DataTable
    {
        public DtNetBankingNyukin()
        {
            try
            {
                // カラム定義
                DataColumn[] dataColumns = new DataColumn[] 
                {
                    new DataColumn("通帳摘要", typeof(string)),
                    new DataColumn("ユニーク名称", typeof(string)),
                    new DataColumn("顧客表示名", typeof(string)),
                    new DataColumn("顧客表示名カナ", typeof(string)),
                    new DataColumn("入金実績日", typeof(string)),
                    new DataColumn("未納金合計", typeof(string)),
                    new DataColumn("業態区分", typeof(string)),
                    new DataColumn("摘要", typeof(string)),
                    new DataColumn("顧客管理番号", typeof(string)),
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
