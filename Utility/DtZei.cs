/*
 * Defines the five string columns of a 税区分 table, in the same order as the fields of the file that
 * ZeiParser reads and writes.
 */
using System;
using System.Data;

namespace Utility
{
    /// <summary>
    /// 税区分テーブルクラス
    /// </summary>
    public class DtZei : DataTable
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public DtZei()
        {
            // 弥生会計バージョン must stay first: ZeiParser's filtered load compares field 0 of each record
            // with the requested version, and both loaders map fields to columns by position.
            try
            {
                // データカラム作成
                DataColumn[] dcols = {
                                    new DataColumn("弥生会計バージョン", typeof(string)),                  
                                    new DataColumn("税区分", typeof(string)),
                                    new DataColumn("弥生税区分", typeof(string)),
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
