/*
 * Keeps the label template table in the Shift_JIS, comma-delimited file mlabeltemplate.ssv under
 * AppSettings.BaseDir. ラベル定型文読込 creates a new DtLabelTemplate and fills one row per record,
 * mapping fields to 件名, 本文, 登録年月日 and 更新年月日 by index. ラベル定型文保存 replaces the whole file with the
 * rows it is given, so a load after a save returns the same values as text.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace Utility
{
    public class LabelTemplateParser
    {
        /// <summary>
        /// The file must exist; otherwise opening it throws and the exception is passed on to the
        /// caller.
        /// </summary>
        public static DtLabelTemplate ラベル定型文読込()
        {
            try
            {
                // ラベル定型文データのDataTable
                DtLabelTemplate dtLabelTemplate = new DtLabelTemplate();

                // ファイル名
                string filename = AppSettings.BaseDir + @"\mlabeltemplate.ssv";

                // データロード
                using (TextFieldParser textFieldParser = new TextFieldParser(filename, Encoding.GetEncoding("Shift_JIS")))
                {
                    // カンマ区切り
                    textFieldParser.TextFieldType = FieldType.Delimited;
                    textFieldParser.SetDelimiters(",");

                    while (!textFieldParser.EndOfData)
                    {
                        string[] fields = textFieldParser.ReadFields();
                        DataRow dataRow = dtLabelTemplate.NewRow();

                        // The column count of four bounds the copy: extra fields are dropped, and
                        // a shorter record throws IndexOutOfRangeException.
                        for (int i = 0; i < dtLabelTemplate.Columns.Count; i++)
                        {
                            dataRow[i] = fields[i].ToString();
                        }

                        dtLabelTemplate.Rows.Add(dataRow);
                    }
                }

                return dtLabelTemplate;

            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }

        }

        public static void ラベル定型文保存(DtLabelTemplate dtラベル定型文)
        {
            try
            {
                // ファイル名
                string filename = AppSettings.BaseDir + @"\mlabeltemplate.ssv";

                // ファイルに書き込む内容を格納する変数
                StringBuilder csvBuilder = new StringBuilder();

                // レコード
                for (int i = 0; i < dtラベル定型文.Rows.Count; i++)
                {
                    // カラム数を確認する
                    for (int j = 0; j < dtラベル定型文.Columns.Count; j++)
                    {
                        // カンマ区切り
                        if (j != 0)
                        {
                            // Each value is quoted with its inner quotes doubled. A 本文 of Say
                            // "hi", ok is written as "Say ""hi"", ok", so its comma stays inside
                            // one field when the file is read back.
                            csvBuilder.Append(",");
                        }

                        // ダブルクオーテーションで囲む 例："データ"
                        csvBuilder.Append(string.Format("\"{0}\"", dtラベル定型文.Rows[i][j].ToString().Replace("\"", "\"\"")));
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
