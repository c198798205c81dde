/*
 * Reads and writes the label-settings table as the comma-delimited Shift_JIS file
 * mlabelsettings.ssv under AppSettings.BaseDir. Loading builds a fresh DtLabelSettings and copies
 * each record's fields into columns by position. Saving writes every row back with each value
 * quoted and inner quotes doubled, so commas and quotes in a value come back unchanged when the
 * file is loaded again.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace Utility
{
    public class LabelSettingsParser
    {
        /// <summary>
        /// A missing file makes the parser constructor throw, and that exception reaches the
        /// caller; no empty table is returned.
        /// </summary>
        public static DtLabelSettings ラベル設定読込()
        {
            try
            {
                // ラベル設定データのDataTable
                DtLabelSettings dtLabelSettings = new DtLabelSettings();

                // ファイル名
                string filename = AppSettings.BaseDir + @"\mlabelsettings.ssv";

                // データロード
                using (TextFieldParser textFieldParser = new TextFieldParser(filename, Encoding.GetEncoding("Shift_JIS")))
                {
                    // カンマ区切り
                    textFieldParser.TextFieldType = FieldType.Delimited;
                    textFieldParser.SetDelimiters(",");

                    while (!textFieldParser.EndOfData)
                    {
                        // Fields beyond the eighth are ignored. A record with fewer than eight
                        // fields makes fields[i] throw IndexOutOfRangeException.
                        string[] fields = textFieldParser.ReadFields();
                        DataRow dataRow = dtLabelSettings.NewRow();

                        for (int i = 0; i < dtLabelSettings.Columns.Count; i++)
                        {
                            dataRow[i] = fields[i].ToString();
                        }

                        dtLabelSettings.Rows.Add(dataRow);
                    }
                }

                return dtLabelSettings;

            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }

        }

        /// <summary>
        /// Overwrites the file with the table's rows. An empty table leaves an empty file, which
        /// later loads as zero rows, and a DBNull cell becomes an empty quoted field.
        /// </summary>
        public static void ラベル設定保存(DtLabelSettings dtラベル設定)
        {
            try
            {
                // ファイル名
                string filename = AppSettings.BaseDir + @"\mlabelsettings.ssv";

                // ファイルに書き込む内容を格納する変数
                StringBuilder csvBuilder = new StringBuilder();

                // レコード
                for (int i = 0; i < dtラベル設定.Rows.Count; i++)
                {
                    // カラム数を確認する
                    for (int j = 0; j < dtラベル設定.Columns.Count; j++)
                    {
                        // カンマ区切り
                        if (j != 0)
                        {
                            csvBuilder.Append(",");
                        }

                        // ダブルクオーテーションで囲む 例："データ"
                        csvBuilder.Append(string.Format("\"{0}\"", dtラベル設定.Rows[i][j].ToString().Replace("\"", "\"\"")));
                    }

                    // 改行
                    csvBuilder.Append(Environment.NewLine);
                }

                // ファイルに保存する
                File.WriteAllText(filename, csvBuilder.ToString(), Encoding.GetEncoding("Shift_JIS"));
            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }
        }

    }
}
