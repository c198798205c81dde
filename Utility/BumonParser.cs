/*
 * Loads and saves the 部門 master, a comma-delimited Shift_JIS file named mbumon.ssv under
 * AppSettings.BaseDir, through a DtBumon whose columns match the file's fields by position. 部門読込
 * parses each record into a new row. 部門保存 rewrites the whole file from a table, quoting every
 * field. 部門名称取得 reads 名称 from a table's first row. The methods keep no state between calls; the
 * file path is the only link between a save and a later load.
 */
using System;
using System.Data;

namespace Utility
{
    /// <summary>
    /// 部門CSVデータパースクラス
    /// </summary>
    public class BumonParser
    {

        /// <summary>
        /// 部門CSV読込
        /// </summary>
        /// <returns>部門情報データテーブル</returns>
        public static DtBumon 部門読込()
        {
            try
            {
                DtBumon dt出力 = new DtBumon();

                // ユーザ設定フォルダ＋デフォルトファイル名
                string 格納元ファイル = AppSettings.BaseDir + @"\mbumon.ssv";

                // Each record must have at least as many fields as DtBumon has columns, or
                // items[i] throws and the load is abandoned; extra fields are ignored. A missing
                // file throws here and the catch rethrows it.
                using (Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(格納元ファイル, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    tfp.SetDelimiters(",");

                    // 一行読込
                    while (!tfp.EndOfData)
                    {
                        string[] items = tfp.ReadFields();
                        DataRow newRow = dt出力.NewRow();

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
        /// 部門情報のデータをCSVファイルに保存
        /// </summary>
        /// <param name="dt部門">部門情報データテーブル</param>
        public static void 部門保存(DtBumon dt部門)
        {
            try
            {
                // ユーザ設定フォルダ＋デフォルトファイル名
                string 格納元ファイル = AppSettings.BaseDir + @"\mbumon.ssv";

                // 取込ファイルの一行分のデータを入れるStringBuilder
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                for (int r = 0; r < dt部門.Rows.Count; r++)
                {
                    // Fields are wrapped in quotes and inner quotes are doubled, so a"b is written
                    // as "a""b", which TextFieldParser reads back as a"b; a DBNull cell becomes an
                    // empty quoted field.
                    for (int i = 0; i < dt部門.Columns.Count; i++)
                    {
                        if (i != 0)
                        {
                            sb.Append(",");
                        }
                        //ダブルクォーテーションも2つ重ねる
                        sb.Append(string.Format("\"{0}\"", dt部門.Rows[r][i].ToString().Replace("\"", "\"\"")));
                    }
                    // Every row, the last included, ends with a newline; an empty table writes an
                    // empty file that replaces the old one.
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

        /// <summary>
        /// 部門名称取得
        /// </summary>
        /// <returns>部門名称</returns>
        public static string 部門名称取得(DtBumon dt部門)
        {
            try
            {
                // Select() with no filter returns every row, so the 名称 of the first row is
                // returned; an empty table makes drows[0] throw.
                DataRow[] drows = dt部門.Select();
                return drows[0]["名称"].ToString();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }// class
}
