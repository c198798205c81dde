/*
 * Defines an eight-column table of deposit journal settings and stores it as mshiwakenyukin.ssv in
 * the current data folder, AppSettings.BaseDir. The loader reads the file with TextFieldParser
 * using comma delimiters. The saver writes every field quoted and comma-separated in Shift_JIS
 * with no header, which is the form the loader reads back.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Microsoft.VisualBasic.FileIO;
using Microsoft.Win32;

namespace Utility
{
	/// <summary>
	/// 仕訳Nyukin用 データテーブルを生成するクラスの定義。
	/// </summary>
	public class DtShiwakeNyukin : System.Data.DataTable{

		/// <summary>
		/// Eight string columns, whose order is the field order in the saved file.
		/// </summary>
		public DtShiwakeNyukin()
		{
			try {
				//----------------------------------------------
				// A-2-1. DtShiwakeNyukinクラスの
				//			要素（子テーブル）定義
				//----------------------------------------------
				// 仕訳Nyukinテーブルの項目定義
				DataColumn[] dataColumns = new DataColumn[]{
															   new DataColumn("名称", System.Type.GetType("System.String")),
															   new DataColumn("勘定科目", System.Type.GetType("System.String")),
															   new DataColumn("補助科目", System.Type.GetType("System.String")),
															   new DataColumn("税区分", System.Type.GetType("System.String")),
															   new DataColumn("部門", System.Type.GetType("System.String")),
															   new DataColumn("摘要", System.Type.GetType("System.String")),
															   new DataColumn("登録年月日", System.Type.GetType("System.String")),
															   new DataColumn("更新年月日", System.Type.GetType("System.String")),
														   };

				foreach(System.Data.DataColumn dataColumn in dataColumns){
					this.Columns.Add(dataColumn);
				}
			}
			catch(Exception ex) {
				throw ex;
			}


		}

	}

	/// <summary>
	/// 入金仕訳データをデータフォルダ内のファイルに読み書きするクラス
	/// </summary>
	public class ShiwakeNyukinParser
	{
		public static DtShiwakeNyukin 入金仕訳読込() {
			//----------------------------------------------
			// B-1-1. 保存先リストから選択
			//----------------------------------------------
			DtShiwakeNyukin ret;
			try{
				ret =  new DtShiwakeNyukin();

				// 保存ファイル
				string filename = AppSettings.BaseDir + "\\mshiwakenyukin.ssv";
				using (Microsoft.VisualBasic.FileIO.TextFieldParser parser = new Microsoft.VisualBasic.FileIO.TextFieldParser(filename,System.Text.Encoding.GetEncoding("Shift_JIS"))){
					parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;
					// Quoted fields are expected by default, so fields written with doubled quotes
					// come back with the quotes removed.
					parser.SetDelimiters(new string[]{","});

					while(parser.EndOfData == false){
						string[] records = parser.ReadFields();
						System.Data.DataRow dr =  ret.NewRow();
						// Fields are copied by position into the eight columns. A line with fewer
						// fields throws IndexOutOfRangeException, and extra fields are ignored.
						for(int i = 0 ; i < ret.Columns.Count ; i++ ){
							dr[i] = records[i].ToString();
						}

						ret.Rows.Add(dr);
					}
				}
			}
			catch(Exception ex) {
				throw ex;
			}
			return ret;
		}

		/// <summary>
		///  既定の保存場所に入金仕訳ファイルを保存する。
		/// </summary>
		/// <param name="dt入金仕訳">データテーブル入金仕訳</param>
		/// <remarks></remarks>
		public static void 入金仕訳保存(DtShiwakeNyukin dt入金仕訳)
		{
			try {
				string filename = AppSettings.BaseDir + "\\mshiwakenyukin.ssv";
				System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

				// ヘッダ行は書き出さない
				for(int i = 0 ; i < dt入金仕訳.Rows.Count ; i++ ){
					for(int j = 0 ; j < dt入金仕訳.Columns.Count ; j++ ){
						if(j != 0){
							strBuilder.Append(",");
						}
						// Same quoting as the journal writers, so commas and quotes inside a value
						// survive the round trip through the loader.
						strBuilder.Append(string.Format("\"{0}\"",(dt入金仕訳.Rows[i][j].ToString().Replace("\"", "\"\""))));
					}
					strBuilder.Append(System.Environment.NewLine);
				}
						
				// The whole file is rewritten from the table on each save.
				System.IO.File.WriteAllText(filename, strBuilder.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
			}
			catch(Exception ex) {
				throw ex;
			}
		}
	}
}
