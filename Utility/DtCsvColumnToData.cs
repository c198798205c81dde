/*
 * Creates an empty table with two string columns, 項目 and データ. They are added in array order, so 項目
 * is index 0 and データ is index 1. Any failure while adding them is rethrown to the caller.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtCsvColumnToData : DataTable
    {
        public DtCsvColumnToData()
        {
            try
            {
                // カラム定義
                DataColumn[] dataColumns = new DataColumn[] 
                {
                    new DataColumn("項目", typeof(string)),
                    new DataColumn("データ", typeof(string)),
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
