/*
 * Loads and saves the 部門弥生連携 settings as a comma-delimited Shift_JIS file, mbumonyayoirenkei.ssv,
 * under AppSettings.BaseDir, held in memory as a DtBumonYayoiRenkei. Loading maps each record onto
 * the table's columns by position. Saving writes every cell in quotes, with inner quotes doubled,
 * one record per line, in a form the loader's quote handling reads back. Both methods build the
 * same path and use the same encoding, so a change to one must be made to the other.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Data;
using System.IO;
using System.Text;

namespace Utility
{
    //部門弥生連携専用パーサ
    public class BumonYayoiRenkeiParser
    {
        //部門弥生連携専用読込
        public static DtBumonYayoiRenkei 部門弥生連携専用読込()
        {
            try
            {
                DtBumonYayoiRenkei BumonYayoiRenkeiData = new DtBumonYayoiRenkei();
                string strファイルパス = AppSettings.BaseDir + "\\mbumonyayoirenkei.ssv";
                using (TextFieldParser parser = new TextFieldParser(strファイルパス, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");
                    while (!parser.EndOfData)
                    {
                        string[] row = parser.ReadFields();
                        DataRow dr = BumonYayoiRenkeiData.NewRow();
                        // Copies only as many fields as the table has columns. Extra fields in a
                        // record are dropped, and a record with fewer fields throws
                        // IndexOutOfRangeException. The column order of DtBumonYayoiRenkei decides
                        // which field lands in which column.
                        for (int i = 0; i < BumonYayoiRenkeiData.Columns.Count; i++)
                        {
                            dr[i] = row[i].ToString();
                        }
                        BumonYayoiRenkeiData.Rows.Add(dr);
                    }
                    parser.Dispose();
                }
                return (BumonYayoiRenkeiData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //部門弥生連携専用保存
        public static void 部門弥生連携専用保存(DtBumonYayoiRenkei dt部門弥生連携専用)
        {
            try
            {
                string strファイルパス = AppSettings.BaseDir + "\\mbumonyayoirenkei.ssv";
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dt部門弥生連携専用.Rows.Count; i++)
                {
                    for (int j = 0; j < dt部門弥生連携専用.Columns.Count; j++)
                    {
                        if (j != 0)
                        {
                            sb.Append(",");
                        }
                        // Each value is wrapped in quotes with inner quotes doubled. For example,
                        // a"b is written as "a""b", which TextFieldParser reads back as a"b.
                        sb.Append(string.Format("\"{0}\"", dt部門弥生連携専用.Rows[i][j].ToString().Replace("\"", "\"\"")));
                    }
                    sb.Append(Environment.NewLine);
                }
                // WriteAllText replaces the whole file. An empty table leaves an empty file, which
                // the loader reads as zero rows.
                System.IO.File.WriteAllText(strファイルパス, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
