/*
 * Defines an empty table of 23 string columns for a CSV import setting: the format identity and
 * row-trimming fields, then the mapping fields grouped as checked and unchecked, then the
 * registration and update dates. Even counts such as 除外行数先頭 and 取込データカラム数 are typed string, so
 * readers must parse them. Columns are added in array order, which fixes each column's index.
 */
using System;
using System.Data;

namespace Utility
{
    public class DtCsvSettings : DataTable
    {
        /// <summary>
        /// Each instance starts with no rows.
        /// </summary>
        public DtCsvSettings()
        {
            try
            {
                // カラム定義
                DataColumn[] dataColumns = new DataColumn[] 
                {
                    // 固有のフィールド
                    new DataColumn("形式対応名称", typeof(string)), 
                    new DataColumn("CSV入力フォーマット種別", typeof(string)), 
                    new DataColumn("CSV入力フォーマットID", typeof(string)), 
                    new DataColumn("除外行数先頭", typeof(string)), 
                    new DataColumn("除外行数末尾", typeof(string)), 
                    new DataColumn("取込データカラム数", typeof(string)), 

                    // チェック済み
                    new DataColumn("入出金日", typeof(string)), 
                    new DataColumn("入金額", typeof(string)), 
                    new DataColumn("出金額", typeof(string)), 
                    new DataColumn("ﾌﾟﾗｽﾏｲﾅｽ金額", typeof(string)), 
                    new DataColumn("通帳摘要", typeof(string)), 
                    new DataColumn("勘定科目", typeof(string)), 
                    new DataColumn("補助科目", typeof(string)), 
                    new DataColumn("税区分", typeof(string)), 
                    new DataColumn("部門", typeof(string)), 
                    new DataColumn("摘要", typeof(string)), 

                    // 未チェック
                    new DataColumn("残高", typeof(string)), 
                    new DataColumn("勘定科目２", typeof(string)), 
                    new DataColumn("補助科目２", typeof(string)), 
                    new DataColumn("税区分２", typeof(string)), 
                    new DataColumn("部門２", typeof(string)), 

                    new DataColumn("登録年月日", typeof(string)),
                    new DataColumn("更新年月日", typeof(string)),
                };

                // カラム定義
                foreach (DataColumn dataColumn in dataColumns)
                {
                    // Columns.Add throws on a duplicate name. The names here are distinct, so a
                    // new entry that reuses one, such as 摘要, would make the constructor fail.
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
