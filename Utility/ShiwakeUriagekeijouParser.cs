/*
 * Loads and saves the 売上計上 仕訳 templates as mshiwakeuriagekeijou.ssv, a comma-delimited Shift_JIS
 * file under AppSettings.BaseDir, held as a DtShiwakeUriagekeijou. Unlike the other loaders here,
 * a missing file gives an empty table instead of an exception, so the first save creates the file.
 * Fields map by position onto the table's eleven columns, and saving writes them back in the same
 * order, quoted with inner quotes doubled. The two methods must keep the same path and encoding.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Data;
using System.IO;
using System.Text;

namespace Utility
{
    //仕訳売上計上パーサ
    public class ShiwakeUriagekeijouParser
    {
        //売上計上読込
        public static DtShiwakeUriagekeijou 売上計上読込()
        {
            try
            {
                DtShiwakeUriagekeijou ShiwakeUriagekeijouData = new DtShiwakeUriagekeijou();
                string strファイルパス = AppSettings.BaseDir + "\\mshiwakeuriagekeijou.ssv";

                // With no file yet, an empty table with the full schema is returned, so callers
                // can add rows and save without a special case.
                if (!System.IO.File.Exists(strファイルパス))
                {
                    return (ShiwakeUriagekeijouData);
                }
                else
                {
                    using (TextFieldParser parser = new TextFieldParser(strファイルパス, System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
                        parser.TextFieldType = FieldType.Delimited;
                        parser.SetDelimiters(",");
                        while (!parser.EndOfData)
                        {
                            string[] row = parser.ReadFields();
                            DataRow dr = ShiwakeUriagekeijouData.NewRow();
                            // Each record needs at least 11 fields to fill every column. A shorter
                            // record throws IndexOutOfRangeException, and extra fields are
                            // dropped.
                            for (int i = 0; i < ShiwakeUriagekeijouData.Columns.Count; i++)
                            {
                                dr[i] = row[i].ToString();
                            }
                            ShiwakeUriagekeijouData.Rows.Add(dr);
                        }
                        parser.Dispose();
                    }
                    return (ShiwakeUriagekeijouData);
                }
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //売上計上保存
        public static void 売上計上保存(DtShiwakeUriagekeijou dt売上計上)
        {
            try
            {
                string strファイルパス = AppSettings.BaseDir + "\\mshiwakeuriagekeijou.ssv";
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dt売上計上.Rows.Count; i++)
                {
                    for (int j = 0; j < dt売上計上.Columns.Count; j++)
                    {
                        if (j != 0)
                        {
                            sb.Append(",");
                        }
                        // Every field is quoted and inner quotes are doubled, e.g. a"b becomes
                        // "a""b", so commas inside 摘要 do not split the field on load.
                        sb.Append(string.Format("\"{0}\"", dt売上計上.Rows[i][j].ToString().Replace("\"", "\"\"")));
                    }
                    sb.Append(Environment.NewLine);
                }
                // WriteAllText creates or fully replaces the file. An empty table writes an empty
                // file, which loads back as zero rows.
                System.IO.File.WriteAllText(strファイルパス, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
