/*
 * Defines an empty table whose first column, named by a single space, is bool, followed by the
 * string columns ユニーク名称, 顧客表示名, 顧客表示名カナ and 摘要. New rows hold DBNull in the bool column until it
 * is set, so readers must allow for that.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtKanriNoMatch : DataTable
    {
        public DtKanriNoMatch()
        {
            try
            {
                // カラム定義
                DataColumn[] dataColumns = new DataColumn[] 
                {
                    new DataColumn(" ", typeof(bool)),
                    new DataColumn("ユニーク名称", typeof(string)),
                    new DataColumn("顧客表示名", typeof(string)),
                    new DataColumn("顧客表示名カナ", typeof(string)),
                    new DataColumn("摘要", typeof(string)),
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
