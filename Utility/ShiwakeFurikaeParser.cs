/*
 * Loads and saves the 振替 journal table in mshiwakefurikae.ssv under AppSettings.BaseDir, a
 * comma-delimited file in code page 932. Saving writes every field in quotes. Loading reads the
 * file back with TextFieldParser, which removes those quotes, so the two methods round-trip the
 * table's values.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace Utility
{
	/// <summary>
	/// 振替仕訳ファイルの読込・保存を行うクラス
	/// </summary>
	public class ShiwakeFurikaeParser
	{
		/// <summary>
		/// mshiwakefurikae.ssvファイルを読み込む
		/// </summary>
		public static DtShiwakeFurikae 振替仕訳読込()
		{
			DtShiwakeFurikae dt振替仕訳 = new DtShiwakeFurikae();
			string path = AppSettings.BaseDir + "\\mshiwakefurikae.ssv";
			try
			{
				// If the file is missing, the TextFieldParser constructor throws
				// FileNotFoundException, and that exception is passed on to the caller.
				using(TextFieldParser parser = new TextFieldParser(path, System.Text.Encoding.GetEncoding(932)))
				{
					parser.TextFieldType = FieldType.Delimited;
					parser.SetDelimiters(",");
					
					while (!parser.EndOfData)
					{
						string[] row = parser.ReadFields();

						DataRow newRow = dt振替仕訳.NewRow();
                        // Fields map to columns by index. Fields beyond Columns.Count are ignored,
                        // and a record with fewer fields throws IndexOutOfRangeException.
                        for (int i = 0; i < dt振替仕訳.Columns.Count; i++)
						{
							newRow[i] = row[i].ToString();
						}
						dt振替仕訳.Rows.Add(newRow);
					}
				}
			}
			catch(System.Exception )
			{
                throw;
			}
			return dt振替仕訳;
		}

		/// <summary>
		/// 振替仕訳をmshiwakefurikae.ssvファイルに保存する
		/// </summary>
		public static void 振替仕訳保存(DtShiwakeFurikae dt振替仕訳)
		{
			try
			{
				string fileName = AppSettings.BaseDir + "\\mshiwakefurikae.ssv";
				StringBuilder csv=new StringBuilder();
				for (int i = 0; i < dt振替仕訳.Rows.Count; i++)
				{
					for(int j=0;j<dt振替仕訳.Columns.Count;j++)
					{
						if (j != 0)
						{
							csv.Append(",");
						}
						csv.Append(string.Format("\"{0}\"",dt振替仕訳.Rows[i][j].ToString().Replace("\"","\"\"")));
					}
					csv.Append(System.Environment.NewLine);
				}
				// The file is rewritten in full, so rows removed from the table also disappear
				// from the file.
				File.WriteAllText(fileName,csv.ToString(),System.Text.Encoding.GetEncoding(932));
			}
			catch(System.Exception e)
			{
                throw;
			}
		}

	}
}
