/*
 * Writes the 過誤納 list to a CSV file the user picks, in two variants that differ only in whether a
 * header line comes first. Both open a save dialog in the folder remembered under "SaveListExpDir"
 * if it still exists, otherwise in AppSettings.DataDir. They quote every field, encode the file as
 * Shift_JIS, and store the chosen file's folder back under the same key. NyukinYoteiCsvParser
 * shares that key, so either export opens where the other last saved.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Utility
{
    public class KagonouCsvParser
    {
        /// <summary>
        /// Writes data rows only, with no header. Cancelling the dialog writes nothing and leaves
        /// the remembered folder unchanged.
        /// </summary>
        public static void 過誤納リストCSV保存(DtKagonouCsv dt過誤納リストCSV)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = AppSettings.DataDir;
                dialog.AddExtension = true;
                dialog.Filter = "過誤納リストCSVファイル(*.csv)|*.csv";
                dialog.DefaultExt = "csv";
                dialog.Title = "過誤納リストをCSVファイルに保存";

                string Dir = AppSettings.GetLastOpenFolder("SaveListExpDir");
                // Falls back to DataDir when the stored folder does not exist.
                if (System.IO.Directory.Exists(Dir))
                {
                    dialog.InitialDirectory = Dir;
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < dt過誤納リストCSV.Rows.Count; i++)
                    {
                        for (int j = 0; j < dt過誤納リストCSV.Columns.Count; j++)
                        {
                            if (j != 0)
                            {
                                sb.Append(",");
                            }

                            // Each value is wrapped in double quotes with inner quotes doubled, so
                            // ab"c is written as "ab""c". Commas or line breaks inside a value
                            // stay in one field.
                            sb.Append(string.Format(@"""{0}""", dt過誤納リストCSV.Rows[i][j].ToString().Replace(@"""", @"""""")));

                        }
                        sb.Append(System.Environment.NewLine);
                    }

                    // Overwrites any existing file at the chosen path.
                    File.WriteAllText(dialog.FileName, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));

                    string sFileNm = dialog.FileName.ToString();
                    // Keeps every backslash-separated segment except the file name, each followed
                    // by a backslash, so a\b\list.csv stores a\b\. A name without a backslash
                    // stores nothing.
                    string[] strArr = sFileNm.Split('\\');
                    string sPath = "";
                    if (strArr != null && strArr.Length > 1)
                    {
                        for (int i = 0; i < strArr.Length - 1; i++)
                        {
                            sPath = sPath + strArr[i] + "\\";
                        }

                        AppSettings.SetLastOpenFolder("SaveListExpDir", sPath);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as the method above, but first writes one header line built from the column names.
        /// </summary>
        public static void 過誤納リストCSV保存見出しあり(DtKagonouCsv dt過誤納リストCSV)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = AppSettings.DataDir;
                dialog.AddExtension = true;
                dialog.Filter = "過誤納リストCSVファイル(*.csv)|*.csv";
                dialog.DefaultExt = "csv";
                dialog.Title = "過誤納リストをCSVファイルに保存";

                string Dir = AppSettings.GetLastOpenFolder("SaveListExpDir");
                if (System.IO.Directory.Exists(Dir))
                {
                    dialog.InitialDirectory = Dir;
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string strHeader;
                    StringBuilder sb = new StringBuilder();

                    // 見出し作成
                    for (int j = 0; j < dt過誤納リストCSV.Columns.Count; j++)
                    {
                        if (j != 0)
                        {
                            sb.Append(",");
                        }

                        // 見出し作成
                        strHeader = dt過誤納リストCSV.Columns[j].ColumnName.Replace("表示", string.Empty);
                        // Header text is the column name with 表示 removed, so 顧客表示名カナ becomes
                        // 顧客名カナ. It is quoted the same way as the data.
                        sb.Append(string.Format(@"""{0}""", strHeader.Replace(@"""", @"""""")));

                    }
                    sb.Append(System.Environment.NewLine);


                    // データ
                    for (int i = 0; i < dt過誤納リストCSV.Rows.Count; i++)
                    {
                        for (int j = 0; j < dt過誤納リストCSV.Columns.Count; j++)
                        {
                            if (j != 0)
                            {
                                sb.Append(",");
                            }

                            sb.Append(string.Format(@"""{0}""", dt過誤納リストCSV.Rows[i][j].ToString().Replace(@"""", @"""""")));

                        }
                        sb.Append(System.Environment.NewLine);
                    }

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

                        AppSettings.SetLastOpenFolder("SaveListExpDir", sPath);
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
