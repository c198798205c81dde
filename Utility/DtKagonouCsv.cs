/*
 * Defines an empty DataTable schema for the list that KagonouCsvParser exports. 入金額 and 過誤納額 are
 * int, and every other column is string.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtKagonouCsv : DataTable
    {
        public DtKagonouCsv()
        {
            try
            {
                DataColumn[] columns = 
                {
                    new System.Data.DataColumn("入金年月日", typeof(string)),
                    new System.Data.DataColumn("顧客表示名カナ", typeof(string)),
                    new System.Data.DataColumn("顧客表示名", typeof(string)),
                    new System.Data.DataColumn("管理番号", typeof(string)),
                    new System.Data.DataColumn("入金額", typeof(int)),
                    new System.Data.DataColumn("過誤納額", typeof(int)),
                    new System.Data.DataColumn("金額種類", typeof(string))
                };

                // Columns are added in array order, which fixes the field order the CSV savers
                // write, since they read values by index.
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
