/*
 * Loads and saves the free transfer journal table as a comma-separated Shift_JIS file,
 * mshiwakefurikaefree.ssv in AppSettings.BaseDir, mapping fields to DtShiwakeFurikaeFree columns
 * by position. Loading parses the file into a new table. Saving writes every row back quoted and
 * overwrites the file, leaving the table unchanged.
 */
using System;
using System.Text;
using Microsoft.VisualBasic.FileIO;
using System.Data;
namespace Utility
{
    /// <summary>
    /// mshiwakefurikaefree読み込み書きこみ
    /// </summary>
    public class ShiwakeFurikaeFreeParser
    {
        /// <summary>
        /// mshiwakefurikaefree読込
        /// </summary>
        /// <returns></returns>
        public static DtShiwakeFurikaeFree 振替仕訳フリー読込()
        {
            try
            {
                // 振替仕訳フリーデータ new--
                DtShiwakeFurikaeFree dt振替仕訳フリー = new DtShiwakeFurikaeFree();
                string strFilePath = AppSettings.BaseDir + "\\mshiwakefurikaefree.ssv";
                // テキストファイルパーサーの初期化
                using (TextFieldParser tfp = new TextFieldParser(strFilePath, Encoding.GetEncoding("Shift_JIS")))
                {
                    // フィールドの種類
                    tfp.TextFieldType = FieldType.Delimited;
                    // デリミタ, カンマのみ対応
                    tfp.SetDelimiters(new string[] { "," });
                    // Each record becomes one row. TextFieldParser strips the surrounding quotes
                    // and undoes the doubled quotes that saving writes.
                    while (!tfp.EndOfData)
                    {
                        // 読み込んだフィールドを文字列配列で取得
                        string[] strList = tfp.ReadFields();
                        DataRow drow = dt振替仕訳フリー.NewRow();
                        for (int i = 0; i < dt振替仕訳フリー.Columns.Count; i++)
                        {
                            // Only the first four fields are taken. A shorter record throws
                            // IndexOutOfRangeException, and nothing is returned.
                            drow[i] = strList[i].ToString();

                        }
                        dt振替仕訳フリー.Rows.Add(drow);
                    }
                }
                return dt振替仕訳フリー;
            }
            catch (Exception ex)
            {
                //exceptionは呼び出し側で処理
                throw ex;
            }
        }

        /// <summary>
        /// 振替仕訳フリー保存
        /// </summary>
        /// <param name="dt振替仕訳フリー"></param>
        public static void 振替仕訳保存フリー(DtShiwakeFurikaeFree dt振替仕訳フリー)
        {
            try
            {
                string strFilePath = AppSettings.BaseDir + "\\mshiwakefurikaefree.ssv";

                //文字列を作成
                StringBuilder dataString = new StringBuilder();
                for (int i = 0; i < dt振替仕訳フリー.Rows.Count; i++)
                {
                    for (int j = 0; j < dt振替仕訳フリー.Columns.Count; j++)
                    {
                        if (j != 0)
                        {
                            //最初以外はコンマ区切りで追加
                            dataString.Append(",");
                        }
                        // Every value is quoted with inner quotes doubled, so a name containing a
                        // comma, such as A,B, is written as "A,B" and read back as one field.
                        dataString.Append(string.Format("\"{0}\"", dt振替仕訳フリー.Rows[i][j].ToString().Replace("\"", "\"\"")));
                    }
                    // Environment.NewLine ends each record, the last one included.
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
