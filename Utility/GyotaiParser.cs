/*
 * Loads the 業態 table from mgyotai.ssv, a comma-delimited Shift_JIS file under AppSettings.BaseDir,
 * into a DtGyotai by field position. It also converts between 区分 and 名称 by filtering that table.
 * Loading is static, while the two lookups are instance methods that take the loaded table, so the
 * file is read once and the table is passed in. The loader throws if the file is missing.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Data;
using System.Text;

namespace Utility
{
    //業態パーサ
    public class GyotaiParser
    {
        //業態読込
        public static DtGyotai 業態読込()
        {
            try
            {
                DtGyotai GyotaiData = new DtGyotai();
                string strファイルパス = AppSettings.BaseDir + "\\mgyotai.ssv";
                using (TextFieldParser parser = new TextFieldParser(strファイルパス, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");
                    while (!parser.EndOfData)
                    {
                        string[] row = parser.ReadFields();
                        DataRow dr = GyotaiData.NewRow();
                        // A record with fewer than four fields throws IndexOutOfRangeException,
                        // and extra fields are dropped.
                        for (int i = 0; i < GyotaiData.Columns.Count; i++)
                        {
                            dr[i] = row[i].ToString();
                        }
                        GyotaiData.Rows.Add(dr);
                    }
                    parser.Dispose();
                }
                return (GyotaiData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //業態名称取得
        public string 業態名称取得(DtGyotai dt業態,string 業態区分)
        {
            try
            {
                // Single quotes are doubled so the value forms a valid filter literal: a'b becomes
                // [区分] = 'a''b'. A null 業態区分 throws NullReferenceException.
                string strFilter = "[区分] = '" + 業態区分.Replace("'", "''") + "'";
                DataRow[] rows = dt業態.Select(strFilter);
                // Only the first match is used. If nothing matches, rows is empty and rows[0]
                // throws IndexOutOfRangeException.
                return(rows[0]["名称"].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //業態区分取得
        public string 業態区分取得(DtGyotai dt業態, string 業態)
        {
            try
            {
                // The reverse lookup, filtering by 名称 and returning 区分, with the same quoting,
                // first-match and no-match rules.
                string strFilter = "[名称] = '" + 業態.Replace("'", "''") + "'";
                DataRow[] rows = dt業態.Select(strFilter);
                return (rows[0]["区分"].ToString());
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
