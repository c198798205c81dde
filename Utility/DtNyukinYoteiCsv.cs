/*
 * Defines the empty schema for the scheduled-payment list that NyukinYoteiCsvParser saves. 入金予定金額
 * is int and the other five columns are string; their array order becomes the CSV field order.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtNyukinYoteiCsv : DataTable
    {
        public DtNyukinYoteiCsv()
        {
            try
            {
                DataColumn[] columns = 
                {
                    new DataColumn("入金予定年月日", typeof(string)),
                    new DataColumn("顧客表示名カナ", typeof(string)),
                    new DataColumn("顧客表示名", typeof(string)),
                    new DataColumn("管理番号", typeof(string)),
                    new DataColumn("入金予定金額", typeof(int)),
                    new DataColumn("金額種類", typeof(string))
                };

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
