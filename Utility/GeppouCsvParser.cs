/*
 * Writes a DtGeppouCsv table to a CSV file that the user picks in a save dialog, either as data
 * rows only or with a header row first. Both methods open the dialog in the folder last stored
 * under the "SaveListExpDir" setting, falling back to AppSettings.DataDir. After a successful
 * write they store the chosen file's folder under the same key, which the 未納 and 日報 writers also
 * use. Every field is quoted, and the file is written in code page 932 (Shift_JIS).
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Utility
{
	/// <summary>
	/// 月報CSVの保存を行うクラス
	/// </summary>
	public class GeppouCsvParser
	{
		/// <summary>
		/// CSV保存
		/// </summary>
		public static void 月報リストCSV保存(DtGeppouCsv dt月報リストCSV)
		{
			try
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.InitialDirectory = AppSettings.DataDir;
				sfd.AddExtension=true;
				sfd.Filter="月報CSVファイル(*.csv)|*.csv";
					sfd.DefaultExt="csv";
					sfd.Title="月報をCSVファイルに保存";
					
					
				// The remembered folder is used only if it still exists; otherwise the dialog
				// stays on DataDir.
				string dir= AppSettings.GetLastOpenFolder("SaveListExpDir");
				if(Directory.Exists(dir))
				{
					sfd.InitialDirectory = dir;
				}
					
				// If the user cancels, nothing is written and the remembered folder is left
				// unchanged.
				if (sfd.ShowDialog()==DialogResult.OK)
				{
					// CSVデータの作成
					StringBuilder csv=new StringBuilder();
						for (int i = 0; i < dt月報リストCSV.Rows.Count; i++)
						{
							for(int j=0;j<dt月報リストCSV.Columns.Count;j++)
							{
							    if (j != 0)
							    {
							        csv.Append(",");
							    }
							    // Each value is wrapped in quotes and any inner quotes are
							    // doubled, so a"b is written as "a""b". A DBNull value becomes an
							    // empty quoted field.
							    csv.Append(string.Format("\"{0}\"", dt月報リストCSV.Rows[i][j].ToString().Replace("\"", "\"\"")));
							}
							csv.Append(System.Environment.NewLine);
						}
					// WriteAllText replaces any existing file with the same name.
					File.WriteAllText(sfd.FileName,csv.ToString(),System.Text.Encoding.GetEncoding(932));
						
					// 保存先フォルダを記憶する
					string[] arrdir;
					string dirStr="";
                    // This drops the last path segment: C:\data\m.csv splits into C:, data and
                    // m.csv, and the loop rebuilds C:\data\ with a trailing backslash.
                    arrdir = sfd.FileName.ToString().Split('\\');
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
		public static void 月報リストCSV保存見出しあり(DtGeppouCsv dt月報リストCSV)
		{
			try
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.InitialDirectory = AppSettings.DataDir;
				sfd.AddExtension=true;
                sfd.Filter = "月報CSVファイル(*.csv)|*.csv";
				sfd.DefaultExt="csv";
                sfd.Title = "月報をCSVファイルに保存";
					
				string dir= AppSettings.GetLastOpenFolder("SaveListExpDir");
				if(Directory.Exists(dir))
				{
					sfd.InitialDirectory = dir;
				}
					
				if (sfd.ShowDialog()==DialogResult.OK)
				{
						string ColumnName;
					// CSVデータの作成
					StringBuilder csv=new StringBuilder();
					for(int i=0;i<dt月報リストCSV.Columns.Count;i++)
					{
							if (i != 0)
							{
								csv.Append(",");
							}
							// The header row strips 表示 from each column name, so 顧客表示名カナ is
							// written as 顧客名カナ.
							ColumnName = dt月報リストCSV.Columns[i].ColumnName.Replace("表示", string.Empty);
							csv.Append(string.Format("\"{0}\"",ColumnName.Replace("\"","\"\"")));
						}
					csv.Append(System.Environment.NewLine);

						for (int i = 0; i < dt月報リストCSV.Rows.Count; i++)
						{
							for(int j=0;j<dt月報リストCSV.Columns.Count;j++)
							{
							    if (j != 0)
							    {
							        csv.Append(",");
							    }
							    csv.Append(string.Format("\"{0}\"", dt月報リストCSV.Rows[i][j].ToString().Replace("\"", "\"\"")));
							}
							csv.Append(System.Environment.NewLine);
						}
					File.WriteAllText(sfd.FileName,csv.ToString(),System.Text.Encoding.GetEncoding(932));
						
					// 保存先フォルダを記憶する
					string[] arrdir;
					string dirStr="";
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
	}
}
