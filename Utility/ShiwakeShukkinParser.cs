/*
 * Stores the DtShiwakeShukkin table as the comma-delimited Shift_JIS file mshiwakeshukkin.ssv
 * under AppSettings.BaseDir. 出金仕訳読込 builds a new table with one row per record, copying fields
 * into the eight columns by index. 出金仕訳保存 writes all rows back over the file with every value
 * quoted and inner quotes doubled, and the parser's quote handling undoes this on the next load.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace Utility
{
    public class ShiwakeShukkinParser
    {
        /// <summary>
        /// There is no existence check, so a missing file throws when the parser opens it and the
        /// error goes to the caller.
        /// </summary>
        public static DtShiwakeShukkin 出金仕訳読込()
        {
            try
            {
                // 仕訳データのDataTable
                DtShiwakeShukkin dtShiwakeShukkin = new DtShiwakeShukkin();

                // ファイル名
                string filename = AppSettings.BaseDir + @"\mshiwakeshukkin.ssv";

                // データロード
                using (TextFieldParser textFieldParser = new TextFieldParser(filename, Encoding.GetEncoding("Shift_JIS")))
                {
                    // カンマ区切り
                    textFieldParser.TextFieldType = FieldType.Delimited;
                    textFieldParser.SetDelimiters(",");

                    while (!textFieldParser.EndOfData)
                    {
                        string[] fields = textFieldParser.ReadFields();
                        DataRow dataRow = dtShiwakeShukkin.NewRow();

                        // The loop runs to the table's eight columns, not to the record's length:
                        // extra fields are dropped, and a shorter record throws
                        // IndexOutOfRangeException.
                        for (int i = 0; i < dtShiwakeShukkin.Columns.Count; i++)
                        {
                            dataRow[i] = fields[i].ToString();
                        }

                        dtShiwakeShukkin.Rows.Add(dataRow);
                    }
                }

                return dtShiwakeShukkin;

            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }

        }

        /// <summary>
        /// The whole file is replaced. DBNull cells are written as "", and an empty table leaves an
        /// empty file that loads as zero rows.
        /// </summary>
        public static void 出金仕訳保存(DtShiwakeShukkin dt出金仕訳)
        {
            try
            {
                // ファイル名
                string filename = AppSettings.BaseDir + @"\mshiwakeshukkin.ssv";

                // ファイルに書き込む内容を格納する変数
                StringBuilder csvBuilder = new StringBuilder();

                // レコード
                for (int i = 0; i < dt出金仕訳.Rows.Count; i++)
                {
                    // カラム数を確認する
                    for (int j = 0; j < dt出金仕訳.Columns.Count; j++)
                    {
                        // カンマ区切り
                        if (j != 0)
                        {
                            csvBuilder.Append(",");
                        }

                        // ダブルクオーテーションで囲む 例："データ"
                        csvBuilder.Append(string.Format("\"{0}\"", dt出金仕訳.Rows[i][j].ToString().Replace("\"", "\"\"")));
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
