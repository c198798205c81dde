/*
 * Keeps the customer import error log as a quoted CSV text file on the user's desktop. 顧客ＣＳＶエラー保存
 * overwrites it with every row of the given table and no header. 顧客ＣＳＶエラー読込 parses it back into a
 * new DtKokyakuCsvError, so the two round-trip as long as the table's column count is unchanged.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Json;
using Microsoft.VisualBasic;


namespace Utility
{
    public class KokyakuCsvErrorParser
    {
        private static string CONST_FILENAME = "JAIM入金：顧客インポートエラーログ.txt";
        /// <summary>
        /// Builds the path each time from the current desktop folder and the fixed file name, so
        /// reading and saving use the same file.
        /// </summary>
        public static string get保存先()
        {
            return System.Environment.GetFolderPath(System.Environment.SpecialFolder.DesktopDirectory) + @"\" + CONST_FILENAME;
        }

        public static DtKokyakuCsvError 顧客ＣＳＶエラー読込()
        {
            try
            {
                DtKokyakuCsvError dt顧客ＣＳＶエラー = new DtKokyakuCsvError();

                string file = get保存先();
                // When no log exists yet, an empty table is returned rather than an error.
                if (!System.IO.File.Exists(file))
                {
                    return dt顧客ＣＳＶエラー;
                }

                // TextFieldParser undoes the quoting the save method adds, including doubled
                // quotes.
                using (Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(file, System.Text.Encoding.GetEncoding("Shift_JIS")))
                {
                    tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                    tfp.SetDelimiters(",");
                    while (!tfp.EndOfData)
                    {
                        string[] row = tfp.ReadFields();
                        System.Data.DataRow dr = dt顧客ＣＳＶエラー.NewRow();
                        // Copies as many fields as the table has columns and ignores any extra
                        // fields. A line with fewer fields raises an exception, which is rethrown.
                        for (int i = 0; i < dt顧客ＣＳＶエラー.Columns.Count; i++)
                        {
                            dr[i] = row[i].ToString();
                        }
                        dt顧客ＣＳＶエラー.Rows.Add(dr);
                    }
                }

                return dt顧客ＣＳＶエラー;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void 顧客ＣＳＶエラー保存(DtKokyakuCsvError dt顧客ＣＳＶエラー)
        {
            try
            {
                string file = get保存先();

                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < dt顧客ＣＳＶエラー.Rows.Count; i++)
                {
                    for (int j = 0; j < dt顧客ＣＳＶエラー.Columns.Count; j++)
                    {
                        if (j > 0)
                        {
                            sb.Append(",");
                        }
                        sb.Append(string.Format("\"{0}\"", dt顧客ＣＳＶエラー.Rows[i][j].ToString().Replace("\"", "\"\"")));
                    }
                    sb.Append(System.Environment.NewLine);
                }

                System.IO.File.WriteAllText(file, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
