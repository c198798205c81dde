/*
 * Lets the user tie each column of a sample data file to a target item, with one grid row per file
 * column, and stores the result as a row of the shared CSV settings table. The caller sets
 * dialogCallStatus and setDtCsvSetting before the form loads. Load then picks the help text and
 * item list for that call kind and, when a format ID was given, rebuilds the saved item labels.
 * Reading a sample file or changing the skip-row counts reloads the grid and carries labels over
 * by row position. Save writes each item's row index and links the format ID back to the transfer,
 * free transfer or deposit account record, while ボタン遷移管理 switches between view, saved and edit
 * states.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace formSetCsvSettings
{
	/// <summary>
	/// データ関連付けform
	/// </summary>
	public partial class FormSetCsvSettings : Form
	{
		#region 変数

		/// <summary>
		/// Caption and text of the notice shown when save finds no grid row whose item matches a
		/// settings column.
		/// </summary>
		private const string str登録 = "関連付け登録";                      // ｍｓｇｂｏｘ用メッセージ
		private const string str登録お知らせメッセージ = "登録する行は、項目の選択をしてください";   // ｍｓｇｂｏｘ用メッセージ

		/// <summary>
		/// Help texts shown in richTextBox1 at Load, one per call kind, each followed by the
		/// matching 補足 constant.
		/// </summary>
		private const string str関連付け説明_NETバンキング = 
@"
必須項目：
 入出金日
 入金額
 出金額
 　もしくは、
 ﾌﾟﾗｽﾏｲﾅｽ金額 (*1)
 通帳摘要

任意項目：
 勘定科目
 補助科目
 税区分
 部門
 摘要
 残高";

		private const string str関連付け説明_入金 =
@"
必須項目：
 入金日
 入金額
 入金先

任意項目：
 摘要";


		private const string str関連付け説明_振替 =
@"
必須項目：
 計上日
 金額 (*1)

任意項目：
 勘定科目
 補助科目
 税区分
 部門
 摘要";

		private const string str関連付け説明_振替フリー =
@"
必須項目：
 計上日
 金額 (*1)

任意項目：
 借方勘定科目
 借方補助科目
 借方税区分
 借方部門
 貸方勘定科目
 貸方補助科目
 貸方税区分
 貸方部門
 摘要";

		private const string str関連付け補足_NETバンキング =
@"

*1:プラスのとき入金、マイナスのとき出金と扱います。";

		private const string str関連付け補足_入金 = "";

		private const string str関連付け補足_振替 =
@"

*1:金額がマイナスのときは
貸借を逆にします。";

		private const string str関連付け補足_振替フリー =
@"

*1:金額がマイナスのときは
貸借を逆にします。";

		/// <summary>
		/// These numeric values are what dialogCallStatus receives, and every branch compares
		/// intCallStatus against them through Convert.ToInt32; for help text and item list, any
		/// value other than 0, 1 or 2 gets the furikaefree variant.
		/// </summary>
		public enum CallKind                   // 呼出し種類
		{
			tsucho = 0,
			impBanking = 1,
			furikae = 2,
			furikaefree = 3,
		}

		/// <summary>
		/// Current grid source; replaced whenever a sample file is read or the skip counts change.
		/// </summary>
		private Utility.DtCsvColumnToData dt;					// データテーブルのインスタンス				
		/// <summary>
		/// Item labels indexed by grid row, kept so that a re-read sample gets the same labels at
		/// the same positions; rebuilt from dt after each save.
		/// </summary>
		private Utility.DtCsvColumnToData dt登録データ初期表示;	// 登録データ初期表示
		/// <summary>
		/// Snapshot of dt taken after each reload or save; Cancel restores the grid from it.
		/// </summary>
		private Utility.DtCsvColumnToData copyDataTable;			// 編集用コピーデータテーブルのインスタンス				
		/// <summary>
		/// Item names offered in the combo column for tsucho; the leading blank entry leaves a file
		/// column unassigned.
		/// </summary>
		private string[] strdgvコンボボックスリスト ={  "", "入出金日", "入金額", "出金額", "ﾌﾟﾗｽﾏｲﾅｽ金額", "通帳摘要",
												"勘定科目", "補助科目", "税区分", "部門", "摘要", "残高"};	// コンボボックスリスト
		/// <summary>
		/// Lists for impBanking, furikae and furikaefree; labels that differ from settings column
		/// names are renamed in btn登録_Click before matching.
		/// </summary>
		private string[] strdgvコンボボックスリスト_入金 ={  "", "入金日", "入金額", "入金先", "摘要"};			// コンボボックスリスト
		private string[] strdgvコンボボックスリスト_振替 ={  "", "計上日","金額","勘定科目","補助科目", "税区分", "部門", "摘要"};	// コンボボックスリスト
		private string[] strdgvコンボボックスリスト_振替フリー ={  "", "計上日","金額",
															"借方勘定科目","借方補助科目", "借方税区分", "借方部門",
															"貸方勘定科目","貸方補助科目", "貸方税区分", "貸方部門","摘要"};	// コンボボックスリスト
		/// <summary>
		/// Selected name passed by the caller; saved as 形式対応名称 for a new row and matched against
		/// 名称, or, split on '／', against 勘定科目 and 補助科目 of the linked record.
		/// </summary>
		private string str選択コンボボックス;									// 選択コンボのインスタンス
		/// <summary>
		/// Format ID of the existing setting to edit; when null or empty, Load shows no saved
		/// labels.
		/// </summary>
		private string str選択コンボボックス番号;								// 選択コンボのインスタンス
		/// <summary>
		/// Position of the selection in the caller's list; compared as index-1 with transfer rows
		/// and unchanged with deposit account rows.
		/// </summary>
		private int int選択コンボボックスインデックス;							// 選択コンボのインデックス
		/// <summary>
		/// One of the CallKind values, set through dialogCallStatus.
		/// </summary>
		private int intCallStatus;												// 呼び出し経路
		
		/// <summary>
		/// Becomes true only after a save has gone through, so the caller can tell whether anything
		/// was stored.
		/// </summary>
		private bool _is登録;
		#endregion

		/// <summary>
		/// 登録完了判定フラグ値アクセス用プロパティ
		/// </summary>
		public Boolean is登録
		{
			get { return _is登録; }
		}

		/// <summary>
		/// コンストラクタ
		/// </summary>
		public FormSetCsvSettings()
		{
			InitializeComponent();
			InitializeForm();
			// Binding an empty DtCsvColumnToData makes the 項目 and データ columns exist so SetdgvInit
			// can address them by name.
			dt = new DtCsvColumnToData();
			dgvCSV関連付け.DataSource = dt;

			// Only widths and sort modes here, because intCallStatus is not yet set at
			// construction; the kind-specific combo column is built later in Load through Setdgv.
			SetdgvInit();

		}

		#region methodの設定
		/// <summary>
		/// フォーム初期化処理
		/// </summary>
		private void InitializeForm()
		{
			// ===================================================================
			// フォーム初期化処理

		}

		/// <summary>
		/// フォームLoad時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void formSetImpBankingCsv_Load(object sender, EventArgs e)
		{
			if (intCallStatus == System.Convert.ToInt32(CallKind.tsucho))
			{
				richTextBox1.Text = str関連付け説明_NETバンキング + str関連付け補足_NETバンキング;
			}
			else if (intCallStatus == System.Convert.ToInt32(CallKind.impBanking))
			{
				richTextBox1.Text = str関連付け説明_入金 + str関連付け補足_入金;
			}
			else if (intCallStatus == System.Convert.ToInt32(CallKind.furikae))
			{
				richTextBox1.Text = str関連付け説明_振替 + str関連付け補足_振替;
			}
			else
			{
				richTextBox1.Text = str関連付け説明_振替フリー + str関連付け補足_振替フリー;
			}

			// Setdgv needs intCallStatus, which the caller sets between construction and showing
			// the form.
			Setdgv();

			// Saved labels are restored only when setDtCsvSetting passed a format ID; impBanking
			// and tsucho both use the 通帳 reader, since save stores both with the 通帳 kind.
			if (!string.IsNullOrEmpty(str選択コンボボックス番号))
			{
				if (intCallStatus == System.Convert.ToInt32(CallKind.furikae))
				{
					set保存データ初期表示_振替();
				}
				else if (intCallStatus == System.Convert.ToInt32(CallKind.furikaefree))
				{
					set保存データ初期表示_振替フリー();
				}
				else
				{
					set保存データ初期表示_通帳();
				}
			}

			// ボタンの状態を初期化遷移（A) 
			ボタン遷移管理(0);
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide; // サイズ変更グリップを非表示
		}

		/// <summary>
		/// 保存済みCSV設定をdgvCSV関連付けへ初期表示する
		/// </summary>
		private void set保存データ初期表示_通帳()
		{
			// Finds the first 通帳 setting whose ID equals str選択コンボボックス番号, adds one blank row per
			// saved file column, and writes each item name into the row whose index the setting
			// holds. Example: 取込データカラム数 5 and 入出金日 "2" give five rows with row 2 labelled 入出金日. A
			// stored index outside 0 to count-1 makes Rows[irow] throw.
			dt登録データ初期表示 = new DtCsvColumnToData();
			DtCsvSettings dtCSV設定 = Utility.CsvSettingsParser.CSV関連付け読み込み();

			for (int i = 0; i < dtCSV設定.Rows.Count; i++)
			{
				if ((dtCSV設定.Rows[i]["CSV入力フォーマット種別"].ToString() == "通帳") && ( str選択コンボボックス番号 == dtCSV設定.Rows[i]["CSV入力フォーマットID"].ToString()))
				{
					int 設定データ数 = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["取込データカラム数"].ToString());
					// 既存設定コード行に対して
					//   取込データカラム数の個数と同数の空レコードの追加行を作る。
					for (int l = 0; l < 設定データ数; l++)
					{
						dt登録データ初期表示.Rows.Add();
					}
					// 行番号を取得して、追加の行に対して、データを入力する。
					int irow;
					// A blank or non-numeric cell fails TryParse, so that item stays unassigned.
					if (int.TryParse(dtCSV設定.Rows[i]["入出金日"].ToString(), out irow))
					{
						if (intCallStatus == System.Convert.ToInt32(CallKind.impBanking))
						{
							dt登録データ初期表示.Rows[irow]["項目"] = "入金日";
						} else {
							dt登録データ初期表示.Rows[irow]["項目"] = "入出金日";
						}
					}
					// Columns 7 to 16 of the settings table are read by position and labelled with
					// their own column names, so this depends on DtCsvSettings' column order.
					for (int l = 7; l < 17; l++)
					{
						if (int.TryParse(dtCSV設定.Rows[i][l].ToString(), out irow))
						{
							// For impBanking the column at position 10 is shown as 入金先 instead of
							// its column name.
							if ((l == 10) && (intCallStatus == System.Convert.ToInt32(CallKind.impBanking)))
							{
								dt登録データ初期表示.Rows[irow]["項目"] = "入金先";
							} else {
								dt登録データ初期表示.Rows[irow]["項目"] = dtCSV設定.Columns[l].ColumnName;
							}
						}
					}
					// The grid is rebound to the label table; its データ column stays empty until a
					// sample file is read.
					dgvCSV関連付け.DataSource = dt登録データ初期表示;
					// The checked value goes straight into Value, which must lie within the 0 to
					// 99 range set in the designer or NumericUpDown throws.
					nudFrom.Value = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["除外行数先頭"].ToString());
					nudTo.Value = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["除外行数末尾"].ToString());
					return;

				}
			}
		}

		/// <summary>
		/// 保存済みCSV設定をdgvCSV関連付けへ初期表示する
		/// </summary>
		private void set保存データ初期表示_振替()
		{
			// Same as the 通帳 variant but for 振替 settings, which reuse the bank columns: 計上日 is
			// stored in 入出金日 and 金額 in 入金額, matching the renaming in btn登録_Click.
			dt登録データ初期表示 = new DtCsvColumnToData();
			DtCsvSettings dtCSV設定 = Utility.CsvSettingsParser.CSV関連付け読み込み();

			for (int i = 0; i < dtCSV設定.Rows.Count; i++)
			{
				if ((dtCSV設定.Rows[i]["CSV入力フォーマット種別"].ToString() == "振替") && (str選択コンボボックス番号 == dtCSV設定.Rows[i]["CSV入力フォーマットID"].ToString()))
				{
					int 設定データ数 = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["取込データカラム数"].ToString());
					// 既存設定コード行に対して
					//   取込データカラム数の個数と同数の空レコードの追加行を作る。
					for (int l = 0; l < 設定データ数; l++)
					{
						dt登録データ初期表示.Rows.Add();
					}
					// 行番号を取得して、追加の行に対して、データを入力する。
					int irow;
					if (int.TryParse(dtCSV設定.Rows[i]["入出金日"].ToString(), out irow)) // 計上日
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "計上日";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["入金額"].ToString(), out irow))  // 金額
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "金額";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["勘定科目"].ToString(), out irow))  // 勘定科目
					{
						dt登録データ初期表示.Rows[irow]["項目"] = dtCSV設定.Columns["勘定科目"].ColumnName;
					}
					if (int.TryParse(dtCSV設定.Rows[i]["補助科目"].ToString(), out irow)) // 補助科目
					{
						dt登録データ初期表示.Rows[irow]["項目"] = dtCSV設定.Columns["補助科目"].ColumnName;
					}
					if (int.TryParse(dtCSV設定.Rows[i]["税区分"].ToString(), out irow)) // 税区分
					{
						dt登録データ初期表示.Rows[irow]["項目"] = dtCSV設定.Columns["税区分"].ColumnName;
					}
					if (int.TryParse(dtCSV設定.Rows[i]["部門"].ToString(), out irow))  // 部門
					{
						dt登録データ初期表示.Rows[irow]["項目"] = dtCSV設定.Columns["部門"].ColumnName;
					}
					if (int.TryParse(dtCSV設定.Rows[i]["摘要"].ToString(), out irow))  // 摘要
					{
						dt登録データ初期表示.Rows[irow]["項目"] = dtCSV設定.Columns["摘要"].ColumnName;
					}
					dgvCSV関連付け.DataSource = dt登録データ初期表示;
					nudFrom.Value = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["除外行数先頭"].ToString());
					nudTo.Value = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["除外行数末尾"].ToString());
					return;
				}
			}
		}



		/// <summary>
		/// 保存済みCSV設定をdgvCSV関連付けへ初期表示する
		/// </summary>
		private void set保存データ初期表示_振替フリー()
		{
			// 振替フリー settings keep debit items in the plain columns and credit items in the columns
			// ending in ２, so each is read back under its debit or credit label.
			dt登録データ初期表示 = new DtCsvColumnToData();
			DtCsvSettings dtCSV設定 = Utility.CsvSettingsParser.CSV関連付け読み込み();

			for (int i = 0; i < dtCSV設定.Rows.Count; i++)
			{
				if ((dtCSV設定.Rows[i]["CSV入力フォーマット種別"].ToString() == "振替フリー") && (str選択コンボボックス番号 == dtCSV設定.Rows[i]["CSV入力フォーマットID"].ToString()))
				{
					int 設定データ数 = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["取込データカラム数"].ToString());
					// 既存設定コード行に対して
					//   取込データカラム数の個数と同数の空レコードの追加行を作る。
					for (int l = 0; l < 設定データ数; l++)
					{
						dt登録データ初期表示.Rows.Add();
					}
					// 行番号を取得して、追加の行に対して、データを入力する。
					int irow;
					if (int.TryParse(dtCSV設定.Rows[i]["入出金日"].ToString(), out irow))  // 計上日
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "計上日";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["入金額"].ToString(), out irow))  // 金額
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "金額";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["勘定科目"].ToString(), out irow))  // 借方勘定科目
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "借方勘定科目";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["補助科目"].ToString(), out irow)) // 借方補助科目
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "借方補助科目";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["税区分"].ToString(), out irow)) // 借方税区分
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "借方税区分";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["部門"].ToString(), out irow))  // 借方部門
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "借方部門";
					}

					if (int.TryParse(dtCSV設定.Rows[i]["勘定科目２"].ToString(), out irow))  // 貸方勘定科目
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "貸方勘定科目";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["補助科目２"].ToString(), out irow)) // 貸方補助科目
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "貸方補助科目";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["税区分２"].ToString(), out irow)) // 貸方税区分
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "貸方税区分";
					}
					if (int.TryParse(dtCSV設定.Rows[i]["部門２"].ToString(), out irow))  // 貸方部門
					{
						dt登録データ初期表示.Rows[irow]["項目"] = "貸方部門";
					}



					if (int.TryParse(dtCSV設定.Rows[i]["摘要"].ToString(), out irow))  // 摘要
					{
						dt登録データ初期表示.Rows[irow]["項目"] = dtCSV設定.Columns["摘要"].ColumnName;
					}
					dgvCSV関連付け.DataSource = dt登録データ初期表示;
					nudFrom.Value = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["除外行数先頭"].ToString());
					nudTo.Value = Utility.NyuryokuCheck.checkIntValue(dtCSV設定.Rows[i]["除外行数末尾"].ToString());
					return;
				}
			}
		}
		/// <summary>
		/// dgvCSV関連付け設定へコンボボックスを設定する
		/// </summary>
		public void setDtCsvSetting(string strコンボボックス, string strCSV入力フォーマットID, int int選択index)
		{
			str選択コンボボックス = strコンボボックス;
			str選択コンボボックス番号 = strCSV入力フォーマットID;
			int選択コンボボックスインデックス = int選択index;
		}

		#region btn
		private void btnCSV参照_Click(object sender, EventArgs e)
		{
			// A failed parse leaves 0 for that end.
			int intnudFrom = 0;
			int intnudTo = 0;

			int.TryParse(nudFrom.Text, out intnudFrom);
			int.TryParse(nudTo.Text, out intnudTo);

			// When this returns null the grid and button state are left as they are.
			dt = Utility.CsvSettingsParser.サンプルCSVファイル読み込み(intnudFrom, intnudTo , intCallStatus);
			if (dt != null)
			{
				// Saved labels are copied onto the new rows by position, stopping at the shorter
				// table; e.g. 5 sample columns and 3 saved labels label rows 0 to 2 only.
				if (dt登録データ初期表示 != null && dt登録データ初期表示.Rows.Count > 0)
				{
					for (int l = 0; l < dt.Rows.Count; l++)
					{
						if (l >= dt登録データ初期表示.Rows.Count)
						{
							break;
						}
						dt.Rows[l]["項目"] = dt登録データ初期表示.Rows[l]["項目"].ToString();
					}
				}
				dgvCSV関連付け.DataSource = dt;
				// Snapshot first; Setdgv then replaces the rebound 項目 column with the combo column
				// for the current call kind.
				copyDataTable = (DtCsvColumnToData)dt.Copy();
				Setdgv();
				// ボタンの状態を編集遷移（C)
				ボタン遷移管理(2);
			}
		}

		/// <summary>
		/// 編集
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn編集_Click(object sender, EventArgs e)
		{
			// ボタンの状態を編集遷移（C)
			ボタン遷移管理(2);
		}

		/// <summary>
		/// btn登録押下時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn登録_Click(object sender, EventArgs e)
		{
			// Loads the settings table, finds the row for this kind and format ID, fills it (or a
			// new row) with the grid row index of each chosen item, saves it, then writes the
			// format ID into the linked record.
			Boolean b登録判定 = false;
			Boolean b検索 = false;
			// This local dt holds the settings table and hides the dt field, which is reached
			// below as this.dt.
			Utility.DtCsvSettings dt;

			int intF入力フォーマットID = 0;

			string str入力フォーマットID = "";
			string str項目 = "";

			if (dgvCSV関連付け == null || dgvCSV関連付け.Rows.Count == 0)
			{
				return;
			}

			dt = CsvSettingsParser.CSV関連付け読み込み();

			// Prepared up front but used only when no existing row matches.
			DataRow dr関連付け = dt.NewRow();

			if ((dt.Rows.Count > 0))
			{
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// furikae and furikaefree match on their own kind; every other call kind
					// matches 通帳, so impBanking and tsucho share those rows.
					if (intCallStatus == System.Convert.ToInt32(CallKind.furikae))
					{
						if ((dt.Rows[i]["CSV入力フォーマット種別"].ToString() == "振替") && (str選択コンボボックス番号 == dt.Rows[i]["CSV入力フォーマットID"].ToString()))
						{
							b検索 = true;
							intF入力フォーマットID = i;
							break;
						}
					}
					else if (intCallStatus == System.Convert.ToInt32(CallKind.furikaefree))
					{
						if ((dt.Rows[i]["CSV入力フォーマット種別"].ToString() == "振替フリー") && (str選択コンボボックス番号 == dt.Rows[i]["CSV入力フォーマットID"].ToString()))
						{
							b検索 = true;
							intF入力フォーマットID = i;
							break;
						}
					}
					else if (dt.Rows[i]["CSV入力フォーマット種別"].ToString() == "通帳" && (str選択コンボボックス番号 == dt.Rows[i]["CSV入力フォーマットID"].ToString()))
					{
						b検索 = true;
						intF入力フォーマットID = i;
						break;
					}
				}
			}

			if (b検索)
			{
				// 該当する行の値を初期化する。
				dt.Rows[intF入力フォーマットID]["入出金日"] = "";
				// Clearing every item column first means items taken off the grid do not keep
				// their old row index.
				dt.Rows[intF入力フォーマットID]["入金額"] = "";
				dt.Rows[intF入力フォーマットID]["出金額"] = "";
				dt.Rows[intF入力フォーマットID]["ﾌﾟﾗｽﾏｲﾅｽ金額"] = "";
				dt.Rows[intF入力フォーマットID]["通帳摘要"] = "";
				dt.Rows[intF入力フォーマットID]["勘定科目"] = "";
				dt.Rows[intF入力フォーマットID]["補助科目"] = "";
				dt.Rows[intF入力フォーマットID]["税区分"] = "";
				dt.Rows[intF入力フォーマットID]["部門"] = "";
				dt.Rows[intF入力フォーマットID]["勘定科目２"] = "";
				dt.Rows[intF入力フォーマットID]["補助科目２"] = "";
				dt.Rows[intF入力フォーマットID]["税区分２"] = "";
				dt.Rows[intF入力フォーマットID]["部門２"] = "";
				dt.Rows[intF入力フォーマットID]["摘要"] = "";
				dt.Rows[intF入力フォーマットID]["残高"] = "";

				// DataGridViewCSV関連付けの行数ループ
				for (int l = 0; l < dgvCSV関連付け.Rows.Count; l++)
				{
					// dtテーブルの該当行のcolumnsに対して、DataGridViewCSV関連付け.Rows[l]の値を探して、一致したら値を入れる
					for (int j = 0; j < dt.Columns.Count; j++)
					{
						// Grid labels differ per kind, so they are renamed to settings column
						// names before matching; e.g. under furikaefree 貸方部門 becomes 部門２.
						str項目 = dgvCSV関連付け.Rows[l].Cells["項目"].Value.ToString();

						if (intCallStatus == System.Convert.ToInt32(CallKind.impBanking)) 
						 {
						    if(str項目 == "入金先")
						    {
						    	str項目 = "通帳摘要";
						    } else if (str項目 == "入金日") {
						    	str項目 = "入出金日";
						    }
						}else if (intCallStatus == System.Convert.ToInt32(CallKind.furikae)) 
						 {
						    if(str項目 == "計上日")
						    {
						    	str項目 = "入出金日";
						    } else if (str項目 == "金額") {
						    	str項目 = "入金額";
						    }
						}else if (intCallStatus == System.Convert.ToInt32(CallKind.furikaefree)) 
						 {
						    if(str項目 == "計上日")
						    {
						    	str項目 = "入出金日";
						    } else if (str項目 == "金額") {
						    	str項目 = "入金額";
						    } else if (str項目 == "借方勘定科目") {
						    	str項目 = "勘定科目";
						    } else if (str項目 == "借方補助科目") {
						    	str項目 = "補助科目";
						    } else if (str項目 == "借方税区分") {
						    	str項目 = "税区分";
						    } else if (str項目 == "借方部門") {
						    	str項目 = "部門";
						    } else if (str項目 == "貸方勘定科目") {
						    	str項目 = "勘定科目２";
						    } else if (str項目 == "貸方補助科目") {
						    	str項目 = "補助科目２";
						    } else if (str項目 == "貸方税区分") {
						    	str項目 = "税区分２";
						    } else if (str項目 == "貸方部門") {
						    	str項目 = "部門２";
						    }
						}

						// The first column with that name gets grid row index l; a label chosen on
						// two rows ends with the later row's index.
						if (dt.Columns[j].ColumnName == str項目)
						{
							dt.Rows[intF入力フォーマットID][j] = l;
							b登録判定 = true;
							break;
						}
					}
				}

				// Skip counts are stored as the spin boxes' text, and the column count lets Load
				// rebuild the same number of rows.
				dt.Rows[intF入力フォーマットID]["除外行数先頭"] = nudFrom.Text;
				dt.Rows[intF入力フォーマットID]["除外行数末尾"] = nudTo.Text;

				dt.Rows[intF入力フォーマットID]["取込データカラム数"] = dgvCSV関連付け.Rows.Count;
				// DateTime.Now.ToString() formats with the current culture.
				dt.Rows[intF入力フォーマットID]["更新年月日"] = DateTime.Now.ToString();
				str入力フォーマットID = dt.Rows[intF入力フォーマットID]["CSV入力フォーマットID"].ToString();
			}
			else
			{
				// DataGridViewCSV関連付けの行数ループ
				for (int l = 0; l < dgvCSV関連付け.Rows.Count; l++)
				{
					// dtテーブルのNewRowのcolumnsに対して、DataGridViewCSV関連付け.Rows[l]の値を探して、一致したら値を入れる
					for (int j = 0; j < dt.Columns.Count; j++)
					{
						// Same matching as above, writing into the new row instead of the found
						// one.
						str項目 = dgvCSV関連付け.Rows[l].Cells["項目"].Value.ToString();

						if (intCallStatus == System.Convert.ToInt32(CallKind.impBanking)) 
						 {
						    if(str項目 == "入金先")
						    {
						    	str項目 = "通帳摘要";
						    } else if (str項目 == "入金日") {
						    	str項目 = "入出金日";
						    }
						}else if (intCallStatus == System.Convert.ToInt32(CallKind.furikae)) 
						 {
						    if(str項目 == "計上日")
						    {
						    	str項目 = "入出金日";
						    } else if (str項目 == "金額") {
						    	str項目 = "入金額";
						    }
						}else if (intCallStatus == System.Convert.ToInt32(CallKind.furikaefree)) 
						 {
						    if(str項目 == "計上日")
						    {
						    	str項目 = "入出金日";
						    } else if (str項目 == "金額") {
						    	str項目 = "入金額";
						    } else if (str項目 == "借方勘定科目") {
						    	str項目 = "勘定科目";
						    } else if (str項目 == "借方補助科目") {
						    	str項目 = "補助科目";
						    } else if (str項目 == "借方税区分") {
						    	str項目 = "税区分";
						    } else if (str項目 == "借方部門") {
						    	str項目 = "部門";
						    } else if (str項目 == "貸方勘定科目") {
						    	str項目 = "勘定科目２";
						    } else if (str項目 == "貸方補助科目") {
						    	str項目 = "補助科目２";
						    } else if (str項目 == "貸方税区分") {
						    	str項目 = "税区分２";
						    } else if (str項目 == "貸方部門") {
						    	str項目 = "部門２";
						    }
						}

						if (dt.Columns[j].ColumnName == str項目)
						{
							dr関連付け[j] = l;
							b登録判定 = true;
							break;
						}
					}
				}

				// The new ID is one more than the largest existing ID; e.g. IDs 1, 4 and 2 give 5,
				// and an empty table gives 1.
				int intindex = 0;
				int intID = 0;
				if ((dt.Rows.Count > 0))
				{
					for (int l = 0; l < dt.Rows.Count; l++)
					{
						intID = Utility.NyuryokuCheck.checkIntValue(dt.Rows[l]["CSV入力フォーマットID"]);
						if (intindex < intID)
						{
							intindex = intID;
						}
					}
				}
				intindex = intindex + 1;

				dr関連付け["形式対応名称"] = str選択コンボボックス;

				// impBanking and tsucho are both stored as 通帳; a status value outside the enum
				// leaves the kind unset.
				if (intCallStatus == System.Convert.ToInt32(CallKind.furikae))
				{
					dr関連付け["CSV入力フォーマット種別"] = "振替";
				}
				else if (intCallStatus == System.Convert.ToInt32(CallKind.furikaefree))
				{
					dr関連付け["CSV入力フォーマット種別"] = "振替フリー";
				}
				else if (intCallStatus == System.Convert.ToInt32(CallKind.impBanking) || intCallStatus == System.Convert.ToInt32(CallKind.tsucho))
				{
					dr関連付け["CSV入力フォーマット種別"] = "通帳";
				}
				
				dr関連付け["CSV入力フォーマットID"] = intindex;
				dr関連付け["取込データカラム数"] = dgvCSV関連付け.Rows.Count;
				dr関連付け["除外行数先頭"] = nudFrom.Text;
				dr関連付け["除外行数末尾"] = nudTo.Text;
				dr関連付け["登録年月日"] = System.DateTime.Now.ToString();
				dr関連付け["更新年月日"] = System.DateTime.Now.ToString();
				dt.Rows.Add(dr関連付け);
				str入力フォーマットID = intindex.ToString();
			}
			// When no row matched, nothing is saved and _is登録 is not set.
			if (!b登録判定)
			{
				MessageBox.Show(str登録お知らせメッセージ, str登録, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			else
			{
				// After saving, labels are copied from the field dt into a fresh dt登録データ初期表示 so
				// later reloads keep them, and a new snapshot serves Cancel.
				CsvSettingsParser.CSV関連付け保存(dt);
				this.dt登録データ初期表示 = new DtCsvColumnToData();

				if (this.dt != null)
				{
					for (int i = 0; i < this.dt.Rows.Count; i++)
					{
						DataRow dr = this.dt登録データ初期表示.NewRow();
						dr["項目"] = this.dt.Rows[i]["項目"].ToString();
						this.dt登録データ初期表示.Rows.Add(dr);
					}
					this.copyDataTable = (DtCsvColumnToData)this.dt.Copy();
					// ボタンの状態を確認遷移（B)
					ボタン遷移管理(1);
				}
			}

			// The linked record gets the format ID so it knows which setting belongs to it.
			if (intCallStatus == System.Convert.ToInt32(CallKind.furikae))
			{
				DtShiwakeFurikae dts = Utility.ShiwakeFurikaeParser.振替仕訳読込();

				for (int i = 0; i < dts.Rows.Count; i++)
				{
					// Transfer rows match on name and on position, where the caller's index is one
					// ahead of the row index; e.g. index 3 selects row 2.
					if (str選択コンボボックス == dts.Rows[i]["名称"].ToString() && 
						int選択コンボボックスインデックス-1 == i)
					{
						dts.Rows[i]["CSV入力フォーマットID"] = str入力フォーマットID;
						break;
					}
				}
				Utility.ShiwakeFurikaeParser.振替仕訳保存(dts);
			}
			else if (intCallStatus == System.Convert.ToInt32(CallKind.furikaefree))
			{
				DtShiwakeFurikaeFree dtst = Utility.ShiwakeFurikaeFreeParser.振替仕訳フリー読込();

				for (int i = 0; i < dtst.Rows.Count; i++)
				{
					if (str選択コンボボックス == dtst.Rows[i]["名称"].ToString() &&
						int選択コンボボックスインデックス-1 == i)
					{
						dtst.Rows[i]["CSV入力フォーマットID"] = str入力フォーマットID;
						break;
					}
				}
				Utility.ShiwakeFurikaeFreeParser.振替仕訳保存フリー(dtst);
			}
            else
			{
            	DtShiwakeKouza dtsk = Utility.ShiwakeKouzaParser.入金口座読込();

				string[] strKamokuHojo;

				// Deposit account selections are expected as 勘定科目／補助科目; text without '／' gives a
				// single element, and indexing [1] then throws.
				strKamokuHojo = str選択コンボボックス.Split('／');

				for (int i = 0; i < dtsk.Rows.Count; i++)
				{
					// Position is compared without the offset used for transfer rows.
					if (strKamokuHojo[0] == dtsk.Rows[i]["勘定科目"].ToString() &&
						strKamokuHojo[1] == dtsk.Rows[i]["補助科目"].ToString() &&
						int選択コンボボックスインデックス == i)
					{
						// tsucho writes the general format ID and impBanking the deposit one, so
						// one account can hold both.
						if (intCallStatus == System.Convert.ToInt32(CallKind.tsucho))
						{
							dtsk.Rows[i]["CSV入力フォーマットID"] = str入力フォーマットID;
							break;
						}
						else
						{
							dtsk.Rows[i]["CSV入力フォーマット入金"] = str入力フォーマットID;
							break;
						}
					}
				}
				Utility.ShiwakeKouzaParser.入金口座保存(dtsk);
			}

			// Reached only after a successful save.
			this._is登録 = true;
		}

		/// <summary>
		/// btnキャンセル押下時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnキャンセル_Click(object sender, EventArgs e)
		{
			// Cancel is enabled only in the edit state, which is entered only after copyDataTable
			// has been set by a reload or save, so the snapshot exists here.
			this.dt = (DtCsvColumnToData)this.copyDataTable.Copy();
			this.dgvCSV関連付け.DataSource = this.dt;

			// ボタンの状態を確認遷移（B)
			ボタン遷移管理(1);
		}

		/// <summary>
		/// btn閉じる押下時の処理
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn閉じる_Click(object sender, EventArgs e)
		{
			// Close is enabled only outside the edit state; the parser's held file data is
			// released before closing.
			CsvSettingsParser.参照ファイルデータ解放();
			Close(); // このフォームを閉じる
		}
		#endregion

		#region 機能
		/// <summary>
		/// dgvCSV関連付けの設定を行う
		/// </summary>
		private void Setdgv()
		{
			// Replaces the 項目 text column with the call-kind combo column, then fixes widths,
			// keeps データ read-only and disables sorting, since the save stores each item as a grid
			// row position and sorting would reorder the rows.
			try
			{
				setdgvCSV関連付けコンボボックス();

				dgvCSV関連付け.Columns["項目"].Width = 105;
				dgvCSV関連付け.Columns["データ"].Width = 150;

				dgvCSV関連付け.Columns["データ"].ReadOnly = true;

				// ソートを禁止
				dgvCSV関連付け.Columns["項目"].SortMode = DataGridViewColumnSortMode.NotSortable;
				dgvCSV関連付け.Columns["データ"].SortMode = DataGridViewColumnSortMode.NotSortable;

			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// dgvCSV関連付けの設定を行う
		/// </summary>
		private void SetdgvInit()
		{
			// Same column settings without the combo column, for use before intCallStatus is
			// known.
			try
			{
				dgvCSV関連付け.Columns["項目"].Width = 105;
				dgvCSV関連付け.Columns["データ"].Width = 150;

				dgvCSV関連付け.Columns["データ"].ReadOnly = true;

				// ソートを禁止
				dgvCSV関連付け.Columns["項目"].SortMode = DataGridViewColumnSortMode.NotSortable;
				dgvCSV関連付け.Columns["データ"].SortMode = DataGridViewColumnSortMode.NotSortable;

			}
			catch (Exception e)
			{
				throw e;
			}
		}

		/// <summary>
		/// ボタン組合せ遷移メソッド
		/// </summary>
		/// <param name="status">ボタン状態判定(0,1,2)（状態はswitchで直接管理する）</param>
		private void ボタン遷移管理(int status)
		{
			// 0 is view before saving, 1 is view after saving with 編集 enabled, 2 is editing with
			// 登録 and キャンセル enabled and 閉じる disabled; 参照 stays enabled in every state.
			switch (status)
			{
				case 0:
					// (A)確認、新規登録前（＝参照のみ）
					this.dgvCSV関連付け.ReadOnly = true;
					this.dgvCSV関連付け.ForeColor = SystemColors.ControlDarkDark;
					this.btn登録.Enabled = false;
					this.btn編集.Enabled = false;
					this.btnキャンセル.Enabled = false;
					this.btn閉じる.Enabled = true;
					this.btnCSV参照.Enabled = true;
					break;

				case 1:
					// (B)確認、保存後（＝参照のみ）
					this.dgvCSV関連付け.ReadOnly = true;
					this.dgvCSV関連付け.ForeColor = SystemColors.ControlDarkDark;
					this.btn登録.Enabled = false;
					this.btn編集.Enabled = true;
					this.btnキャンセル.Enabled = false;
					this.btn閉じる.Enabled = true;
					this.btnCSV参照.Enabled = true;
					break;

				case 2:
					// (C)編集入力
					this.dgvCSV関連付け.ReadOnly = false;
					this.dgvCSV関連付け.ForeColor = SystemColors.ControlText;
					this.btn登録.Enabled = true;
					this.btn編集.Enabled = false;
					this.btnキャンセル.Enabled = true;
					this.btn閉じる.Enabled = false;
					this.btnCSV参照.Enabled = true;

					// データ列の編集を不許可にする。
					if (this.dgvCSV関連付け != null && this.dgvCSV関連付け.Rows.Count > 0)
					{
						// Keeps the file values read-only even though the grid as a whole is made
						// editable.
						this.dgvCSV関連付け.Columns["データ"].ReadOnly = true;
					}


					break;

				default:
					// 保険
					this.dgvCSV関連付け.ReadOnly = true;
					this.dgvCSV関連付け.ForeColor = SystemColors.ControlDarkDark;
					this.btnキャンセル.Enabled = false;
					this.btn登録.Enabled = false;
					this.btn編集.Enabled = false;
					this.btn閉じる.Enabled = true;
					this.btnCSV参照.Enabled = true;
					break;
			}
		}

		/// <summary>
		/// dgvCSV関連付けのCSV選択コンボボックス項目を生成する
		/// </summary>
		public void setdgvCSV関連付けコンボボックス()
		{
			// Builds a combo column from the list for the current call kind and puts it in place
			// of the bound 項目 column, at the same position and bound to the same field.
			DataGridViewComboBoxColumn rbcol = new DataGridViewComboBoxColumn();
			
			if (intCallStatus == System.Convert.ToInt32(CallKind.tsucho))
			{
				for (int i = 0; i < strdgvコンボボックスリスト.Length; i++)
				{
					rbcol.Items.Add(strdgvコンボボックスリスト[i]);
				}
			}
			else if (intCallStatus == System.Convert.ToInt32(CallKind.impBanking))
			{
				for (int i = 0; i < strdgvコンボボックスリスト_入金.Length; i++)
				{
					rbcol.Items.Add(strdgvコンボボックスリスト_入金[i]);
				}
			}
			else if (intCallStatus == System.Convert.ToInt32(CallKind.furikae))
			{
				for (int i = 0; i < strdgvコンボボックスリスト_振替.Length; i++)
				{
					rbcol.Items.Add(strdgvコンボボックスリスト_振替[i]);
				}
			}
			else
			{
				for (int i = 0; i < strdgvコンボボックスリスト_振替フリー.Length; i++)
				{
					rbcol.Items.Add(strdgvコンボボックスリスト_振替フリー[i]);
				}
			}

			rbcol.DataPropertyName = "項目";

			// Inserting at the old column's index pushes that column one place right; it is then
			// removed by name.
			dgvCSV関連付け.Columns.Insert(dgvCSV関連付け.Columns["項目"].Index, rbcol);
			dgvCSV関連付け.Columns.Remove("項目");

			// Named only after the removal, so Remove("項目") cannot hit the new column.
			rbcol.Name = "項目";
		}


		/// <summary>
		/// この画面の呼び出しが通帳入力画面かネットバンキング入金画面かを設定する
		/// </summary>
		[Browsable(false), Description("呼び出しが通帳入力画面かネットバンキング入金画面か設定します。")]
		public int dialogCallStatus
		{
			set
			{
				// Must be set before the form loads, since Load, Setdgv and save all branch on it.
				intCallStatus = value;
			}
		}

		private void nudFrom_Validated(object sender, EventArgs e)
		{
			// Both spin boxes reload the grid on every text change and on validation, so each
			// arrow step re-reads the sample.
			chgdgvCSV関連付け();
		}

		private void nudTo_Validated(object sender, EventArgs e)
		{
			chgdgvCSV関連付け();
		}

		private void nudFrom_TextChanged(object sender, EventArgs e)
		{
			chgdgvCSV関連付け();
		}

		private void nudTo_TextChanged(object sender, EventArgs e)
		{
			chgdgvCSV関連付け();
		}

		/// <summary>
		/// dgvCSV関連付けを更新する
		/// </summary>
		private void chgdgvCSV関連付け()
		{
			// Re-reads the sample with the current skip counts and keeps labels by position: saved
			// labels first, then the grid's own labels when any first-column cell is non-blank.
			// Ends in the edit state.
			DtCsvColumnToData dt2 = new DtCsvColumnToData();

			int iFrom = 0;
			int iTo = 0;
			bool b = false;

			int.TryParse(nudFrom.Text, out iFrom);
			int.TryParse(nudTo.Text, out iTo);

			// This variant takes no call kind; a null result leaves the grid and button state
			// unchanged.
			dt2 = Utility.CsvSettingsParser.サンプルCSVファイル読み込み_Auto(iFrom, iTo);
			if (dt2 != null)
			{
				dt = dt2;

				if (dt登録データ初期表示 != null && dt登録データ初期表示.Rows.Count > 0)
				{
					for (int l = 0; l < dt.Rows.Count; l++)
					{
						if (l >= dt登録データ初期表示.Rows.Count)
						{
							break;
						}
						dt.Rows[l]["項目"] = dt登録データ初期表示.Rows[l]["項目"].ToString();
					}
				}


				if (dgvCSV関連付け != null && dgvCSV関連付け.Rows.Count > 0)
				{
					for (int l = 0; l < dgvCSV関連付け.Rows.Count; l++)
					{
						// One non-blank label is enough for the grid's current labels to replace
						// the saved ones, so edits made before changing the counts survive.
						if(dgvCSV関連付け.Rows[l].Cells[0].Value.ToString() != "") 
						{
							b = true;
							break;
						}
					}

					if (b)
					{
						for (int l = 0; l < dt.Rows.Count; l++)
						{
							if (l >= dgvCSV関連付け.Rows.Count)
							{
								break;
							}
							// Copied by position up to the shorter of the two tables.
							dt.Rows[l]["項目"] = dgvCSV関連付け.Rows[l].Cells[0].Value.ToString();
						}
					}
				}

				dgvCSV関連付け.DataSource = dt;
				// New snapshot for Cancel, then Setdgv rebuilds the combo column after rebinding.
				copyDataTable = (DtCsvColumnToData)dt.Copy();
				Setdgv();

				// ボタンの状態を編集遷移（C)
				ボタン遷移管理(2);
			}
		}



		#endregion
		#endregion
	}
}
