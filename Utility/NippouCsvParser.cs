/*
 * Exports a DtNippouCsv table to a CSV file the user chooses, either as rows only or with a header
 * line first. The dialog opens in AppSettings.DataDir unless the folder saved under
 * "SaveListExpDir" still exists. After writing, the chosen file's folder is saved back under that
 * shared key. Each row becomes a comma-separated line of quoted fields ending in
 * Environment.NewLine, encoded in code page 932 (Shift_JIS).
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Utility
{
	/// <summary>
	/// 日報CSVの保存を行うクラス
	/// </summary>
	public class NippouCsvParser
	{
		/// <summary>
		/// CSV保存
		/// </summary>
		public static void 日報リストCSV保存(DtNippouCsv dt日報リストCSV)
		{
			try
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.InitialDirectory = AppSettings.DataDir;
				sfd.AddExtension=true;
                sfd.Filter = "日報CSVファイル(*.csv)|*.csv";
                sfd.DefaultExt = "csv";
                sfd.Title = "日報をCSVファイルに保存";
					
				// Directory.Exists returns false for a null, empty or deleted path, and in those
				// cases the dialog stays on DataDir.
				string dir= AppSettings.GetLastOpenFolder("SaveListExpDir");
				if(Directory.Exists(dir))
				{
					sfd.InitialDirectory = dir;
				}
					
				if (sfd.ShowDialog()==DialogResult.OK)
				{
					// CSVデータの作成
					StringBuilder csv=new StringBuilder();
						for (int i = 0; i < dt日報リストCSV.Rows.Count; i++)
						{
							for(int j=0;j<dt日報リストCSV.Columns.Count;j++)
							{
								if (j != 0)
								{
									csv.Append(",");
								}
								// Doubling the quotes keeps commas and quotes inside a value
								// within one field, so ab,"c is written as "ab,""c".
								csv.Append(string.Format("\"{0}\"",dt日報リストCSV.Rows[i][j].ToString().Replace("\"","\"\"")));
							}
							csv.Append(System.Environment.NewLine);
						}
					// The whole CSV is built in memory and written in a single call, so a failure
					// while building it leaves any existing file untouched.
					File.WriteAllText(sfd.FileName,csv.ToString(),System.Text.Encoding.GetEncoding(932));
						
					// 保存先フォルダを記憶する
					string[] arrdir;
					string dirStr="";
					// For D:\reports\day.csv, the loop joins D: and reports into D:\reports\,
					// which is stored for the next save dialog.
					arrdir=sfd.FileName.ToString().Split('\\');
					dirStr="";
					if(arrdir.Length>1)
					{
						for(int i=0;i<arrdir.Length-1;i++)
						{
							dirStr=dirStr+arrdir[i]+@"\";
						}
						AppSettings.SetLastOpenFolder("SaveListExpDir",dirStr);
					}
				}
			}
			catch(System.Exception e)
			{
                throw;
			}
		}

		
		/// <summary>
		/// CSV保存（見出しあり）
		/// </summary>
		public static void 日報リストCSV保存見出しあり(DtNippouCsv dt日報リストCSV)
		{
			try
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.InitialDirectory = AppSettings.DataDir;
				sfd.AddExtension=true;
				sfd.Filter="日報CSVファイル(*.csv)|*.csv";
					sfd.DefaultExt="csv";
					sfd.Title="日報をCSVファイルに保存";
					
				string dir= AppSettings.GetLastOpenFolder("SaveListExpDir");
				if(Directory.Exists(dir))
				{
					sfd.InitialDirectory = dir;
				}
					
					// The method continues only on OK; any other dialog result skips both the
					// write and the folder update.
					if (sfd.ShowDialog()==DialogResult.OK)
					{
						string ColumnName;
					// CSVデータの作成
					StringBuilder csv=new StringBuilder();
					for (int i = 0; i < dt日報リストCSV.Columns.Count; i++)
					{
						if (i != 0)
						{
							csv.Append(",");
						}
						// The header reuses the table's column names with 表示 removed, so 顧客表示名カナ
						// becomes 顧客名カナ while 入金年月日 stays as it is.
						ColumnName = dt日報リストCSV.Columns[i].ColumnName.Replace("表示", string.Empty);
						csv.Append(string.Format("\"{0}\"",ColumnName.Replace("\"","\"\"")));
					}
					// The header ends with the same line break as the data rows, so the file has
					// Rows.Count + 1 lines.
					csv.Append(System.Environment.NewLine);
					
						for (int i = 0; i < dt日報リストCSV.Rows.Count; i++)
						{
							for(int j=0;j<dt日報リストCSV.Columns.Count;j++)
							{
                                if (j != 0)
                                {
                                    csv.Append(",");
                                }
                                csv.Append(string.Format("\"{0}\"", dt日報リストCSV.Rows[i][j].ToString().Replace("\"", "\"\"")));
							}
							csv.Append(System.Environment.NewLine);
						}
					File.WriteAllText(sfd.FileName,csv.ToString(),System.Text.Encoding.GetEncoding(932));
						
					// 保存先フォルダを記憶する
                    string[] arrdir;
                    string dirStr="";
                    arrdir = sfd.FileName.ToString().Split('\\');
                    dirStr="";
                    if (arrdir.Length > 1)
                    {
                        for (int i = 0; i < arrdir.Length - 1; i++)
                        {
                            dirStr = dirStr + arrdir[i] + @"\";
                        }
                        AppSettings.SetLastOpenFolder("SaveListExpDir", dirStr);

                    }
				}
			}
			catch(Exception e)
			{
                throw;
			}
		}


	}
}
