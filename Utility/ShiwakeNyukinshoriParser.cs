/*
 * Loads and saves the DtShiwakeNyukinshori table as comma-delimited Shift_JIS text in
 * mshiwakenyukinshori.ssv under AppSettings.BaseDir. 入金処理読込 returns a new table: it is empty when
 * the file does not exist, and otherwise holds one row per record with fields copied by position.
 * 入金処理保存 rewrites the file from the given table, creating it if absent, with every value quoted.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace Utility
{
    public class ShiwakeNyukinshoriParser
    {
        public static DtShiwakeNyukinshori 入金処理読込()
        {
            try
            {
                // 仕訳データのDataTable
                DtShiwakeNyukinshori dtShiwakeNyukinshori = new DtShiwakeNyukinshori();

                // ファイル名
                string filename = AppSettings.BaseDir + @"\mshiwakenyukinshori.ssv";
                // Unlike the other loaders, a missing file is not an error here. The caller gets
                // an empty table with all nine columns, and a first save can then create the file.
                if (!File.Exists(filename))
                {
                    return dtShiwakeNyukinshori;
                }

                // データロード
                using (TextFieldParser textFieldParser = new TextFieldParser(filename, Encoding.GetEncoding("Shift_JIS")))
                {
                    // カンマ区切り
                    textFieldParser.TextFieldType = FieldType.Delimited;
                    textFieldParser.SetDelimiters(",");

                    while (!textFieldParser.EndOfData)
                    {
                        string[] fields = textFieldParser.ReadFields();
                        DataRow dataRow = dtShiwakeNyukinshori.NewRow();

                        // Copies nine fields by index into 名称 through 更新年月日. A record with fewer
                        // fields throws IndexOutOfRangeException, and extra fields are ignored.
                        for (int i = 0; i < dtShiwakeNyukinshori.Columns.Count; i++)
                        {
                            dataRow[i] = fields[i].ToString();
                        }

                        dtShiwakeNyukinshori.Rows.Add(dataRow);
                    }
                }

                return dtShiwakeNyukinshori;

            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }

        }

        public static void 入金処理保存(DtShiwakeNyukinshori dt入金処理)
        {
            try
            {
                // ファイル名
                string filename = AppSettings.BaseDir + @"\mshiwakenyukinshori.ssv";

                // ファイルに書き込む内容を格納する変数
                StringBuilder csvBuilder = new StringBuilder();

                // レコード
                for (int i = 0; i < dt入金処理.Rows.Count; i++)
                {
                    // カラム数を確認する
                    for (int j = 0; j < dt入金処理.Columns.Count; j++)
                    {
                        // カンマ区切り
                        if (j != 0)
                        {
                            // Fields are separated by commas, and each is wrapped in quotes with
                            // inner quotes doubled. For a row with 名称 A"B and eight empty cells,
                            // the line is "A""B","","","","","","","","".
                            csvBuilder.Append(",");
                        }

                        // ダブルクオーテーションで囲む 例："データ"
                        csvBuilder.Append(string.Format("\"{0}\"", dt入金処理.Rows[i][j].ToString().Replace("\"", "\"\"")));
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
