/*
 * Reads and writes the 振替先 journal table in mshiwakefurikaesaki.ssv under AppSettings.BaseDir, a
 * comma-delimited file in code page 932. Unlike the 振替 loader, this loader does not pass a missing
 * file on to the caller. Instead it asks AppSettings.AddFile for the file and reads again. The
 * saver quotes every field and overwrites the file, producing the format the loader expects.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using Microsoft.VisualBasic.FileIO;

namespace Utility
{
	/// <summary>
	/// 振替先仕訳ファイルの読込・保存を行うクラス
	/// </summary>
	public class ShiwakeFurikaesakiParser
	{
		/// <summary>
		/// mshiwakefurikaesaki.ssvファイルを読み込む
		/// </summary>
		public static DtShiwakeFurikaesaki 振替仕訳読込()
		{
            string fileName = "mshiwakefurikaesaki.ssv";
            DtShiwakeFurikaesaki dt振替仕訳 = new DtShiwakeFurikaesaki();
            try
            {
                string path = AppSettings.BaseDir + "\\" + fileName;
                using (TextFieldParser parser = new TextFieldParser(path, System.Text.Encoding.GetEncoding(932)))
                {
                    
                    parser.TextFieldType = FieldType.Delimited;
                    parser.SetDelimiters(",");

                    while (!parser.EndOfData)
                    {
                        string[] row = parser.ReadFields();

                        DataRow newRow = dt振替仕訳.NewRow();
                        // The first eight fields of each record are copied into the row by
                        // position; a shorter record throws IndexOutOfRangeException.
                        for (int i = 0; i < dt振替仕訳.Columns.Count; i++)
                        {
                            newRow[i] = row[i].ToString();
                        }
                        dt振替仕訳.Rows.Add(newRow);
                    }
                }
            }
            catch (FileNotFoundException)
            {
                AppSettings.AddFile(fileName);
                // The recursive call replaces the table with the result of a fresh read. If the
                // file is still missing afterwards, the same path is taken again.
                dt振替仕訳 = 振替仕訳読込();
            }
            catch (System.Exception e)
            {
                throw;
            }
            return dt振替仕訳;
        }

		/// <summary>
		/// 振替先仕訳をmshiwakefurikaesaki.ssvファイルに保存する
		/// </summary>
		public static void 振替仕訳保存(DtShiwakeFurikaesaki dt振替仕訳)
		{
			try
			{
				string fileName = AppSettings.BaseDir + "\\mshiwakefurikaesaki.ssv";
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
				// The file is overwritten with all rows, quoted and comma-separated, so the row
				// order in the table becomes the row order in the file.
				File.WriteAllText(fileName,csv.ToString(),System.Text.Encoding.GetEncoding(932));
			}
			catch(System.Exception e)
			{
                throw;
			}
		}

	}
}
