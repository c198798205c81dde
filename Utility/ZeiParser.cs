/*
 * Loads and saves the 税区分 master, a comma-delimited Shift_JIS file named mzei.ssv under
 * AppSettings.BaseDir, through DtZei. One 税読込 overload returns every record, and the other returns
 * only records whose first field equals the given version string. 税保存 rewrites the whole file with
 * each field quoted. Records map to columns by position, so each record needs at least as many
 * fields as DtZei has columns.
 */
using System;
using System.Data;

namespace Utility
{
    /// <summary>
    /// 税区分CSVデータパースクラス
    /// </summary>
    public class ZeiParser
    {

        /// <summary>
        /// 税区分CSV読込
        /// </summary>
        /// <returns>税区分情報データテーブル</returns>
        public static DtZei 税読込()
        {
            try
            {
                DtZei dt出力 = new DtZei();

                // ユーザ設定フォルダ＋デフォルトファイル名
                string 格納元ファイル = AppSettings.BaseDir + @"\mzei.ssv";

                // A missing or unreadable file throws here and the exception is rethrown, so the
                // caller gets no partial or empty table in that case.
                using (Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(格納元ファイル, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    tfp.SetDelimiters(",");

                    // 一行読込
                    while (!tfp.EndOfData)
                    {
                        string[] items = tfp.ReadFields();
                        DataRow newRow = dt出力.NewRow();

                        // Fields past DtZei's column count are dropped; fewer fields make items[i]
                        // throw and abandon the whole load.
                        for (int i = 0; i < dt出力.Columns.Count; i++)
                        {
                            newRow[i] = items[i].ToString();
                        }

                        dt出力.Rows.Add(newRow);
                    }
                }

                return dt出力;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// 税区分CSV読込
        /// </summary>
        /// <param name="弥生会計バージョン">弥生会計バージョン</param>
        /// <returns>税区分情報データテーブル</returns>
        public static DtZei 税読込(string 弥生会計バージョン)
        {
            try
            {
                DtZei dt出力 = new DtZei();

                // ユーザ設定フォルダ＋デフォルトファイル名
                string 格納元ファイル = AppSettings.BaseDir + @"\mzei.ssv";

                using (Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(格納元ファイル, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    tfp.SetDelimiters(",");

                    // 一行読込
                    while (!tfp.EndOfData)
                    {
                        string[] items = tfp.ReadFields();

                        // This is an exact, case-sensitive string match, so "a" and "A" differ;
                        // when no record matches, the table has its columns but no rows.
                        if(items[0].ToString()==弥生会計バージョン)
                        {
                            DataRow newRow = dt出力.NewRow();
                            for (int i = 0; i < dt出力.Columns.Count; i++)
                            {
                                newRow[i] = items[i].ToString();
                            }

                            dt出力.Rows.Add(newRow);
                        }
                    }
                }

                return dt出力;

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

         /// <summary>
        /// 税情報のデータをCSVファイルに保存
        /// </summary>
        /// <param name="dt税">税区分情報データテーブル</param>
        public static void 税保存(DtZei dt税)
        {
            try
            {
                // ユーザ設定フォルダ＋デフォルトファイル名
                string 格納元ファイル = AppSettings.BaseDir + @"\mzei.ssv";

                // 取込ファイルの一行分のデータを入れるStringBuilder
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                for (int r = 0; r < dt税.Rows.Count; r++)
                {
                    // Each field is quoted and inner quotes are doubled, so x"y is written as
                    // "x""y" and read back by TextFieldParser as x"y.
                    for (int i = 0; i < dt税.Columns.Count; i++)
                    {
                        if (i != 0)
                        {
                            sb.Append(",");
                        }
                        //ダブルクォーテーションも2つ重ねる
                        sb.Append(string.Format("\"{0}\"", dt税.Rows[r][i].ToString().Replace("\"", "\"\"")));
                    }
                    // WriteAllText below replaces the file in a single call, so rows removed from
                    // the table vanish from the file, and an empty table leaves an empty file.
                    sb.Append(System.Environment.NewLine);

                }

                // ファイルを新規作成し上書きで書き込む
                System.IO.File.WriteAllText(格納元ファイル, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));

            }
            catch (Exception ex)
            {
                throw ex;
            }// try - catch
        }

    }// class
}
