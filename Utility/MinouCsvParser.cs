/*
 * Saves a DtMinouCsv table as a CSV file chosen through a save dialog, with or without a header
 * row. Each method opens the dialog in the folder stored under "SaveListExpDir" if that folder
 * exists, and builds the whole text in memory. It then writes the text in code page 932
 * (Shift_JIS) and records the chosen file's folder under the same key for the next list save.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Utility
{
	/// <summary>
	/// 未納リストCSVの保存を行うクラス
	/// </summary>
	public class MinouCsvParser
	{
		/// <summary>
		/// CSV保存
		/// </summary>
		public static void 未納リストCSV保存(DtMinouCsv dt未納リストCSV)
		{
			try
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.InitialDirectory = AppSettings.DataDir;
				sfd.AddExtension=true;
				sfd.Filter="未納リストCSVファイル(*.csv)|*.csv";
					sfd.DefaultExt="csv";
                    sfd.Title = "未納リストをCSVファイルに保存";
					
				string dir= AppSettings.GetLastOpenFolder("SaveListExpDir");
				if(Directory.Exists(dir))
				{
					sfd.InitialDirectory = dir;
				}
					
				// Cancelling the dialog returns without writing a file or changing the remembered
				// folder.
				if (sfd.ShowDialog()==DialogResult.OK)
				{
					// CSVデータの作成
					StringBuilder csv=new StringBuilder();
						// If the table has no rows, this method writes an empty file.
						for (int i = 0; i < dt未納リストCSV.Rows.Count; i++)
						{
							for(int j=0;j<dt未納リストCSV.Columns.Count;j++)
							{
							    if (j != 0)
							    {
							        csv.Append(",");
							    }
							    // Fields are quoted and embedded quotes are doubled. The Int32
							    // amount columns go through ToString, so 12000 is written as
							    // "12000" with no thousands separators.
							    csv.Append(string.Format("\"{0}\"", dt未納リストCSV.Rows[i][j].ToString().Replace("\"", "\"\"")));
							}
							csv.Append(System.Environment.NewLine);
						}
					File.WriteAllText(sfd.FileName,csv.ToString(),System.Text.Encoding.GetEncoding(932));
						
					// 保存先フォルダを記憶する
					string[] arrdir;
					string dirStr="";
					// Splitting on backslash and rejoining every part except the last gives the
					// folder with a trailing backslash. A file name with no backslash leaves the
					// setting unchanged.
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
		public static void 未納リストCSV保存見出しあり(DtMinouCsv dt未納リストCSV)
		{
			try
			{
				SaveFileDialog sfd = new SaveFileDialog();
				sfd.InitialDirectory = AppSettings.DataDir;
				sfd.AddExtension=true;
				sfd.Filter="未納リストCSVファイル(*.csv)|*.csv";
					sfd.DefaultExt="csv";
                    sfd.Title = "未納リストをCSVファイルに保存";
					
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
					for (int i = 0; i < dt未納リストCSV.Columns.Count; i++)
					{
						if (i != 0)
						{
							csv.Append(",");
						}
						// Header names lose 表示, so 顧客表示名 becomes 顧客名; names without it, such as
						// 未納額, pass through unchanged.
						ColumnName = dt未納リストCSV.Columns[i].ColumnName.Replace("表示", string.Empty);
						csv.Append(string.Format("\"{0}\"",ColumnName.Replace("\"","\"\"")));
					}
					// The header line is always written, so an empty table still produces a
					// one-line file.
					csv.Append(System.Environment.NewLine);
					
						for (int i = 0; i < dt未納リストCSV.Rows.Count; i++)
						{
							for(int j=0;j<dt未納リストCSV.Columns.Count;j++)
							{
							    if (j != 0)
							    {
							        csv.Append(",");
							    }
                                csv.Append(string.Format("\"{0}\"", dt未納リストCSV.Rows[i][j].ToString().Replace("\"", "\"\"")));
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
