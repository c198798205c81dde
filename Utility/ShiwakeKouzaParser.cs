/*
 * Loads and saves the deposit account table in mshiwakekouza.ssv under AppSettings.BaseDir, as
 * comma-separated, quoted fields in code page 932. Loading checks for the file first and returns
 * an empty eight-column table when it is absent, rather than throwing. Saving replaces the file
 * with the table's current rows.
 */
using System;
using System.Data;
using System.IO;
using System.Text;


namespace Utility
{
	/// <summary>
	/// 入金口座ファイルの読込・保存を行うクラス
	/// </summary>
	public class ShiwakeKouzaParser
	{

		/// <summary>
		/// mshiwakekouza.ssvファイルを読み込む
		/// </summary>
		public static DtShiwakeKouza 入金口座読込()
		{
			DtShiwakeKouza dt入金口座 = new DtShiwakeKouza();
			try
			{
                string path = AppSettings.BaseDir + "\\mshiwakekouza.ssv";
                // File.Exists also returns false when the path cannot be accessed, and that case
                // likewise returns an empty table.
                if (File.Exists(path))
                {
                    using(Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(path, System.Text.Encoding.GetEncoding(932)))
					{
                        parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
					parser.SetDelimiters(",");
					
					while (!parser.EndOfData)
					{
						string[] row = parser.ReadFields();

						DataRow newRow = dt入金口座.NewRow();
                        // Values are stored by position into all eight columns. A record with
                        // fewer fields throws IndexOutOfRangeException, and extra fields are
                        // dropped.
                        for (int i = 0; i < dt入金口座.Columns.Count; i++)
						{
							newRow[i] = row[i].ToString();
						}
						dt入金口座.Rows.Add(newRow);
					}
				} 
					
                }
			}
			catch(System.Exception e)
			{
                throw;
			}
			return dt入金口座;
		}

		/// <summary>
		/// 入金口座をmshiwakekouza.ssvファイルに保存する
		/// </summary>
		public static void 入金口座保存(DtShiwakeKouza dt入金口座)
		{
			try
			{
				string fileName = AppSettings.BaseDir + "\\mshiwakekouza.ssv";
				StringBuilder csv=new StringBuilder();
					for (int i = 0; i < dt入金口座.Rows.Count; i++)
					{
                        for (int j = 0; j < dt入金口座.Columns.Count; j++)
						{
							if (j != 0)
							{
								csv.Append(",");
							}
                            csv.Append(string.Format("\"{0}\"", dt入金口座.Rows[i][j].ToString().Replace("\"", "\"\"")));
						}
						csv.Append(System.Environment.NewLine);
					}
				// An empty table writes an empty file, which the loader later reads back as zero
				// rows.
				File.WriteAllText(fileName,csv.ToString(),System.Text.Encoding.GetEncoding(932));
			}
			catch(System.Exception e)
			{
                throw;
			}
		}


	}
}
