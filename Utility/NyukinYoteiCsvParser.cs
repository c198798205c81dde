/*
 * Exports the scheduled-payment list to a CSV file chosen in a save dialog, either as data rows
 * only or with a leading header line. Each method starts the dialog in the folder remembered under
 * "SaveListExpDir" if it still exists, otherwise in AppSettings.DataDir. It writes every cell
 * quoted in Shift_JIS, then records the saved file's folder under that key, which KagonouCsvParser
 * also reads and writes.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;


namespace Utility
{
    public class NyukinYoteiCsvParser
    {
        /// <summary>
        /// Emits rows only. If the dialog is not confirmed with OK, nothing is written and the
        /// stored folder stays as it was.
        /// </summary>
        public static void 入金予定リストCSV保存(DtNyukinYoteiCsv dt入金予定リストCSV)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = AppSettings.DataDir;
                dialog.AddExtension = true;
                dialog.Filter = "入金予定リストCSVファイル(*.csv)|*.csv";
                dialog.DefaultExt = "csv";
                dialog.Title = "入金予定リストをCSVファイルに保存";

                string Dir = AppSettings.GetLastOpenFolder("SaveListExpDir");
                // A stored folder that no longer exists is ignored in favour of DataDir.
                if (System.IO.Directory.Exists(Dir))
                {
                    dialog.InitialDirectory = Dir;
                }

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    StringBuilder sb = new StringBuilder();
                    for (int i = 0; i < dt入金予定リストCSV.Rows.Count; i++)
                    {
                        for (int j = 0; j < dt入金予定リストCSV.Columns.Count; j++)
                        {
                            if (j != 0)
                            {
                                sb.Append(",");
                            }

                            // Cells are taken by column index in DtNyukinYoteiCsv order. ToString
                            // writes 入金予定金額 without separators, and a DBNull cell becomes an empty
                            // quoted field. Embedded quotes are doubled, so 5"x becomes "5""x".
                            sb.Append(string.Format(@"""{0}""", dt入金予定リストCSV.Rows[i][j].ToString().Replace(@"""", @"""""")));

                        }
                        sb.Append(System.Environment.NewLine);
                    }

                    // Shift_JIS is used for both variants, and an existing file of the same name
                    // is replaced.
                    File.WriteAllText(dialog.FileName, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));

                    string sFileNm = dialog.FileName.ToString();
                    // Rebuilds the folder from all path segments but the last, keeping a trailing
                    // backslash, so a\b\x.csv gives a\b\.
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
        /// Writes a header line of column names first, then the same quoted rows as the method
        /// above.
        /// </summary>
        public static void 入金予定リストCSV保存見出しあり(DtNyukinYoteiCsv dt入金予定リストCSV)
        {
            try
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.InitialDirectory = AppSettings.DataDir;
                dialog.AddExtension = true;
                dialog.Filter = "入金予定リストCSVファイル(*.csv)|*.csv";
                dialog.DefaultExt = "csv";
                dialog.Title = "入金予定リストをCSVファイルに保存";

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
                    for (int j = 0; j < dt入金予定リストCSV.Columns.Count; j++)
                    {
                        if (j != 0)
                        {
                            sb.Append(",");
                        }

                        // 見出し作成
                        strHeader = dt入金予定リストCSV.Columns[j].ColumnName.Replace("表示", string.Empty);
                        // Removing 表示 turns 顧客表示名カナ into 顧客名カナ and 顧客表示名 into 顧客名. 入金予定年月日 and the
                        // other names stay unchanged.
                        sb.Append(string.Format(@"""{0}""", strHeader.Replace(@"""", @"""""")));

                    }
                    sb.Append(System.Environment.NewLine);


                    // データ
                    for (int i = 0; i < dt入金予定リストCSV.Rows.Count; i++)
                    {
                        for (int j = 0; j < dt入金予定リストCSV.Columns.Count; j++)
                        {
                            if (j != 0)
                            {
                                sb.Append(",");
                            }

                            sb.Append(string.Format(@"""{0}""", dt入金予定リストCSV.Rows[i][j].ToString().Replace(@"""", @"""""")));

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
