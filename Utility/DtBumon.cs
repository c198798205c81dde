/*
 * Defines the three string columns of a 部門 table, 名称, 登録年月日 and 更新年月日, in the order that
 * BumonParser reads and writes file fields.
 */
using System;
using System.Data;

namespace Utility
{
    /// <summary>
    /// 部門テーブルクラス
    /// </summary>
    public class DtBumon : DataTable
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DtBumon()
        {
            // Order matters: file fields map to these columns by index, so inserting a column here
            // shifts every stored field.
            try
            {
                // データカラム作成
                DataColumn[] dcols = {
                                    new DataColumn("名称", typeof(string)),                  
                                    new DataColumn("登録年月日", typeof(string)),
                                    new DataColumn("更新年月日", typeof(string))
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
