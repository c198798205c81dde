/*
 * Defines a journal-entry table with a fixed 25-column layout and writes its rows to a user-chosen
 * file as comma-separated Shift_JIS text with every field quoted. ShiwakeCsvParser has two
 * writers. One writes no header, starts in the folder last stored under "SaveShiwakeDir" and
 * stores the chosen folder back. The other writes the column names first, starts in
 * AppSettings.DataDir and does not touch the stored folder.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Utility
{
	/// <summary>
	/// 仕訳CSV用 データテーブルを生成するクラスの定義。
	/// </summary>
	public class DtShiwakeCsv : System.Data.DataTable{

		/// <summary>
		/// Column order is the field order in the output file, because the writers emit columns by
		/// index. The two amount columns are Int32; all the others are strings.
		/// </summary>
		public DtShiwakeCsv()
		{
			try {
				//----------------------------------------------
				// A-2-1. DtShiwakeCsvクラスの
				//			要素（子テーブル）定義
				//----------------------------------------------
				// 仕訳CSVテーブルの項目定義
				DataColumn[] dataColumns = new DataColumn[]{
															   new DataColumn("識別フラグ", System.Type.GetType("System.String")),
															   new DataColumn("伝票Ｎｏ", System.Type.GetType("System.String")),
															   new DataColumn("決算", System.Type.GetType("System.String")),
															   new DataColumn("取引日付", System.Type.GetType("System.String")),
															   new DataColumn("借方勘定科目", System.Type.GetType("System.String")),
															   new DataColumn("借方補助科目", System.Type.GetType("System.String")),
															   new DataColumn("借方部門", System.Type.GetType("System.String")),
															   new DataColumn("借方税区分", System.Type.GetType("System.String")),
															   new DataColumn("借方金額", System.Type.GetType("System.Int32")),
															   new DataColumn("借方税金額", System.Type.GetType("System.String")),
															   new DataColumn("貸方勘定科目", System.Type.GetType("System.String")),
															   new DataColumn("貸方補助科目", System.Type.GetType("System.String")),
															   new DataColumn("貸方部門", System.Type.GetType("System.String")),
															   new DataColumn("貸方税区分", System.Type.GetType("System.String")),
															   new DataColumn("貸方金額", System.Type.GetType("System.Int32")),
															   new DataColumn("貸方税金額", System.Type.GetType("System.String")),
															   new DataColumn("摘要", System.Type.GetType("System.String")),
															   new DataColumn("番号", System.Type.GetType("System.String")),
															   new DataColumn("期日", System.Type.GetType("System.String")),
															   new DataColumn("タイプ", System.Type.GetType("System.String")),
															   new DataColumn("生成元", System.Type.GetType("System.String")),
															   new DataColumn("仕訳メモ", System.Type.GetType("System.String")),
															   new DataColumn("付箋１", System.Type.GetType("System.String")),
															   new DataColumn("付箋２", System.Type.GetType("System.String")),
															   new DataColumn("調整", System.Type.GetType("System.String"))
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
	/// 仕訳データをCSVファイルに保存するクラス
	/// </summary>
	public class ShiwakeCsvParser
	{
		/// <summary>
		///  指定した保存場所に仕訳ファイルを保存する。
		/// </summary>
		/// <param name="dt仕訳">データテーブル仕訳</param>
		/// <remarks></remarks>
		public static void 仕訳保存(DtShiwakeCsv dt仕訳)
		{
			try {
				//----------------------------------------------
				// A-2-2. 6.保存場所ダイアログを開く
				//----------------------------------------------
				// 保存場所リストからファイル名を取得します
				System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();

				// The Desktop is the fallback start folder; it is replaced below when a stored
				// last folder exists.
				dlg.InitialDirectory =  Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
				dlg.AddExtension = true;
				// Two filters, .txt first; DefaultExt adds ".txt" when the user types a name
				// without an extension.
				dlg.Filter="仕訳ファイル(*.txt)|*.txt|仕訳ファイル(*.csv)|*.csv";
				dlg.DefaultExt="txt";
				dlg.Title="仕訳ファイルに保存";

				string szLastOpenFolder = AppSettings.GetLastOpenFolder("SaveShiwakeDir");
				// Directory.Exists returns false for a null or missing path, so the Desktop stays
				// the start folder in those cases.
				if (System.IO.Directory.Exists(szLastOpenFolder) == true){
					dlg.InitialDirectory = szLastOpenFolder;
				}

				if(dlg.ShowDialog() == DialogResult.OK){
					System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();

					// ヘッダーは出力しない
					for(int i = 0 ; i < dt仕訳.Rows.Count ; i++ ){
						for(int j = 0 ; j < dt仕訳.Columns.Count ; j++ ){
							if(j != 0){
								strBuilder.Append(",");
							}
							// Each field is wrapped in double quotes with inner quotes doubled, so
							// a"b is written as "a""b". DBNull cells become empty fields through
							// ToString.
							strBuilder.Append(string.Format("\"{0}\"",(dt仕訳.Rows[i][j].ToString().Replace("\"", "\"\""))));
						}
						strBuilder.Append(System.Environment.NewLine);
					}
						
					// WriteAllText replaces any existing file at the chosen path.
					System.IO.File.WriteAllText(dlg.FileName, strBuilder.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));

					// 保存したフォルダをレジストリに保存する
                    string a = dlg.FileName.ToString();
					string[] tmpa;
					string tmpb;

					// Example: "C:\out\x.txt" splits into "C:", "out" and "x.txt". Joining all but
					// the last part with backslashes gives "C:\out\", which is stored with its
					// trailing backslash.
					tmpa = a.Split('\\');

					tmpb = "";
					if(tmpa != null){
						if(tmpa.Length > 1){
						for(int j = 0; j < tmpa.Length - 1; j++){
							tmpb = tmpb + tmpa[j] + "\\";
						}
						AppSettings.SetLastOpenFolder("SaveShiwakeDir", tmpb);
					}
					}
					return;
				}
				else{
					return;
				}
			}
			catch(Exception ex) {
				throw ex;
			}
		}


		/// <summary>
		/// 見出し行付き仕訳ファイルを保存する。
		/// </summary>
		/// <param name="dt仕訳">データテーブル仕訳</param>
		/// <remarks></remarks>
		public static void 仕訳保存見出しあり(DtShiwakeCsv dt仕訳)
		{
			try {
				//----------------------------------------------
				// A-2-2. 6.保存場所ダイアログを開く
				//----------------------------------------------
				// 保存場所リストからファイル名を取得します
				System.Windows.Forms.SaveFileDialog dlg = new System.Windows.Forms.SaveFileDialog();
				// This writer starts in DataDir, offers only .txt and does not read or store the
				// last folder.
				dlg.InitialDirectory = AppSettings.DataDir;
				dlg.AddExtension = true;
				dlg.Filter="仕訳ファイル(*.txt)|*.txt";
				dlg.DefaultExt="txt";
				dlg.Title="仕訳ファイルに保存";
				if(dlg.ShowDialog() == DialogResult.OK){
					System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                    // The header row lists the column names, quoted and escaped the same way as
                    // the data fields.
                    for(int i = 0 ; i < dt仕訳.Columns.Count ; i++ ){
						if (i != 0){
							strBuilder.Append(",");
						}
						strBuilder.Append(String.Format("\"{0}\"",(dt仕訳.Columns[i].ColumnName.ToString().Replace("\"", "\"\""))));
					}

					strBuilder.Append(System.Environment.NewLine);


					for(int i = 0 ; i < dt仕訳.Rows.Count ; i++ ){
						for(int j = 0 ; j < dt仕訳.Columns.Count ; j++ ){
							if(j != 0){
								strBuilder.Append(",");
							}
							strBuilder.Append(string.Format("\"{0}\"",(dt仕訳.Rows[i][j].ToString().Replace("\"", "\"\""))));
						}
						strBuilder.Append(System.Environment.NewLine);
					}
						
					System.IO.File.WriteAllText(dlg.FileName, strBuilder.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
				}
				}
			catch(Exception ex) {
				throw ex;
			}
		}
	}
}
