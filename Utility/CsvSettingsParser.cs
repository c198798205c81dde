/*
 * Lets the user pick an Excel or CSV file in an open dialog, converts a workbook to a temporary
 * CSV through Excel automation, and reads the Shift_JIS comma-separated result either as one
 * sample record or as a block of records; it also loads and saves mcsvsettings.ssv. The static
 * fields strFilePath and copyofd carry state between calls: both dialog readers set strFilePath,
 * but only サンプルCSVファイル読み込み stores its dialog in copyofd. サンプルCSVファイル読み込み_Auto re-reads strFilePath
 * only while copyofd is set, so it must follow a successful sample dialog and come before
 * 参照ファイルデータ解放.
 */
namespace Utility
{
	/// <summary>
	/// CSVの設定ファイルの読み込みを行います。
	/// </summary>
	public class CsvSettingsParser
	{
		//「Open」ダイヤログ用の文字集合
		static private string strFilter通帳 = "Excelファイル(*.xlsx,*.xls)|*.xlsx;*.xls;|CSVファイル(*.csv)|*.csv";
		/// <summary>
		/// In both filters entry 1 is the Excel one; the readers convert to CSV only when
		/// FilterIndex is 1, so that entry has to stay first.
		/// </summary>
		static private string strFilter仕訳 = "Excelファイル(*.xlsx,*.xls)|*.xlsx;*.xls;|仕訳ファイル(*.csv)|*.csv";
		static private string strTitle通帳 = "ファイルを開く";
		static private string strTitle仕訳 = "ファイルを開く";
		//ファイルを開くメソッド用のファイルパス
		static private string strFilePath = "";
		//サンプルファイル読み込み用のファイルデータ（仕訳、通帳で使用する）保管場所
		static private System.Windows.Forms.OpenFileDialog copyofd;

		#region サンプルCSVファイル読み込み(int Begin, int End : 開始行、終了行
		///----------------------------------------------------------------
		/// <summary>
		///     CSVファイルを読み込みます。</summary>
		/// <param name="int開始 : 取込開始行">
		///     取込開始行。</param>
		/// <param name="int終了 : 取込終了行">
		///     取込終了行。</param>
		/// <param name="int画面 : どちらの画面から呼ばれたか ※仕訳or通帳">
		///     どちらの画面か。</param>
		/// <returns>
		///     CSVファイルです。</returns>
		///----------------------------------------------------------------
		public static DtCsvColumnToData サンプルCSVファイル読み込み(int int開始,
			int int終了,
			int int画面)
		{
			// Returns null on cancel, otherwise a DtCsvColumnToData holding the fields of a single
			// record, one field per row in the データ column; the record is number int開始 + 1, counted
			// from 1, and is taken only if it lies before the last int終了 records.
			try
			{
				string strフィルタ = "";
				string strタイトル = "";
				string str画面 = "";
				// Any value other than 2 falls back to the 通帳 filter and title and the
				// SaveCsvTuchoDir key, which also decides which remembered folder is read and
				// written.
				if (int画面 == 2)
				{
					strフィルタ = strFilter仕訳;
					strタイトル = strTitle仕訳;
					str画面 = "SaveCsvShiwakeDir";
				}
				else
				{
					strフィルタ = strFilter通帳;
					strタイトル = strTitle通帳;
					str画面 = "SaveCsvTuchoDir";
				}
				int 読込行数 = 0;
				Utility.DtCsvColumnToData dt = new DtCsvColumnToData();
				System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
				ofd.InitialDirectory = Utility.AppSettings.DataDir;
				ofd.AddExtension = true;
				ofd.Filter = strフィルタ;
				ofd.DefaultExt = "csv";
				ofd.Title = strタイトル;
				// 前回開いたフォルダがあれば、それを設定
				string strPrevFolder = AppSettings.GetLastOpenFolder(str画面);
				// A remembered folder that no longer exists is ignored, leaving
				// AppSettings.DataDir as the start folder.
				if (System.IO.Directory.Exists(strPrevFolder))
				{
					ofd.InitialDirectory = strPrevFolder;
				}
				if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					// Keeping the dialog lets サンプルCSVファイル読み込み_Auto read the same file again
					// without asking.
					copyofd = ofd;
					strFilePath = ofd.FileName;
					int CSV行数 = 0;
					//CSVデータを必要なだけ読み込み、格納する配列
					//Excel→CSVに変換して開く処理を行うか判定して取込み前に変換する
					if (ofd.FilterIndex == 1)
					{
						// Conversion follows the selected filter entry, not the file's extension;
						// once it succeeds strFilePath points at the temporary CSV that both
						// passes below read.
						ChangeExcelToCSV(ofd);
					}
					// ファイルデータに対する TextFieldParser を作る
					using (Microsoft.VisualBasic.FileIO.TextFieldParser parser =
						new Microsoft.VisualBasic.FileIO.TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
					{
						parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;        // 区切り文字はコンマ
						parser.SetDelimiters(new string[] { "," });
						//CSV行数をカウントする処理
						while (!parser.EndOfData)
						{
							string[] strCsv = parser.ReadFields();
							CSV行数++;
						}
					}
					// ファイルデータに対する TextFieldParser を作る
					using (Microsoft.VisualBasic.FileIO.TextFieldParser parser =
						new Microsoft.VisualBasic.FileIO.TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
					{
						parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;        // 区切り文字はコンマ
						parser.SetDelimiters(new string[] { "," });
						//取得すべき領域（開始行～終了行）－CSVの行数が、0行以上の場合すべての行を取得するように条件作成
						if (CSV行数 - int終了 <= 0)
						{
							// Reached when the file has no more records than int終了, e.g. 5 records
							// and int終了 = 5; the empty table is returned and no folder is
							// remembered.
							parser.Dispose();

							//値が不正の為一旦無しの空を返す
							return dt;
						}
						//ファイルを一行ずつ読み込む
						while (!parser.EndOfData)
						{
							//終了行まで抽出するロジック
							string[] strCsv = parser.ReadFields();
							// Stops before the last int終了 records. With 10 records, int開始 = 2 and
							// int終了 = 3: records 1 and 2 only raise the counter, record 3 fails 7
							// <= 2 and is taken; with int開始 = 7 the eighth record meets 7 <= 7 and
							// the table stays empty.
							if (CSV行数 - int終了 <= 読込行数)
							{
								//ファイルの中身を抜けたか判定（配列数分だけ取得）
								break;
							}
							読込行数++;
							// 読込行数 counts records passed so far, so the first one above int開始 is
							// record int開始 + 1, and the break below makes it the only one
							// returned.
							if (読込行数 > int開始)
							{
								//設定ファイルにデータを格納する処理
								for (int i = 0; i < strCsv.Length; i++)
								{
									// Each field becomes its own row, so a record of 6 fields
									// yields 6 rows.
									System.Data.DataRow r = dt.NewRow();
									r["データ"] = strCsv[i].ToString();
									dt.Rows.Add(r);
								}
								//一行分を取得したら終了
								break;
							}
						}
					}

					//開いたファイルのフォルダパスを保存しておく
					string[] sFilePath = ofd.FileName.ToString().Split('\\');
					// Keeps every segment but the last, each followed by a backslash, e.g.
					// D:\work\a.xlsx gives D:\work\; the dialog path is used, so after conversion
					// the user's folder is stored, not the temp folder.
					string strPath = "";
					if (sFilePath != null)
					{
						if (sFilePath.Length > 1)
						{
							for (int i = 0; i < sFilePath.Length - 1; i++)
							{
								strPath += sFilePath[i] + "\\";
							}
							AppSettings.SetLastOpenFolder(str画面, strPath);
						}
					}

					return dt;
				}
				else
				{
					// Cancel gives null, which callers can tell apart from the empty table of an
					// out-of-range request.
					return null;
				}
			}
			catch (System.Exception Exc)
			{
				throw Exc;
			}
		}
		#endregion
		#region ChangeExcelToCSV	 ExcelをCSVに変換する。
		/// <summary>
		///		ExcelをCSVに変換する。
		/// </summary>
        /// <param name="ofd:ファイル選択" >
		///		<para>Excel変換選択したファイルズ。</para>
		/// </param>
		private static void ChangeExcelToCSV(System.Windows.Forms.OpenFileDialog ofd)
		{
			// A separate Excel instance is started here; the finally block quits and releases it
			// even when opening or saving throws.
			Microsoft.Office.Interop.Excel.Application objExcel
							= new Microsoft.Office.Interop.Excel.ApplicationClass();

			string ExcelFilePath = "";
			string CsvFilePath = "";

			// Every conversion writes the same fixed ExcelToCsv.csv under the temp folder, so each
			// call replaces the previous output.
			System.IO.Directory.CreateDirectory(System.IO.Path.GetTempPath() + "ExcelToCsv");
			// strFilePath switches to the CSV only after SaveAs returns; if Excel throws, it still
			// holds the workbook path and the exception reaches the caller.
			try
			{
				// Excel - ファイル名
				ExcelFilePath = ofd.FileName;    //Excelファイル名
				// CSV - ファイル名
				CsvFilePath = System.IO.Path.GetTempPath() + "ExcelToCsv\\ExcelToCsv.csv";
				// Excelにファイルは、表示しない。
				objExcel.Visible = false;
				// 変換するときDisplayAlertsをfalseで
				// ファイル保存時、上書き確認ダイアログ非表示
				objExcel.Application.DisplayAlerts = false;
				// Excel - ファイル開く
				objExcel.Application.Workbooks.Open(ExcelFilePath,
																		System.Type.Missing, System.Type.Missing, System.Type.Missing,
																		System.Type.Missing, System.Type.Missing, System.Type.Missing,
																		System.Type.Missing, System.Type.Missing, System.Type.Missing,
																		System.Type.Missing, System.Type.Missing, System.Type.Missing,
																		System.Type.Missing, System.Type.Missing);
				//次の処理に時間がかかる様子だったので1秒ほど待つ
				System.Threading.Thread.Sleep(1000);
				// CSVに変換する時 - 保存
				objExcel.ActiveWorkbook.SaveAs(CsvFilePath,
																		Microsoft.Office.Interop.Excel.XlFileFormat.xlCSV,
																		System.Type.Missing, System.Type.Missing, System.Type.Missing,
																		false, Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
																		System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing, System.Type.Missing);
                //ファイルのフルパスを保存する
                strFilePath = CsvFilePath;
			}
			finally
			{
				// Excel Close
				objExcel.Quit();
				NAR(objExcel);
			}
		}
		/// <summary>
		/// 不要なオブジェクトを開放。
		/// </summary>
		/// <param name="o">
		///	Excelのオブジェクト
		/// </param>
		private static void NAR(object o)
		{
			try
			{
				// Errors from the release are swallowed so that this cleanup, run from a finally
				// block, never replaces an exception thrown during conversion.
				System.Runtime.InteropServices.Marshal.ReleaseComObject(o);
			}
			catch { }
			finally
			{
				o = null;
			}
		}
		#endregion
		#region サンプルファイル読み込み（取込データ確認画面で使用する）
		/// <summary>
		/// Re-reads strFilePath with the same single-record selection as サンプルCSVファイル読み込み but shows
		/// no dialog and saves no folder. It returns null while copyofd is unset; strFilePath may
		/// meanwhile have been changed by 入力CSVデータ読込, and then that file is read.
		/// </summary>
		public static DtCsvColumnToData サンプルCSVファイル読み込み_Auto(int int開始,
			int int終了)
		{
			try
			{
				//取込開始行
				int 読込行数 = 0;
				//列数
				Utility.DtCsvColumnToData dt = new DtCsvColumnToData();
				//CSVデータを必要なだけ読み込み、格納する配列
				if (copyofd == null) return null;
				int CSV行数 = 0;
				// ファイルデータに対する TextFieldParser を作る
				using (Microsoft.VisualBasic.FileIO.TextFieldParser parser =
					new Microsoft.VisualBasic.FileIO.TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
				{
					parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;        // 区切り文字はコンマ
					parser.SetDelimiters(new string[] { "," });
					//CSV行数をカウントする処理
					while (!parser.EndOfData)
					{
						string[] strCsv = parser.ReadFields();
						CSV行数++;
					}
				}
				// ファイルデータに対する TextFieldParser を作る
				using (Microsoft.VisualBasic.FileIO.TextFieldParser parser =
					new Microsoft.VisualBasic.FileIO.TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
				{
					parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;        // 区切り文字はコンマ
					parser.SetDelimiters(new string[] { "," });
					//取得すべき領域（開始行～終了行）－CSVの行数が、0行以上の場合すべての行を取得するように条件作成
					if (CSV行数 - int終了 <= 0)
					{
						parser.Dispose();
						//値が不正の為一旦無しの空を返す
						return dt;
					}
					//ファイルを一行ずつ読み込む
					while (!parser.EndOfData)
					{
						//終了行まで抽出するロジック
						string[] strCsv = parser.ReadFields();
						if (CSV行数 - int終了 <= 読込行数)
						{
							//ファイルの中身を抜けたか判定（配列数分だけ取得）
							break;
						}
						読込行数++;
						if (読込行数 > int開始)
						{
							//設定ファイルにデータを格納する処理
							for (int i = 0; i < strCsv.Length; i++)
							{
								System.Data.DataRow r = dt.NewRow();
								r["データ"] = strCsv[i].ToString();
								dt.Rows.Add(r);
							}
							//一行分を取得したら終了
							break;
						}
					}
				}
				return dt;
			}
			catch (System.Exception Exc)
			{
				throw Exc;
			}
		}
		#endregion

		#region 入力CSVデータ読込(int Begin, int End : 開始行、終了行 画面取込設定等で使用
		///----------------------------------------------------------------
		/// <summary>
		///     CSVファイルを読み込みます。</summary>
		/// <param name="int開始 : 取込開始行">
		///     取込開始行。</param>
		/// <param name="int終了 : 取込終了行">
		///     取込終了行。</param>
		/// <param name="int画面 : どちらの画面から呼ばれたか ※仕訳or通帳">
		///     どちらの画面か。</param>
		/// <returns>
		///     CSVファイルです。</returns>
		///----------------------------------------------------------------
		public static System.Data.DataTable 入力CSVデータ読込(int int開始,
			int int終了,
			int int関連付け最大値,
			int int画面)
		{

			// Unlike the sample readers it keeps every record from number int開始 + 1 up to CSV行数 -
			// int終了 as one row. With 10 records, int開始 = 1 and int終了 = 2, records 2 to 8 give 7
			// rows. It never sets copyofd.
			try
			{
				string strフィルタ = "";
				string strタイトル = "";
				string str画面 = "";
				if (int画面 == 2)
				{
					strフィルタ = strFilter仕訳;
					strタイトル = strTitle仕訳;
					str画面 = "SaveCsvShiwakeDir";
				}
				else
				{
					strフィルタ = strFilter通帳;
					strタイトル = strTitle通帳;
					str画面 = "SaveCsvTuchoDir";
				}
				// Columns are created on the first kept record, so a table with no rows also has
				// no columns.
				bool headFalg = false;
				int 読込行数 = 0;
				System.Data.DataTable dt = new System.Data.DataTable();
				Utility.DtCsvSettings dtCSV = new DtCsvSettings();
				System.Windows.Forms.OpenFileDialog ofd = new System.Windows.Forms.OpenFileDialog();
				ofd.InitialDirectory = Utility.AppSettings.DataDir;
				ofd.AddExtension = true;
				ofd.Filter = strフィルタ;
				ofd.DefaultExt = "csv";
				ofd.Title = strタイトル;
				// 前回開いたフォルダがあれば、それを設定
				string strPrevFolder = AppSettings.GetLastOpenFolder(str画面);
				if (System.IO.Directory.Exists(strPrevFolder))
				{
					ofd.InitialDirectory = strPrevFolder;
				}
				if (ofd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
				{
					strFilePath = ofd.FileName;
					int CSV行数 = 0;
					//CSVデータを必要なだけ読み込み、格納する配列
					//Excel→CSVに変換して開く処理を行うか判定して取込み前に変換する
					if (ofd.FilterIndex == 1)
					{
						ChangeExcelToCSV(ofd);
					}
					// ファイルデータに対する TextFieldParser を作る
					using (Microsoft.VisualBasic.FileIO.TextFieldParser parser =
						new Microsoft.VisualBasic.FileIO.TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
					{
						parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;        // 区切り文字はコンマ
						parser.SetDelimiters(new string[] { "," });
						//CSV行数をカウントする処理
						while (!parser.EndOfData)
						{
							string[] strCsv = parser.ReadFields();
							CSV行数++;
						}
					}
					// ファイルデータに対する TextFieldParser を作る
					using (Microsoft.VisualBasic.FileIO.TextFieldParser parser =
						new Microsoft.VisualBasic.FileIO.TextFieldParser(strFilePath, System.Text.Encoding.GetEncoding("Shift_JIS")))
					{
						parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;        // 区切り文字はコンマ
						parser.SetDelimiters(new string[] { "," });
						//取得すべき領域（開始行～終了行）－CSVの行数が、0行以上の場合すべての行を取得するように条件作成
						if (CSV行数 - int終了 <= 0)
						{
							parser.Dispose();

							//値が不正の為一旦無しの空を返す
							return dt;
						}
						//ファイルを一行ずつ読み込む
						while (!parser.EndOfData)
						{
							//終了行まで抽出するロジック
							string[] strCsv = parser.ReadFields();
							if (CSV行数 - int終了 <= 読込行数)
							{
								//ファイルの中身を抜けたか判定（配列数分だけ取得）
								break;
							}
							読込行数++;
							if (読込行数 > int開始)
							{
								if (headFalg == false)
								{
									//カラムに関連付け最大値を登録
									for (int i = 0; i < int関連付け最大値 + 1; i++)
									{
										// Adds int関連付け最大値 + 1 unnamed columns, which DataTable
										// names Column1, Column2 and so on; a value of 4 gives
										// five columns.
										dt.Columns.Add();
										headFalg = true;
									}
								}

								//新規にDataRowを作成する
								System.Data.DataRow r = dt.NewRow();

								//作成したDataRowの各項目に値を設定する
								for (int i = 0; i < dt.Columns.Count; i++)
								{
									// Fields beyond the column count are dropped and missing
									// trailing fields become empty strings, so every row has the
									// same width.
									if (i < strCsv.Length)
									{
										r[i] = strCsv[i].ToString();
									}
									else
									{
										r[i] = "";
									}

								}

								//DataTableにDataRowを追加する
								dt.Rows.Add(r);
							}
						}
					}

					//開いたファイルのフォルダパスを保存しておく
					string[] sFilePath = ofd.FileName.ToString().Split('\\');
					string strPath = "";
					if (sFilePath != null)
					{
						if (sFilePath.Length > 1)
						{
							for (int i = 0; i < sFilePath.Length - 1; i++)
							{
								strPath += sFilePath[i] + "\\";
							}
							AppSettings.SetLastOpenFolder(str画面, strPath);
						}
					}

					return dt;
				}
				else
				{
					return null;
				}
			}
			catch (System.Exception Exc)
			{
				throw Exc;
			}
		}
		#endregion

		#region CSV関連付け読み込み(CSVファイルを読み込みます
		///----------------------------------------------------------------
		/// <summary>
		///     CSV関連付けファイルを読み込みます。</summary>
		/// <returns>
		///     CSV関連付けのＤＢです。</returns>
		///----------------------------------------------------------------
		public static DtCsvSettings CSV関連付け読み込み()
		{
			//CSV関連付けテーブルを設定
			Utility.DtCsvSettings dtCSV = new DtCsvSettings();

			// The file lives in AppSettings.BaseDir; a missing file makes the TextFieldParser
			// constructor throw, and the exception is passed on.
			try
			{
				//CSVの保存場所
				string strFilePathCSV = AppSettings.BaseDir + "\\" + "mcsvsettings.ssv";

				// ファイルデータに対する TextFieldParser を作る
				using (Microsoft.VisualBasic.FileIO.TextFieldParser parser =
					new Microsoft.VisualBasic.FileIO.TextFieldParser(strFilePathCSV, System.Text.Encoding.GetEncoding("Shift_JIS")))
				{
					parser.TextFieldType = Microsoft.VisualBasic.FileIO.FieldType.Delimited;        // 区切り文字はコンマ
					parser.SetDelimiters(new string[] { "," });

					while (!parser.EndOfData)
					{
						string[] strCsv = parser.ReadFields();
						System.Data.DataRow r = dtCSV.NewRow();
						// Only the first dtCSV.Columns.Count fields are copied: extra fields are
						// ignored, while a record with fewer fields throws
						// IndexOutOfRangeException.
						for (int i = 0; i < dtCSV.Columns.Count; i++)
						{
							r[i] = strCsv[i].ToString();
						}
						dtCSV.Rows.Add(r);
					}
				}

				return dtCSV;
			}
			catch (System.Exception Exc)
			{
				throw Exc;
			}
		}
		#endregion

		#region CSV関連付け保存(CSV関連付け保存を行います)
		///--------------------------------------------------------------------
		///<summary>
		///CSVの関連付け設定を保存する
		///</summary>
		///<param name="dtCSV関連付け">
		/// CSV関連付けデータ
		///</param>
		///--------------------------------------------------------------------
		public static void CSV関連付け保存(DtCsvSettings dtCSV関連付け)
		{
			// Rebuilds the whole file from the table and overwrites it in Shift_JIS.
			try
			{
				//保存フォルダ指定
				string strFilePathCSV = AppSettings.BaseDir + "\\" + "mcsvsettings.ssv";

				//保存先の作成
				System.Text.StringBuilder sb = new System.Text.StringBuilder();

				//CSVの作成
				for (int j = 0; j < dtCSV関連付け.Rows.Count; j++)
				{
					for (int i = 0; i < dtCSV関連付け.Columns.Count; i++)
					{
						//1列目の場合にはコンマをつけない
						if (i != 0)
						{
							sb.Append(",");
						}
						// Every value is quoted with inner quotes doubled, e.g. a"b is written as
						// "a""b", which CSV関連付け読み込み reads back as a"b.
						sb.Append(string.Format("\"{0}\"", dtCSV関連付け.Rows[j][i].ToString().Replace("\"", "\"\"")));
					}

					//一行分の保存が終わるどこで改行をする
					sb.Append(System.Environment.NewLine);
				}

				//保存
				System.IO.File.WriteAllText(strFilePathCSV, sb.ToString(),
												System.Text.Encoding.GetEncoding("Shift_JIS"));
			}
			catch (System.Exception Exc)
			{
				throw Exc;
			}
		}
		#endregion
		#region 参照ファイルデータ解放() ※格納しているデータを削除する
		#endregion
		/// <summary>
		/// Clearing copyofd makes サンプルCSVファイル読み込み_Auto return null until the next successful sample
		/// dialog; strFilePath is left as it is.
		/// </summary>
		public static void 参照ファイルデータ解放()
		{
			copyofd = null;
		}
	}
}
