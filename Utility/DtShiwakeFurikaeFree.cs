/*
 * Defines an empty table with four string columns: a name, a CSV input format ID, and registration
 * and update dates held as text.
 */
using System;
using System.Data;

namespace Utility
{
    /// <summary>
    /// mshiwakefurikaefreeのdatatable
    /// </summary>
    public class DtShiwakeFurikaeFree : DataTable
    {
        /// <summary>
        /// Column order is the file layout: the parser fills and writes fields by index, so
        /// reordering these columns shifts data between them.
        /// </summary>
        public DtShiwakeFurikaeFree()
        {
            try
            {
                //カラム名設定
                DataColumn[] columns ={
                                          new DataColumn("名称", typeof(string))
                                          , new DataColumn("CSV入力フォーマットID", typeof(string))
                                          , new DataColumn("登録年月日", typeof(string))
                                          , new DataColumn("更新年月日", typeof(string))
                                      };
                //テーブルに追加
                foreach (DataColumn dtCol in columns)
                {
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
