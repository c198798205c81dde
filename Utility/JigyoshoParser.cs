/*
 * Loads and saves the office table as a comma-separated Shift_JIS file, mjigyosho.ssv in
 * AppSettings.BaseDir, matching fields to columns by position. Loading parses each record into a
 * new DtJigyosho row, and saving quotes every value and overwrites the whole file. Saving also
 * stamps dates into the caller's table before writing it.
 */
using System;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using System.Data;
namespace Utility
{
    /// <summary>
    /// mjigyosho読み込み書きこみ
    /// </summary>
    public class JigyoshoParser
    {
        /// <summary>
        /// mjigyosho読込
        /// </summary>
        /// <returns></returns>
        public static DtJigyosho 事業所読込()
        {
            try
            {
                // 事業所データ new--
                DtJigyosho dt事業所 = new DtJigyosho();
                string strFilePath = AppSettings.BaseDir + "\\mjigyosho.ssv";
                // テキストファイルパーサーの初期化
                using (TextFieldParser tfp = new TextFieldParser(strFilePath, Encoding.GetEncoding("Shift_JIS")))
                {
                    // フィールドの種類
                    tfp.TextFieldType = FieldType.Delimited;
                    // デリミタ, カンマのみ対応
                    tfp.SetDelimiters(new string[] { "," });
                    // Each record becomes one row. TextFieldParser removes the quotes around each
                    // field and undoes the doubled quotes that saving writes.
                    while (!tfp.EndOfData)
                    {
                        // 読み込んだフィールドを文字列配列で取得
                        string[] strList = tfp.ReadFields();
                        DataRow drow = dt事業所.NewRow();
                        for (int i = 0; i < dt事業所.Columns.Count; i++)
                        {
                            // Fields past the table's column count are ignored. A record with
                            // fewer fields throws IndexOutOfRangeException, and the load fails.
                            drow[i] = strList[i].ToString();

                        }
                        dt事業所.Rows.Add(drow);
                    }
                }
                return dt事業所;
            }
            catch (Exception ex)
            {
                //exceptionは呼び出し側で処理
                throw ex;
            }
        }

        /// <summary>
        /// 事業所保存
        /// </summary>
        /// <param name="dt事業所"></param>
        public static void 事業所保存(DtJigyosho dt事業所)
        {
            try
            {
                string strFilePath = AppSettings.BaseDir + "\\mjigyosho.ssv";

                //文字列を作成
                StringBuilder dataString = new StringBuilder();
                for (int i = 0; i < dt事業所.Rows.Count; i++)
                {
                    for (int j = 0; j < dt事業所.Columns.Count; j++)
                    {
                        if (j != 0)
                        {
                            //最初以外はコンマ区切りで追加
                            dataString.Append(",");
                        }
                        // Column 1 gets the current time only when it is blank, so an existing
                        // value survives, while column 2 is replaced on every save. Both changes
                        // stay in the passed table even if the write fails.
                        if (j == 1 && dt事業所.Rows[i][j].ToString().Trim().Equals(""))
                        {
                            dt事業所.Rows[i][j] = DateTime.Now;
                        }
                        if (j == 2)
                        {
                            dt事業所.Rows[i][j] = DateTime.Now;
                        }
                        // Inner quotes are doubled inside the quoted field, so a"b is written as
                        // "a""b". Dates are written using the current culture's ToString format.
                        dataString.Append(string.Format("\"{0}\"", dt事業所.Rows[i][j].ToString().Replace("\"", "\"\"")));
                    }
                    dataString.Append(Environment.NewLine);
                }
                //上書き
                System.IO.File.WriteAllText(strFilePath, dataString.ToString()
                                            , Encoding.GetEncoding("Shift_JIS"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
