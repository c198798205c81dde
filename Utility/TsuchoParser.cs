/*
 * Loads passbook rows from a file the user picks into a DtTsucho table, and writes them back from
 * either a grid or a table as comma-separated, double-quoted Shift_JIS text. Loading and the table
 * overload of saving both open their dialog in the folder stored under the "SaveTuchoDir" key when
 * that folder still exists. After success, both store the chosen file's folder back under that
 * key, so they share the last-used location. The grid overload neither reads nor updates that
 * folder. Errors from the dialogs, parsing or file access are rethrown to the caller.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Utility
{
    /// <summary>
    /// Loads and saves passbook files, which are comma-separated Shift_JIS despite the .tsv
    /// extension.
    /// </summary>
    public class TsuchoParser
    {
        /// <summary>
        /// Returns null when the dialog is cancelled.
        /// </summary>
        public static DtTsucho 通帳読込()
        {
            try
            {
                DtTsucho dt通帳 = new DtTsucho();
                OpenFileDialog dialog = new OpenFileDialog();
                // The data directory is only the fallback; it is replaced below when the
                // remembered folder exists.
                dialog.InitialDirectory = AppSettings.DataDir;
                dialog.AddExtension = true;
                dialog.Filter = "通帳ファイル(*.tsv)|*.tsv";
                dialog.DefaultExt = "tsv";
                dialog.Title = "通帳ファイルを開く";

                // If the remembered folder has been deleted or moved, the dialog stays at the data
                // directory instead of failing.
                string Dir = AppSettings.GetLastOpenFolder("SaveTuchoDir");
                if (System.IO.Directory.Exists(Dir))
                {
                    dialog.InitialDirectory = Dir;
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // The split is done on commas, matching the format the save methods write.
                    using (Microsoft.VisualBasic.FileIO.TextFieldParser tfp = new Microsoft.VisualBasic.FileIO.TextFieldParser(dialog.FileName, System.Text.Encoding.GetEncoding("Shift_JIS")))
                    {
                        tfp.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
                        tfp.SetDelimiters(",");

                        while (!tfp.EndOfData)
                        {
                            string[] row = tfp.ReadFields();

                            System.Data.DataRow dr = dt通帳.NewRow();
                            // Loaded rows start unchecked.
                            dr[0] = false;
                            // File field k goes to table column k+1, because column 0 holds the
                            // checkbox; for example, row[0] lands in dr[1] and row[13] in dr[14].
                            dr[1] = row[0].ToString();
                            dr[2] = row[1].ToString();
                            dr[3] = row[2].ToString();
                            dr[4] = row[3].ToString();
                            dr[5] = row[4].ToString();
                            dr[6] = row[5].ToString();
                            dr[7] = row[6].ToString();
                            dr[8] = row[7].ToString();
                            dr[9] = row[8].ToString();
                            dr[10] = row[9].ToString();
                            dr[11] = row[10].ToString();
                            dr[12] = row[11].ToString();
                            dr[13] = row[12].ToString();
                            // Only 14 fields are read, so 残高 is left empty, and a line with fewer
                            // than 14 fields throws.
                            dr[14] = row[13].ToString();

                            dt通帳.Rows.Add(dr);
                        }
                    }

                    // ファイル別の前回オープンフォルダを記憶
                    string sFileNm = dialog.FileName.ToString();
                    // The folder is rebuilt by splitting the path on backslashes and joining all
                    // parts but the last, each followed by a backslash. For example, C:\data\a.tsv
                    // splits into "C:", "data" and "a.tsv", which gives "C:\data\". A name with no
                    // backslash yields one part, so nothing is stored.
                    string[] strArr = sFileNm.Split('\\');
                    string sPath = "";
                    if (strArr != null && strArr.Length > 1)
                    {
                        for (int i = 0; i < strArr.Length - 1; i++)
                        {
                            sPath = sPath + strArr[i] + "\\";
                        }

                        AppSettings.SetLastOpenFolder("SaveTuchoDir", sPath);
                    }

                    return dt通帳;
                }
                return null;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        //通帳保存
        public static void 通帳保存(DataGridViewTsucho dgv通帳)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                // This overload always starts in the data directory and does not record the chosen
                // folder afterwards.
                dialog.InitialDirectory = AppSettings.DataDir;
                dialog.AddExtension = true;
                dialog.Filter = "通帳ファイル(*.tsv)|*.tsv";
                dialog.DefaultExt = "tsv";
                dialog.Title = "通帳ファイルに保存";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sb = new StringBuilder();
                    // The last grid row is never written, so a grid showing 5 rows produces 4
                    // lines.
                    for (int i = 0; i < dgv通帳.Rows.Count-1; i++)
                    {
                        // Column 0, the checkbox, is skipped so the written file matches the load
                        // layout.
                        for (int j = 1; j < dgv通帳.Columns.Count; j++)
                        {
                            // The comma goes before every field except the first one written,
                            // which is column 1, so no line starts or ends with a separator.
                            if (j != 1)
                            {
                                sb.Append(",");
                            }

                            // A null cell becomes an empty quoted field, so every line keeps the
                            // same number of fields and still loads by position.
                            if (dgv通帳.Rows[i].Cells[j].Value == null)
                            {
                                sb.Append("\"\"");
                            }
                            else
                            {
                                // Inner quotes are doubled so the reader's quote handling restores
                                // them; for example, the value 12"3 is written as "12""3".
                                sb.Append(string.Format(@"""{0}""", dgv通帳.Rows[i].Cells[j].Value.ToString().Replace(@"""", @"""""")));
                            }
                        }
                        sb.Append(System.Environment.NewLine);
                    }

                    // WriteAllText replaces any existing file at the chosen path rather than
                    // appending to it.
                    File.WriteAllText(dialog.FileName, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Saves from the table; every row is written, and the checkbox column is left out.
        /// </summary>
        public static void 通帳保存(DtTsucho dt通帳)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = AppSettings.DataDir;
                dialog.AddExtension = true;
                dialog.Filter = "通帳ファイル(*.tsv)|*.tsv";
                dialog.DefaultExt = "tsv";
                dialog.Title = "通帳ファイルに保存";

                string Dir = AppSettings.GetLastOpenFolder("SaveTuchoDir");
                if (System.IO.Directory.Exists(Dir))
                {
                    dialog.InitialDirectory = Dir;
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < dt通帳.Rows.Count; i++)
                    {
                        for (int j = 1; j < dt通帳.Columns.Count; j++)
                        {
                            if (j != 1)
                            {
                                sb.Append(",");
                            }

                            // Empty values come back from a DataRow as DBNull, not null. DBNull's
                            // ToString is empty, so the else branch also writes them as an empty
                            // quoted field.
                            if (dt通帳.Rows[i][j] == null)
                            {
                                sb.Append("\"\"");
                            }
                            else
                            {
                                // Inner quotes are doubled here so the file can be read back.
                                sb.Append(string.Format(@"""{0}""", dt通帳.Rows[i][j].ToString().Replace(@"""", @"""""")));
                            }
                        }
                        sb.Append(System.Environment.NewLine);
                    }

                    // The folder is recorded only after the write succeeds, because a failed write
                    // throws before reaching the code below.
                    File.WriteAllText(dialog.FileName, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));

                    string sFileNm = dialog.FileName.ToString();
                    string[] strArr = sFileNm.Split('\\');
                    string sPath = "";
                    if (strArr != null && strArr.Length > 1)
                    {
                        for (int i = 0; i < strArr.Length - 1; i++)
                        {
                            sPath = sPath + strArr[i] + "\\";
                        }

                        AppSettings.SetLastOpenFolder("SaveTuchoDir", sPath);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }


}
