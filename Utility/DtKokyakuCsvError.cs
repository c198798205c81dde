/*
 * Defines a six-column string table that collects one row per problem found while importing a
 * customer CSV; KokyakuParser fills 行数, 位置, カラム名, エラー内容 and エラー詳細 with display suffixes already
 * attached.
 */
using System;
using System.Data;

namespace Utility
{
    /// <summary>
    /// 顧客CSVエラーテーブルクラス
    /// </summary>
    public class DtKokyakuCsvError : DataTable
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DtKokyakuCsvError()
        {
            // 行数 and 位置 are strings because the rows hold text such as "3行目,"; KokyakuParser's
            // error helper leaves ファイル名 unset.
            try
            {
                // データカラム作成
                DataColumn[] dcols = {
                                    new DataColumn("ファイル名", typeof(string)),                  
                                    new DataColumn("行数", typeof(string)),
                                    new DataColumn("位置", typeof(string)),
                                    new DataColumn("カラム名", typeof(String)),
                                    new DataColumn("エラー内容", typeof(string)),
                                    new DataColumn("エラー詳細", typeof(string))
                                     };

                // カラムの配置を設定
                this.Columns.AddRange(dcols);

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }

}
