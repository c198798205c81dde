/*
 * Loads and saves mail templates as mmailtemplate.ssv, a comma-delimited Shift_JIS file under
 * AppSettings.BaseDir, held as a DtMailTemplate. Loading maps each record onto the columns by
 * position and throws if the file is missing. Saving quotes every field, so 本文 values with commas
 * or line breaks stay inside one quoted field, which TextFieldParser reads back as a single value.
 * The two methods must keep the same path, encoding and column order.
 */
using Microsoft.VisualBasic.FileIO;
using System;
using System.Data;
using System.IO;
using System.Text;

namespace Utility
{
    //メール定型文パーサ
    public class MailTemplateParser
    {
        //メール定型文読込
        public static DtMailTemplate メール定型文読込()
        {
            try
            {
                DtMailTemplate MailTemplateData = new DtMailTemplate();
                string strファイルパス = AppSettings.BaseDir + "\\mmailtemplate.ssv";
                using (TextFieldParser parser = new TextFieldParser(strファイルパス, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");
                    while (!parser.EndOfData)
                    {
                        string[] row = parser.ReadFields();
                        DataRow dr = MailTemplateData.NewRow();
                        // A record needs at least as many fields as the table has columns, or
                        // IndexOutOfRangeException is thrown; extra fields are dropped.
                        for (int i = 0; i < MailTemplateData.Columns.Count; i++)
                        {
                            dr[i] = row[i].ToString();
                        }
                        MailTemplateData.Rows.Add(dr);
                    }
                    parser.Dispose();
                }
                return (MailTemplateData);
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        //メール定型文保存
        public static void メール定型文保存(DtMailTemplate dtメール定型文)
        {
            try
            {
                string strファイルパス = AppSettings.BaseDir + "\\mmailtemplate.ssv";
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dtメール定型文.Rows.Count; i++)
                {
                    for (int j = 0; j < dtメール定型文.Columns.Count; j++)
                    {
                        if (j != 0)
                        {
                            sb.Append(",");
                        }
                        // Quotes are doubled inside the quoted value, so Say "hi" is written as
                        // "Say ""hi""" and read back unchanged.
                        sb.Append(string.Format("\"{0}\"", dtメール定型文.Rows[i][j].ToString().Replace("\"", "\"\"")));
                    }
                    sb.Append(Environment.NewLine);
                }
                // The whole file is rewritten from the table, so rows removed from the table
                // disappear from the file.
                System.IO.File.WriteAllText(strファイルパス, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
            }
            catch (Exception e)
            {
                throw e;
            }
        }
    }
}
