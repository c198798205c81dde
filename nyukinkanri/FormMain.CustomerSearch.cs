/*
 * Fills, clears and filters the customer detail panel and the customer grid dgv顧客リスト on the main
 * form. The detail methods first seed the date boxes from the first row of dTable作業有効, whose
 * 処理開始年月 and 処理終了年月 are read as yyyyMM text. They then copy one grid row's cells into the text,
 * check, date and combo boxes. The search hides rows whose monthly payment table has no scheduled
 * date in a range, restripes the shown rows and loads the first match; show-all undoes this. The
 * kana jump selects a matching visible row through 顧客選択, and two helpers build blank-first day and
 * month combo lists.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using formCustomForm;
using Microsoft.VisualBasic;
using System.Globalization;
using ctlKingakuText;
using ctlDateTextBox;

namespace nyukinkanri
{
	/// <summary>
	/// メイン画面
	/// </summary>
	public partial class FormMain : formCustomForm.formCustomForm
	{
		/// <summary>
		/// 顧客詳細情報の設定（一覧欄の選択項目）
		/// </summary>
		private void 顧客詳細情報設定()
		{
			//未納額
			int int未納額 = 0;
			//過誤納額
			int int過誤納額 = 0;

			//表示データが無い場合は処理を抜ける
			if (dgv顧客リスト.Rows.Count <= 0)
			{
				// Returning here leaves the panel as it was; past this point every read goes
				// through CurrentRow and each cell's Value, so a current row must exist.
				return;
			}

			//月末日
			string s月末日 = DateTime.DaysInMonth(
				Convert.ToInt32(dTable作業有効.Rows[0]["処理終了年月"].ToString().Substring(0, 4)),
				Convert.ToInt32(dTable作業有効.Rows[0]["処理終了年月"].ToString().Substring(4, 2))).ToString().PadLeft(2, '0');

			// The month-end day is DaysInMonth of the year in characters 0-3 and the month in
			// characters 4-5 of 処理終了年月, padded to two digits; for a month part of 04 it is 30, so
			// the end date becomes that yyyyMM text plus "30".
			dtp初回入金年月日.Text2 = dTable作業有効.Rows[0]["処理開始年月"].ToString() + "01";
			dtp最終入金年月日.Text2 = dTable作業有効.Rows[0]["処理終了年月"].ToString() + s月末日;

			//ここから下記は　初回入金　や　最終入金　などの日付の設定部分
			dtp初回入金年月日.Text2 = "";
			// The first and final payment boxes stay blank unless the row holds scheduled payment
			// dates, which are applied further down.
			dtp最終入金年月日.Text2 = "";
			// Join and leave boxes default to the first and last day of the processing period; the
			// row's own dates replace them only when those cells are non-empty.
			dtp入会年月日.Text2 = dTable作業有効.Rows[0]["処理開始年月"].ToString() + "01";
			dtp退会年月日.Text2 = dTable作業有効.Rows[0]["処理終了年月"].ToString() + s月末日;

			// 行変更時の表示用　登録済み情報の表示　
			txb管理番号.Text = dgv顧客リスト.CurrentRow.Cells["管理番号"].Value.ToString();
			txb顧客名.Text = dgv顧客リスト.CurrentRow.Cells["顧客表示名"].Value.ToString();
			txb顧客名カナ.Text = dgv顧客リスト.CurrentRow.Cells["顧客表示名カナ"].Value.ToString();
			txb住所１.Text = dgv顧客リスト.CurrentRow.Cells["住所１"].Value.ToString();
			txb住所２.Text = dgv顧客リスト.CurrentRow.Cells["住所２"].Value.ToString();
			txb担当者名.Text = dgv顧客リスト.CurrentRow.Cells["担当者"].Value.ToString();
			txb担当部署名.Text = dgv顧客リスト.CurrentRow.Cells["部署"].Value.ToString();
			txb電話番号.Text = dgv顧客リスト.CurrentRow.Cells["電話番号"].Value.ToString();
			txb郵便番号１.Text = dgv顧客リスト.CurrentRow.Cells["郵便番号１"].Value.ToString();
			txb郵便番号２.Text = dgv顧客リスト.CurrentRow.Cells["郵便番号２"].Value.ToString();
			txb連絡先電話番号.Text = dgv顧客リスト.CurrentRow.Cells["連絡先電話番号"].Value.ToString();
			txbＦＡＸ番号.Text = dgv顧客リスト.CurrentRow.Cells["ＦＡＸ番号"].Value.ToString();
			txbメールアドレス.Text = dgv顧客リスト.CurrentRow.Cells["メールアドレス"].Value.ToString();
			txbメモ.Text = dgv顧客リスト.CurrentRow.Cells["メモ"].Value.ToString();
			txb月会費.Text = dgv顧客リスト.CurrentRow.Cells["月会費金額"].Value.ToString();
			// A fee amount that is non-blank after trimming ticks its check box, so a value of
			// only spaces leaves the box unticked.
			if (!txb月会費.Text.Trim().Equals(""))
			{
				this.ckb月会費.Checked = true;
			}
			else
			{
				this.ckb月会費.Checked = false;
			}

			txb年会費.Text = dgv顧客リスト.CurrentRow.Cells["年会費金額"].Value.ToString();
			if (!txb年会費.Text.Trim().Equals(""))
			{
				this.ckb年会費.Checked = true;
			}
			else
			{
				this.ckb年会費.Checked = false;
			}
			// The join date box is shown only when a join date is stored; when hidden it still
			// holds the period-start default set above.
			if (!dgv顧客リスト.CurrentRow.Cells["入会年月日"].Value.ToString().Equals(""))
			{
				this.ckb入会日.Checked = true;
				this.dtp入会年月日.Visible = true;
				this.dtp入会年月日.Text2 = dgv顧客リスト.CurrentRow.Cells["入会年月日"].Value.ToString();
			}
			else
			{
				this.ckb入会日.Checked = false;
				this.dtp入会年月日.Visible = false;
			}
			if (!dgv顧客リスト.CurrentRow.Cells["退会年月日"].Value.ToString().Equals(""))
			{
				this.ckb退会日.Checked = true;
				this.dtp退会年月日.Visible = true;
				this.dtp退会年月日.Text2 = dgv顧客リスト.CurrentRow.Cells["退会年月日"].Value.ToString();
			}
			else
			{
				this.ckb退会日.Checked = false;
				this.dtp退会年月日.Visible = false;
			}
			// An empty scheduled-date cell leaves the matching payment date box blank, as set
			// above.
			if (!dgv顧客リスト.CurrentRow.Cells["初回入金予定年月日"].Value.ToString().Equals(""))
			{
				dtp初回入金年月日.Text2 = dgv顧客リスト.CurrentRow.Cells["初回入金予定年月日"].Value.ToString();
			}

			if (!dgv顧客リスト.CurrentRow.Cells["最終入金予定年月日"].Value.ToString().Equals(""))
			{
				dtp最終入金年月日.Text2 = dgv顧客リスト.CurrentRow.Cells["最終入金予定年月日"].Value.ToString();
			}

			// This test does not trim, so a fee text of only spaces counts as present here and
			// copies 最終回金額 even though the fee check box is off.
			if (!string.IsNullOrEmpty(txb月会費.Text))
			{
				txb月会費最終回金額.Text = dgv顧客リスト.CurrentRow.Cells["最終回金額"].Value.ToString();
			}
			else
			{
				txb月会費最終回金額.Text = "";
			}

			cmb月会費入金日.Text = dgv顧客リスト.CurrentRow.Cells["月会費入金日"].Value.ToString();
			cmb年会費入金月.Text = dgv顧客リスト.CurrentRow.Cells["年会費入金月"].Value.ToString();
			cmb年会費入金日.Text = dgv顧客リスト.CurrentRow.Cells["年会費入金日"].Value.ToString();

			//ユニーク名称
			if (!dgv顧客リスト.CurrentRow.Cells["ユニーク名称"].Value.ToString().Trim().Equals(""))
			{
				txbユニーク名称.Text = dgv顧客リスト.CurrentRow.Cells["ユニーク名称"].Value.ToString();
			}
			else
			{
				txbユニーク名称.Text = "";
			}


			// Slashes are removed, so a stored date written yyyy/MM/dd is shown as yyyyMMdd.
			txb最終入金日.Text = dgv顧客リスト.CurrentRow.Cells["最終入金年月日"].Value.ToString().Replace("/", string.Empty);
			// PadLeft(1, '0') turns an empty cell into "0", so Convert.ToInt32 gives 0 rather than
			// throwing; the round trip through int also drops leading zeros, so "0500" is shown as
			// "500".
			int未納額 = Convert.ToInt32(dgv顧客リスト.CurrentRow.Cells["前年未納金額"].Value.ToString().PadLeft(1, '0'));
			txb未納額計.Text = int未納額.ToString();
			int過誤納額 = Convert.ToInt32(dgv顧客リスト.CurrentRow.Cells["前年過誤納金額"].Value.ToString().PadLeft(1, '0'));
			txb過誤納額.Text = int過誤納額.ToString();
			
		}

		/// <summary>
		/// 顧客詳細情報の設定（オーバーロード）
		/// </summary>
		/// <param name="index">表示中の行</param>
		private void 顧客詳細情報設定(int index)
		{
			//未納額
			int int未納額 = 0;
			//過誤納額
			int int過誤納額 = 0;

			//月末日
			string s月末日 = DateTime.DaysInMonth(
				Convert.ToInt32(dTable作業有効.Rows[0]["処理終了年月"].ToString().Substring(0, 4)),
				Convert.ToInt32(dTable作業有効.Rows[0]["処理終了年月"].ToString().Substring(4, 2))).ToString().PadLeft(2, '0');

			dtp初回入金年月日.Text2 = dTable作業有効.Rows[0]["処理開始年月"].ToString() + "01";
			dtp最終入金年月日.Text2 = dTable作業有効.Rows[0]["処理終了年月"].ToString() + s月末日;

			//ここから下記は　初回入金　や　最終入金　などの日付の設定部分
			dtp初回入金年月日.Text2 = "";
			dtp最終入金年月日.Text2 = "";
			dtp入会年月日.Text2 = dTable作業有効.Rows[0]["処理開始年月"].ToString() + "01";
			dtp退会年月日.Text2 = dTable作業有効.Rows[0]["処理終了年月"].ToString() + s月末日;

			// 行変更時の表示用　登録済み情報の表示　
			txb管理番号.Text = dgv顧客リスト.Rows[index].Cells["管理番号"].Value.ToString();
			txb顧客名.Text = dgv顧客リスト.Rows[index].Cells["顧客表示名"].Value.ToString();
			txb顧客名カナ.Text = dgv顧客リスト.Rows[index].Cells["顧客表示名カナ"].Value.ToString();
			txb住所１.Text = dgv顧客リスト.Rows[index].Cells["住所１"].Value.ToString();
			txb住所２.Text = dgv顧客リスト.Rows[index].Cells["住所２"].Value.ToString();
			txb担当者名.Text = dgv顧客リスト.Rows[index].Cells["担当者"].Value.ToString();
			txb担当部署名.Text = dgv顧客リスト.Rows[index].Cells["部署"].Value.ToString();
			txb電話番号.Text = dgv顧客リスト.Rows[index].Cells["電話番号"].Value.ToString();
			txb郵便番号１.Text = dgv顧客リスト.Rows[index].Cells["郵便番号１"].Value.ToString();
			txb郵便番号２.Text = dgv顧客リスト.Rows[index].Cells["郵便番号２"].Value.ToString();
			txb連絡先電話番号.Text = dgv顧客リスト.Rows[index].Cells["連絡先電話番号"].Value.ToString();
			txbＦＡＸ番号.Text = dgv顧客リスト.Rows[index].Cells["ＦＡＸ番号"].Value.ToString();
			txbメールアドレス.Text = dgv顧客リスト.Rows[index].Cells["メールアドレス"].Value.ToString();
			txbメモ.Text = dgv顧客リスト.Rows[index].Cells["メモ"].Value.ToString();
			txb月会費.Text = dgv顧客リスト.Rows[index].Cells["月会費金額"].Value.ToString();
			if (!txb月会費.Text.Trim().Equals(""))
			{
				this.ckb月会費.Checked = true;
			}
			else
			{
				this.ckb月会費.Checked = false;
			}

			txb年会費.Text = dgv顧客リスト.Rows[index].Cells["年会費金額"].Value.ToString();
			if (!txb年会費.Text.Trim().Equals(""))
			{
				this.ckb年会費.Checked = true;
			}
			else
			{
				this.ckb年会費.Checked = false;
			}
			if (!dgv顧客リスト.Rows[index].Cells["入会年月日"].Value.ToString().Equals(""))
			{
				this.ckb入会日.Checked = true;
				this.dtp入会年月日.Visible = true;
				this.dtp入会年月日.Text2 = dgv顧客リスト.Rows[index].Cells["入会年月日"].Value.ToString();
			}
			else
			{
				this.ckb入会日.Checked = false;
				this.dtp入会年月日.Visible = false;
			}
			if (!dgv顧客リスト.Rows[index].Cells["退会年月日"].Value.ToString().Equals(""))
			{
				this.ckb退会日.Checked = true;
				this.dtp退会年月日.Visible = true;
				this.dtp退会年月日.Text2 = dgv顧客リスト.Rows[index].Cells["退会年月日"].Value.ToString();
			}
			else
			{
				this.ckb退会日.Checked = false;
				this.dtp退会年月日.Visible = false;
			}
			if (!dgv顧客リスト.Rows[index].Cells["初回入金予定年月日"].Value.ToString().Equals(""))
			{
				dtp初回入金年月日.Text2 = dgv顧客リスト.Rows[index].Cells["初回入金予定年月日"].Value.ToString();
			}

			if (!dgv顧客リスト.Rows[index].Cells["最終入金予定年月日"].Value.ToString().Equals(""))
			{
				dtp最終入金年月日.Text2 = dgv顧客リスト.Rows[index].Cells["最終入金予定年月日"].Value.ToString();
			}
			// Here the combo boxes are set before the final-payment amount, the reverse of the
			// parameterless version; each field is independent, so the order does not change the
			// result.
			cmb月会費入金日.Text = dgv顧客リスト.Rows[index].Cells["月会費入金日"].Value.ToString();
			cmb年会費入金月.Text = dgv顧客リスト.Rows[index].Cells["年会費入金月"].Value.ToString();
			cmb年会費入金日.Text = dgv顧客リスト.Rows[index].Cells["年会費入金日"].Value.ToString();
			if (!string.IsNullOrEmpty(txb月会費.Text))
			{
				txb月会費最終回金額.Text = dgv顧客リスト.Rows[index].Cells["最終回金額"].Value.ToString();
			}
			else
			{
				txb月会費最終回金額.Text = "";
			}

			//ユニーク名称
			if (!dgv顧客リスト.Rows[index].Cells["ユニーク名称"].Value.ToString().Trim().Equals(""))
			{
				txbユニーク名称.Text = dgv顧客リスト.Rows[index].Cells["ユニーク名称"].Value.ToString();
			}
			else
			{
				txbユニーク名称.Text = "";
			}

			txb最終入金日.Text = dgv顧客リスト.Rows[index].Cells["最終入金年月日"].Value.ToString().Replace("/", string.Empty);
			int未納額 = Convert.ToInt32(dgv顧客リスト.Rows[index].Cells["前年未納金額"].Value.ToString().PadLeft(1, '0'));
			txb未納額計.Text = int未納額.ToString();
			int過誤納額 = Convert.ToInt32(dgv顧客リスト.Rows[index].Cells["前年過誤納金額"].Value.ToString().PadLeft(1, '0'));
			txb過誤納額.Text = int過誤納額.ToString();

		}

		/// <summary>
		/// 顧客一覧検索クリア用ボタンの処理
		/// </summary>
		/// <param name="flag">有効にする場合はtrue</param>
		private void 顧客一覧検索ボタン状態変更処理(bool flag)
		{
			// The symbol/alphanumeric button and the ten kana-row buttons are enabled or disabled
			// together.
			this.btn記号英数.Enabled = flag;
			this.btnあ.Enabled = flag;
			this.btnか.Enabled = flag;
			this.btnさ.Enabled = flag;
			this.btnた.Enabled = flag;
			this.btnな.Enabled = flag;
			this.btnは.Enabled = flag;
			this.btnま.Enabled = flag;
			this.btnや.Enabled = flag;
			this.btnら.Enabled = flag;
			this.btnわ.Enabled = flag;
		}

		/// <summary>
		/// 顧客名カナにて顧客リストジャンプ
		/// </summary>
		/// <param name="str">カナ表示名</param>
		private bool 顧客リストジャンプ(String str)
		{
			// btag reports whether a row was found and selected; it stays false when nothing is
			// displayed or no visible row matches.
			bool btag = false;

			try
			{
				// The grid reports -1 here when no row is displayed, for example when it is empty
				// or every row is hidden, and then nothing is moved.
				if (dgv顧客リスト.FirstDisplayedScrollingRowIndex != -1)
				{
					// An empty str jumps to the first visible row; otherwise each character is
					// tried in order, and the first one that starts some visible row's kana name
					// wins, so for "かき" rows starting with か are tried before rows starting with
					// き.
					char[] cstr = str.ToCharArray();

					//押下キーに一致するカナから移動する
					if (cstr.Length.Equals(0))
					{
						//全表示から開始
						for (int i = 0; i < dgv顧客リスト.Rows.Count; i++)
						{
							//表示されている行だけチェック
							if (dgv顧客リスト.Rows[i].Visible.Equals(true))
							{
								// Scrolling, selecting and setting the current cell come before
								// 顧客選択(i), which is handed the same row index.
								dgv顧客リスト.FirstDisplayedScrollingRowIndex = i;
								//文字列検索・移動
								dgv顧客リスト.Rows[i].Selected = true;
								dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", i];
								顧客選択(i);
								btag = true;
								break;
							}
						}
					}
					else
					{
						//カナのつながりを考慮
						for (int j = 0; j < cstr.Length; j++)
						{
							// Each character is matched on its own rather than the whole string;
							// with IgnoreKanaType and IgnoreWidth, "か" also matches names
							// beginning with "カ" or half-width "ｶ".
							string kana = cstr[j].ToString();
							//文字列の比較を行うためのCompareInfoを取得する
							CompareInfo ci = CultureInfo.CurrentCulture.CompareInfo;

							if (dgv顧客リスト.Rows.Count > 0)
							{
								//文字列で開始されているかを調べる
								//「IgnoreKanaType」は区別しない
								for (int i = 0; i < dgv顧客リスト.Rows.Count; i++)
								{
									//														対象文字列	検索する文字列
									if (ci.IsPrefix(dgv顧客リスト.Rows[i].Cells["顧客表示名カナ"].Value.ToString(), kana, (CompareOptions.IgnoreKanaType | CompareOptions.IgnoreWidth)))
									{
										//表示されている行だけチェック
										if (dgv顧客リスト.Rows[i].Visible.Equals(true))
										{
											// A matching row that is hidden is skipped and the
											// scan goes on to later rows.
											dgv顧客リスト.FirstDisplayedScrollingRowIndex = i;
											//文字列検索・移動
											dgv顧客リスト.Rows[i].Selected = true;
											dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", i];
											顧客選択(i);
											btag = true;
											break;
										}
									}
								}
							}
							//１件ヒットしたらループを抜ける
							if (btag)
								break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
			// False means no row was selected and the grid was left as it was.
			return btag;
		}

		/// <summary>
		/// 顧客一覧ソート処理
		/// </summary>
		private void 顧客一覧ソート処理()
		{
			// Columns are chosen by position 1 to 3, so reordering the grid's columns changes
			// which ones sort when their header is clicked.
			dgv顧客リスト.Columns[1].SortMode = DataGridViewColumnSortMode.Automatic;
			dgv顧客リスト.Columns[2].SortMode = DataGridViewColumnSortMode.Automatic;
			dgv顧客リスト.Columns[3].SortMode = DataGridViewColumnSortMode.Automatic;
		}

		/// <summary>
		/// 顧客一覧検索処理
		/// </summary>
		/// <param name="fromDate">検索開始年月日</param>
		/// <param name="toDate">検索終了年月日</param>
		private void 顧客一覧検索処理(string fromDate,string toDate)
		{
			int len;
			string dateCell1;
			string dateCell2;
			string dateCell3;

			// selectRowNo stays -1 until the first shown row has been loaded into the panel;
			// rowCount counts shown rows so that the striping follows only visible rows.
			int selectRowNo = -1;
			int rowCount = 0;

			bool isJoken1;

			//選択をクリアしておく
			dgv顧客リスト.ClearSelection();
			// The first matching row below becomes the selected one (selectRowNo).
			dgv顧客リスト.CurrentCell = null;

			//条件で表示しない時は消したい
			for (int i = 0; i < dgv顧客リスト.Rows.Count; i++)
			{
				isJoken1 = false;

				// The cell must hold a Utility.DtKokyakuTsukiNyukin; a row whose monthly table is
				// empty is never visited by the inner loop and is hidden here.
				len = ((Utility.DtKokyakuTsukiNyukin)dgv顧客リスト.Rows[i].Cells["月別入金情報"].Value).Rows.Count;
				if (len == 0)
				{
					dgv顧客リスト.Rows[i].Visible = false;
				}

				for (int j = 0; j < len; j++)
				{
					// Each monthly row carries three scheduled dates, and any one of them falling
					// inside the range marks the customer as matching. Slashes are removed and the
					// text is compared against fromDate and toDate character by character, which
					// orders correctly for equal-length zero-padded digit strings such as
					// yyyyMMdd.
					dateCell1 = ((Utility.DtKokyakuTsukiNyukin)dgv顧客リスト.Rows[i].Cells["月別入金情報"].Value).Rows[j]["入金予定年月日１"].ToString();
					dateCell2 = ((Utility.DtKokyakuTsukiNyukin)dgv顧客リスト.Rows[i].Cells["月別入金情報"].Value).Rows[j]["入金予定年月日２"].ToString();
					dateCell3 = ((Utility.DtKokyakuTsukiNyukin)dgv顧客リスト.Rows[i].Cells["月別入金情報"].Value).Rows[j]["入金予定年月日３"].ToString();

					//文字列比較により開始月と終了月を満たしているか確認する
					if (String.Compare(dateCell1.Replace("/",""), fromDate) >= 0 && String.Compare(dateCell1.Replace("/", ""), toDate) <= 0)
					{
						isJoken1 = true;
					}
					if (String.Compare(dateCell2.Replace("/", ""), fromDate) >= 0 && String.Compare(dateCell2.Replace("/", ""), toDate) <= 0)
					{
						isJoken1 = true;
					}
					if (String.Compare(dateCell3.Replace("/", ""), fromDate) >= 0 && String.Compare(dateCell3.Replace("/", ""), toDate) <= 0)
					{
						isJoken1 = true;
					}

					// A row is shown at its first matching month (the break below stops there) and
					// hidden after its last month when none matches.
					if (isJoken1 || j == len - 1)
					{
						dgv顧客リスト.Rows[i].Visible = isJoken1;
					}

					if (isJoken1)
					{
						//検索後、最初に表示されている行を選択状態にし表示しコードBoxへセットする
						if (selectRowNo == -1)
						{
							// The first match becomes the current cell, and 顧客詳細情報設定() then fills
							// the panel from that CurrentRow.
							dgv顧客リスト.Rows[i].Selected = true;
							dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", i];
							顧客詳細情報設定();
							selectRowNo = i;
						}
						//１行置きに背景色を切り替え
						if (rowCount % 2 == 0)
						{
							// Stripes follow rowCount rather than i, so if rows 0, 3 and 4 are the
							// shown rows they get White, LemonChiffon and White.
							dgv顧客リスト.Rows[i].DefaultCellStyle.BackColor = Color.White;
						}
						else
						{
							dgv顧客リスト.Rows[i].DefaultCellStyle.BackColor = Color.LemonChiffon;
						}
						rowCount++;
						// Once a row is shown its remaining months are not checked.
						break;
					}
				}
			}
		}

		/// <summary>
		/// 顧客一覧行全表示処理
		/// </summary>
		private void 顧客一覧行全表示()
		{
			//表示データが無い場合は処理を抜ける
			if (dgv顧客リスト.Rows.Count == 0)
			{
				return;
			}

			//全行を表示にしておく
			for (int i = 0; i < dgv顧客リスト.Rows.Count; i++)
			{
				// Every row becomes visible here, so stripes can follow the row index directly.
				dgv顧客リスト.Rows[i].Visible = true;

				//行背景色を設定
				if (i % 2 == 0)
				{
					dgv顧客リスト.Rows[i].DefaultCellStyle.BackColor = Color.White;
				}
				else
				{
					dgv顧客リスト.Rows[i].DefaultCellStyle.BackColor = Color.LemonChiffon;
				}
			}

			//右情報欄に表示
			if (dgv顧客リスト.CurrentRow == null)
			{
				// The panel is filled only when there is no current row, for example after a
				// search that matched nothing; otherwise the existing selection and panel are
				// kept.
				dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", dgv顧客リスト.Rows.GetFirstRow(DataGridViewElementStates.Displayed)];
				dgv顧客リスト.Rows[0].Selected = true;
				顧客詳細情報設定();
			}
		}

		/// <summary>
		/// 顧客リスト情報詳細クリア設定
		/// </summary>
		private void 顧客詳細情報クリア設定()
		{
			//月末日
			string s月末日 = DateTime.DaysInMonth(
				Convert.ToInt32(dTable作業有効.Rows[0]["処理終了年月"].ToString().Substring(0, 4)),
				Convert.ToInt32(dTable作業有効.Rows[0]["処理終了年月"].ToString().Substring(4, 2))).ToString().PadLeft(2, '0');

			dtp初回入金年月日.Text2 = dTable作業有効.Rows[0]["処理開始年月"].ToString() + "01";
			dtp最終入金年月日.Text2 = dTable作業有効.Rows[0]["処理終了年月"].ToString() + s月末日;

			//ここから下記は　初回入金　や　最終入金　などの日付の設定部分
			dtp初回入金年月日.Text2 = "";
			dtp最終入金年月日.Text2 = "";
			// The join and leave boxes get the period defaults even though both are hidden below,
			// so ticking a date check box would start from the period bounds.
			dtp入会年月日.Text2 = dTable作業有効.Rows[0]["処理開始年月"].ToString() + "01";
			dtp退会年月日.Text2 = dTable作業有効.Rows[0]["処理終了年月"].ToString() + s月末日;

			// 行変更時の表示用　登録済み情報の表示　
			txb管理番号.Text = "";
			txb顧客名.Text = "";
			txb顧客名カナ.Text = "";
			txb住所１.Text = "";
			txb住所２.Text = "";
			txb担当者名.Text = "";
			txb担当部署名.Text = "";
			txb電話番号.Text = "";
			txb郵便番号１.Text = "";
			txb郵便番号２.Text = "";
			txb連絡先電話番号.Text = "";
			txbＦＡＸ番号.Text = "";
			txbメールアドレス.Text = "";
			txbメモ.Text = "";
			txb月会費.Text = "";
			this.ckb月会費.Checked = false;
			txb年会費.Text = "";
			this.ckb年会費.Checked = false;
			this.ckb入会日.Checked = false;
			this.dtp入会年月日.Visible = false;
			this.ckb退会日.Checked = false;
			this.dtp退会年月日.Visible = false;
			cmb月会費入金日.Text = "";
			cmb年会費入金月.Text = "";
			cmb年会費入金日.Text = "";
			txb月会費最終回金額.Text = "";
			//ユニーク名称
			txbユニーク名称.Text = "";
			txb未納額計.Text = "";
			txb過誤納額.Text = "";
			txb最終入金日.Text = "";
		}

		/// <summary>
		/// 日コンボボックスの作成処理
		/// </summary>
		/// <param name="cmb">ComboBoxオブジェクト</param>
		private void 日コンボボックス作成(ComboBox cmb)
		{
			// Clearing first makes the builder repeatable. The blank item at index 0 is selected
			// by default, and "1" to "31" follow, so an item's index equals its day number.
			cmb.Items.Clear();
			cmb.Items.Add("");
			for (int i = 1; i <= 31; i++)
			{
				cmb.Items.Add(i.ToString());
			}
			cmb.SelectedIndex = 0;
			// DropDownList limits the combo box to the listed items, so no free text can be typed.
			cmb.DropDownStyle = ComboBoxStyle.DropDownList;
		}

		/// <summary>
		/// 月コンボボックスの作成処理
		/// </summary>
		/// <param name="cmb">ComboBoxオブジェクト</param>
		private void 月コンボボックス作成(ComboBox cmb)
		{
			// Same layout as the day list but with "1" to "12", so an item's index equals its
			// month number.
			cmb.Items.Clear();
			cmb.Items.Add("");
			for (int i = 1; i <= 12 ; i++)
			{
				cmb.Items.Add(i.ToString());
			}
			cmb.SelectedIndex = 0;
			cmb.DropDownStyle = ComboBoxStyle.DropDownList;
		}

	}
}
