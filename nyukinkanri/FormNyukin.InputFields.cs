/*
 * Switches the payment-schedule (入金予定) and payment-record (入金実績) input controls of FormNyukin
 * between enabled, disabled and read-only according to the 業態区分 string "0", "1" or "2". It also
 * fills the account and 業態 combo boxes and handles the clear buttons and Validated events of the
 * input rows. The disabling routines are expected to run before the enabling ones: 入金予定入力項目有効化ラジオ用
 * first disables and locks every schedule control, then opens only those its 区分 needs. Both combo
 * builders put a blank entry at index 0, unless the account file fails to load, and the clear
 * buttons and Validated handlers reset to that index. The state shared across these members is
 * dt業態, dt入金処理設定, the bol入金仕訳摘要 flags and bol全クリアフラグ.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.IO;
using Utility;
using formCustomForm;


namespace nyukinkanri
{
    public partial class FormNyukin : Form
    {
        #region 入金予定に関する処理

        /// <summary>
        /// 入金予定の項目活性化処理(業態区分がクリックされたとき)
        /// </summary>
        /// <param name="GyoumuKbn">業態区分</param>
        private void 入金予定入力項目有効化ラジオ用(string GyoumuKbn)
        {
            // Everything is disabled first. Because "" matches neither "0" nor "1"/"2" in
            // 入金予定入力項目読取無効化, all nine schedule amount and summary boxes are also made read-only,
            // so the branches below only open what the chosen 区分 uses; any other 区分 value leaves
            // the whole schedule area locked.
            入金予定入力項目使用無効化();
            入金予定入力項目読取無効化("");

            // 区分 "0" uses only the 臨時 date and amount, while the monthly and yearly fee controls
            // stay disabled and read-only.
            if (GyoumuKbn.Equals("0"))
            {
                this.dtp入金予定日月会費.Enabled = false;		// 会費入金予定
                this.dtp入金予定日年会費.Enabled = false;

                this.dtp入金予定日臨時.Enabled = true;	        // 給与収入入金予定

                this.txb入金予定金額月会費.Enabled = false;		// 会費入金予定額
                this.txb入金予定金額年会費.Enabled = false;
                this.txb入金予定金額臨時.Enabled = true;	    // 給与収入入金予定額

                this.txb入金予定金額月会費.ReadOnly = true;		// 会費入金予定額
                this.txb入金予定金額年会費.ReadOnly = true;
                this.txb入金予定金額臨時.ReadOnly = false;	    // 給与収入入金予定額
            }
            else if (GyoumuKbn.Equals("1") || GyoumuKbn.Equals("2"))
            {
                // For "1" and "2", the date and amount of rows 01–03 are enabled; the summary and
                // sales-date controls are enabled only for "1".
                this.dtp入金予定日０１.Enabled = true;	    // 代理見積入金予定
                this.dtp入金予定日０２.Enabled = true;	    // 一般楽宿入金予定
                this.dtp入金予定日０３.Enabled = true;	    // 個人楽宿入金予定

                this.txb入金予定金額０１.Enabled = true;	// 代理見積入金予定額
                this.txb入金予定金額０２.Enabled = true;	// 一般楽宿入金予定額
                this.txb入金予定金額０３.Enabled = true;	// 個人楽宿入金予定額

                if (GyoumuKbn.Equals("1"))              // 代理見積の場合は使用     ★第二バージョンで追加★
                {
                    this.txb仕訳摘要０１.Enabled = true;	// 代理見積入金予定摘要
                    this.txb仕訳摘要０２.Enabled = true;	// 一般楽宿入金予定摘要
                    this.txb仕訳摘要０３.Enabled = true;	// 個人楽宿入金予定摘要

                    this.dtp売上日０１.Enabled = true;	    // 代理見積売上日
                    this.dtp売上日０２.Enabled = true;	    // 一般楽宿売上日
                    this.dtp売上日０３.Enabled = true;	    // 個人楽宿売上日
                }

                // ReadOnly is cleared for both "1" and "2", but with "2" the 仕訳摘要 boxes were not
                // enabled above, so they stay disabled.
                this.txb入金予定金額０１.ReadOnly = false;	// 代理見積入金予定額
                this.txb入金予定金額０２.ReadOnly = false;	// 一般楽宿入金予定額
                this.txb入金予定金額０３.ReadOnly = false;	// 個人楽宿入金予定額

                this.txb仕訳摘要０１.ReadOnly = false;	// 代理見積入金予定摘要
                this.txb仕訳摘要０２.ReadOnly = false;	// 一般楽宿入金予定摘要
                this.txb仕訳摘要０３.ReadOnly = false;	// 個人楽宿入金予定摘要
            }
        }


        /// <summary>
        /// 入金予定の読み取り可能有効化処理(現在、入力されている業態区分により、読み取り可能フラグを設定)
        /// </summary>
        /// <param name="GyoumuKbn">業態区分</param>
        private void 入金予定入力項目読取有効化(string GyoumuKbn)
        {
            // Only clears ReadOnly for the given 区分 and never touches Enabled, so a disabled
            // control stays unusable. For "0" only the 臨時 amount is unlocked, not the monthly or
            // yearly ones; any other value changes nothing.
            if (GyoumuKbn.Equals("0"))
            {
                this.txb入金予定金額臨時.ReadOnly = false;	    // 給与収入入金予定額
            }
            else if (GyoumuKbn.Equals("1") || GyoumuKbn.Equals("2"))
            {
                this.txb入金予定金額０１.ReadOnly = false;	    // 代理見積入金予定額
                this.txb入金予定金額０２.ReadOnly = false;	    // 一般楽宿入金予定額
                this.txb入金予定金額０３.ReadOnly = false;	    // 個人楽宿入金予定額

                this.txb仕訳摘要０１.ReadOnly = false;	    // 代理見積入金予定摘要
                this.txb仕訳摘要０２.ReadOnly = false;	    // 一般楽宿入金予定摘要
                this.txb仕訳摘要０３.ReadOnly = false;	    // 個人楽宿入金予定摘要
            }
        }


        /// <summary>
        /// 入金予定の読み取り可能無効化処理(現在、入力されている業態区分により、読み取り可能フラグを設定)
        /// </summary>
        /// <param name="GyoumuKbn">業態区分</param>
        private void 入金予定入力項目読取無効化(string GyoumuKbn)
        {
            // Unlike its counterpart, "0" here also locks the monthly and yearly amounts. Any
            // value other than "0", "1" or "2", such as the "" passed from 入金予定入力項目有効化ラジオ用, locks
            // all nine amount and summary boxes of both groups.
            if (GyoumuKbn.Equals("0"))
            {
                this.txb入金予定金額月会費.ReadOnly = true;		//会費入金予定額
                this.txb入金予定金額年会費.ReadOnly = true;
                this.txb入金予定金額臨時.ReadOnly = true;	    //給与収入入金予定額
            }
            else if (GyoumuKbn.Equals("1") || GyoumuKbn.Equals("2"))
            {
                this.txb入金予定金額０１.ReadOnly = true;	// 代理見積入金予定額
                this.txb入金予定金額０２.ReadOnly = true;	// 一般楽宿入金予定額
                this.txb入金予定金額０３.ReadOnly = true;	// 個人楽宿入金予定額

                this.txb仕訳摘要０１.ReadOnly = true;	// 代理見積入金予定摘要
                this.txb仕訳摘要０２.ReadOnly = true;	// 一般楽宿入金予定摘要
                this.txb仕訳摘要０３.ReadOnly = true;	// 個人楽宿入金予定摘要
            }
            else
            {
                this.txb入金予定金額月会費.ReadOnly = true;		//会費入金予定額
                this.txb入金予定金額年会費.ReadOnly = true;
                this.txb入金予定金額臨時.ReadOnly = true;	    //給与収入入金予定額

                this.txb入金予定金額０１.ReadOnly = true;	// 代理見積入金予定額
                this.txb入金予定金額０２.ReadOnly = true;	// 一般楽宿入金予定額
                this.txb入金予定金額０３.ReadOnly = true;	// 個人楽宿入金予定額

                this.txb仕訳摘要０１.ReadOnly = true;	// 代理見積入金予定摘要
                this.txb仕訳摘要０２.ReadOnly = true;	// 一般楽宿入金予定摘要
                this.txb仕訳摘要０３.ReadOnly = true;	// 個人楽宿入金予定摘要
            }
        }


        /// <summary>
        /// 入金予定の項目使用可能化処理
        /// </summary>
        /// <param name="GyoumuKbn">業態区分</param>
		private void 入金予定入力項目使用有効化(string GyoumuKbn)
		{
			// Only enables, never disables, and leaves ReadOnly unchanged, so controls of the
			// other 区分 keep whatever Enabled state they had; values other than "0", "1" or "2" do
			// nothing.
			if (GyoumuKbn.Equals("0"))
			{
				this.dtp入金予定日月会費.Enabled = false;		// ★第二バージョンで追加★
				this.dtp入金予定日年会費.Enabled = false;		// ★第二バージョンで追加★
				this.dtp入金予定日臨時.Enabled = true;
				this.txb入金予定金額月会費.Enabled = false;		// ★第二バージョンで追加★
				this.txb入金予定金額年会費.Enabled = false;		// ★第二バージョンで追加★
				this.txb入金予定金額臨時.Enabled = true;


			}
			else if (GyoumuKbn.Equals("1") || GyoumuKbn.Equals("2"))
			{
				this.dtp入金予定日０１.Enabled = true;
				this.dtp入金予定日０２.Enabled = true;
				this.dtp入金予定日０３.Enabled = true;

				this.txb入金予定金額０１.Enabled = true;
				this.txb入金予定金額０２.Enabled = true;
				this.txb入金予定金額０３.Enabled = true;

				// Summary text and sales date open only for "1"; "2" gets dates and amounts only.
				if (GyoumuKbn.Equals("1"))              // 代理見積の場合は使用     ★第二バージョンで追加★
				{
					this.txb仕訳摘要０１.Enabled = true;
					this.txb仕訳摘要０２.Enabled = true;
					this.txb仕訳摘要０３.Enabled = true;

					this.dtp売上日０１.Enabled = true;
					this.dtp売上日０２.Enabled = true;
					this.dtp売上日０３.Enabled = true;
				}

			}
		}


		/// <summary>
		/// 入金予定の項目使用無効化処理
		/// </summary>
		private void 入金予定入力項目使用無効化()
		{
			// Disables every schedule control of both groups regardless of 区分 and leaves ReadOnly
			// as it was.
			this.dtp入金予定日月会費.Enabled = false;		//★第二バージョンで追加★
			this.dtp入金予定日年会費.Enabled = false;		//★第二バージョンで追加★
			this.dtp入金予定日臨時.Enabled = false;
			this.txb入金予定金額月会費.Enabled = false;		//★第二バージョンで追加★
			this.txb入金予定金額年会費.Enabled = false;		//★第二バージョンで追加★
			this.txb入金予定金額臨時.Enabled = false;


			this.dtp入金予定日０１.Enabled = false;			//★第二バージョンで追加★
			this.dtp入金予定日０２.Enabled = false;			//★第二バージョンで追加★
			this.dtp入金予定日０３.Enabled = false;			//★第二バージョンで追加★

			this.txb入金予定金額０１.Enabled = false;		//★第二バージョンで追加★
			this.txb入金予定金額０２.Enabled = false;		//★第二バージョンで追加★
			this.txb入金予定金額０３.Enabled = false;		//★第二バージョンで追加★

			this.txb仕訳摘要０１.Enabled = false;			//★第二バージョンで追加★
			this.txb仕訳摘要０２.Enabled = false;			//★第二バージョンで追加★
			this.txb仕訳摘要０３.Enabled = false;			//★第二バージョンで追加★

			this.dtp売上日０１.Enabled = false;				//★第二バージョンで追加★
			this.dtp売上日０２.Enabled = false;				//★第二バージョンで追加★
			this.dtp売上日０３.Enabled = false;				//★第二バージョンで追加★
		}
		#endregion


		#region 入金実績に関する処理

		/// <summary>
		/// 入金実績の読み取り可能有効化処理
		/// </summary>
		private void 入金実績入力項目読取有効化()
		{
			// Only clears ReadOnly on the three amounts; the account, 業態 and summary controls that
			// 入金実績入力項目読取無効化 disabled come back only through 入金実績入力項目使用有効化.
			this.txb入金額０１.ReadOnly = false;
			this.txb入金額０２.ReadOnly = false;
			this.txb入金額０３.ReadOnly = false;
		}


		/// <summary>
		/// 入金実績の読み取り可能無効化処理
		/// </summary>
		private void 入金実績入力項目読取無効化()
		{
			// Besides locking the amounts, this also disables the account combos, 業態 combos and
			// summary boxes of all three rows; the date pickers keep their state.
			this.txb入金額０１.ReadOnly = true;
			this.txb入金額０２.ReadOnly = true;
			this.txb入金額０３.ReadOnly = true;

			this.cmb入金実績業態０１.Enabled = false;
			this.cmb入金実績業態０２.Enabled = false;
			this.cmb入金実績業態０３.Enabled = false;

			this.cmb入金口座０１.Enabled = false;
			this.cmb入金口座０２.Enabled = false;
			this.cmb入金口座０３.Enabled = false;

			this.txb入金仕訳摘要０１.Enabled = false;
			this.txb入金仕訳摘要０２.Enabled = false;
			this.txb入金仕訳摘要０３.Enabled = false;
		}


		/// <summary>
		/// 入金実績の項目使用可能化処理
		/// </summary>
		private void 入金実績入力項目使用有効化()
		{
			// Enables every control of the three record rows without changing ReadOnly, so amounts
			// locked by 入金実績入力項目読取無効化 stay read-only until 入金実績入力項目読取有効化 runs.
			this.dtp入金日０１.Enabled = true;
			this.dtp入金日０２.Enabled = true;
			this.dtp入金日０３.Enabled = true;

			this.txb入金額０１.Enabled = true;
			this.txb入金額０２.Enabled = true;
			this.txb入金額０３.Enabled = true;

			this.cmb入金口座０１.Enabled = true;
			this.cmb入金口座０２.Enabled = true;
			this.cmb入金口座０３.Enabled = true;

			this.cmb入金実績業態０１.Enabled = true;
			this.cmb入金実績業態０２.Enabled = true;
			this.cmb入金実績業態０３.Enabled = true;

			this.txb入金仕訳摘要０１.Enabled = true;
			this.txb入金仕訳摘要０２.Enabled = true;
			this.txb入金仕訳摘要０３.Enabled = true;
		}


		/// <summary>
		/// 入金実績の項目使用無効化処理
		/// </summary>
		private void 入金実績入力項目使用無効化()
		{
			// Disables all five controls of each of the three record rows, the full reverse of
			// 入金実績入力項目使用有効化, without touching ReadOnly.
			this.dtp入金日０１.Enabled = false;
			this.dtp入金日０２.Enabled = false;
			this.dtp入金日０３.Enabled = false;

			this.txb入金額０１.Enabled = false;
			this.txb入金額０２.Enabled = false;
			this.txb入金額０３.Enabled = false;

			this.cmb入金実績業態０１.Enabled = false;
			this.cmb入金実績業態０２.Enabled = false;
			this.cmb入金実績業態０３.Enabled = false;

			this.cmb入金口座０１.Enabled = false;	//★第二バージョンで追加★
			this.cmb入金口座０２.Enabled = false;	//★第二バージョンで追加★
			this.cmb入金口座０３.Enabled = false;	//★第二バージョンで追加★

			this.txb入金仕訳摘要０１.Enabled = false;	//★第二バージョンで追加★
			this.txb入金仕訳摘要０２.Enabled = false;	//★第二バージョンで追加★
			this.txb入金仕訳摘要０３.Enabled = false;	//★第二バージョンで追加★
		}


		#endregion


		#region コンボボックス作成処理

		/// <summary>
		///  コンボボックスリストを作成する処理
		/// </summary>
		/// <param name="cmb"> コンボボックス</param>
		private void setコンボボックスリスト作成(ComboBox cmb)
		{
			string str勘定科目名 = string.Empty;
			string str補助科目名 = string.Empty;
			DtShiwakeKouza dt = null;

			// 名称取得         
			try
			{
				// If reading the account file throws IOException, a message box is shown and the
				// method returns before anything is added, leaving the combo empty with its
				// DropDownStyle unchanged; other exception types are not caught here.
				dt = ShiwakeKouzaParser.入金口座読込();
			}
			catch (IOException)
			{
				MessageBox.Show("入金口座ファイルの読込でエラーが発生しました。", "障害", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				return;
			}

			//１行目修正用に空白行を挿入
			cmb.Items.Add(string.Empty);

			// The blank entry added just before takes index 0, so each account row lands at index
			// i + 1. Each entry shows 勘定科目 and 補助科目 joined by "／"; for example, values "A" and "B"
			// give "A／B".
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				str勘定科目名 = dt.Rows[i]["勘定科目"].ToString();
				str補助科目名 = dt.Rows[i]["補助科目"].ToString();

				cmb.Items.Add(str勘定科目名 + "／" + str補助科目名);
			}
			//編集を出来ないように設定
			cmb.DropDownStyle = ComboBoxStyle.DropDownList;

			// At this point Items holds at least the blank entry, so index 0, the blank, is
			// selected.
			if (cmb.Items.Count > 0)
			{
				cmb.SelectedIndex = 0;
			}
		}

		/// <summary>
		///  コンボボックスリストを作成する処理
		/// </summary>
		/// <param name="cmb"> コンボボックス</param>
		private void setコンボボックスリスト作成実績業態(ComboBox cmb)
		{
			// Binding a VALUE/NAME table makes SelectedValue return the 区分 code while the 名称 is
			// displayed; the cmb入金実績業態 SelectedIndexChanged handlers compare that value with 業態区分
			// in dt入金処理設定.
			System.Data.DataTable dt = new System.Data.DataTable();
			dt.Columns.Add("VALUE", typeof(string));
			dt.Columns.Add("NAME", typeof(string));

			// The first row has empty VALUE and NAME, giving a blank choice at index 0 whose
			// SelectedValue is "".
			DataRow dtrow = dt.NewRow();
			dtrow["VALUE"] = string.Empty;
			dtrow["NAME"] = string.Empty;
			dt.Rows.Add(dtrow);

			// dt業態 must already be loaded, since there is no null check here. For example, dt業態
			// rows ("0", X) and ("1", Y) give three entries: the blank, X with value "0" and Y
			// with value "1".
			for (int i = 0; i < dt業態.Rows.Count; i++)
			{
				dtrow = dt.NewRow();
				dtrow["VALUE"] = this.dt業態.Rows[i]["区分"].ToString();
				dtrow["NAME"] = this.dt業態.Rows[i]["名称"].ToString();
				dt.Rows.Add(dtrow);
			}

			cmb.DataSource = dt;
			cmb.DisplayMember = "NAME";
			cmb.ValueMember = "VALUE";

			//編集を出来ないように設定
			cmb.DropDownStyle = ComboBoxStyle.DropDownList;
		}
		#endregion


		#region 日付、金額入力時イベント処理

		/// <summary>
		/// 入金日が２(実績欄)にフォキュースがある時に
		/// 日付が入っていなかったときの処理
		/// </summary>
		private void dtp入金日０１_Validated(object sender, EventArgs e)
		{
			// Only when both the row 01 date and amount are empty are the row's account and 業態
			// combos returned to the blank entry and the summary cleared. The summary is cleared
			// after the combo reset, so any text the 業態 combo's SelectedIndexChanged handler
			// writes during the reset does not remain.
			if (dtp入金日０１.GetNoFormatText().Equals(string.Empty) &&
				     txb入金額０１.GetCommaNoneText().Equals(string.Empty))
			{
				this.cmb入金口座０１.SelectedIndex = 0;
				this.cmb入金実績業態０１.SelectedIndex = 0;
				txb入金仕訳摘要０１.Text = string.Empty;
			}
		}


		/// <summary>
		/// 項目未入力チェック
		/// </summary>
		private bool 項目未入力チェック(string str業務)
		{
			// Returns true as soon as any schedule field for the given 業務 holds a value. For "0"
			// it checks the dates and amounts of the monthly fee, yearly fee and 臨時. For "1" and
			// "2" it checks the same twelve controls: the date, amount, summary and sales date of
			// rows 01–03. Dates are read through GetNoFormatText, amounts through GetCommaNoneText
			// and summaries through Text.
			if ("0".Equals(str業務))
			{
				//月会費
				if (!dtp入金予定日月会費.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額月会費.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
				//年会費
				if (!dtp入金予定日年会費.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額年会費.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
				//給与収入
				if (!dtp入金予定日臨時.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額臨時.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
			}
			else if ("2".Equals(str業務))
			{
				//代理見積
				if (!dtp入金予定日０１.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額０１.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb仕訳摘要０１.Text.Equals(string.Empty))
				{
					return true;
				}
				if (!dtp売上日０１.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}

				//一般楽宿
				if (!dtp入金予定日０２.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額０２.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb仕訳摘要０２.Text.Equals(string.Empty))
				{
					return true;
				}
				if (!dtp売上日０２.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}

				//個人楽宿
				if (!dtp入金予定日０３.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額０３.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb仕訳摘要０３.Text.Equals(string.Empty))
				{
					return true;
				}
				if (!dtp売上日０３.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}

			}
			else if ("1".Equals(str業務))
			{
                //代理見積
				if (!dtp入金予定日０１.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額０１.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb仕訳摘要０１.Text.Equals(string.Empty))
				{
					return true;
				}
				if (!dtp売上日０１.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}

				//一般楽宿
				if (!dtp入金予定日０２.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額０２.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb仕訳摘要０２.Text.Equals(string.Empty))
				{
					return true;
				}
				if (!dtp売上日０２.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}

				//個人楽宿
				if (!dtp入金予定日０３.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb入金予定金額０３.GetCommaNoneText().Equals(string.Empty))
				{
					return true;
				}
				if (!txb仕訳摘要０３.Text.Equals(string.Empty))
				{
					return true;
				}
				if (!dtp売上日０３.GetNoFormatText().Equals(string.Empty))
				{
					return true;
				}
			}
			// Reached only when every checked field is empty, or when 業務 matches none of "0", "1"
			// or "2".
			return false;
		}


		/// <summary>
		/// 入金日が３にフォキュースがある時に
		/// 日付が入っていなかったときの処理
		/// </summary>
		private void dtp入金日０２_Validated(object sender, EventArgs e)
		{
			// This is the same reset as for row 01, applied to row 02: if both the date and the
			// amount are empty, the combos go back to blank and the summary is cleared last.
			if (dtp入金日０２.GetNoFormatText().Equals(string.Empty) &&
				     txb入金額０２.GetCommaNoneText().Equals(string.Empty))
			{
				this.cmb入金口座０２.SelectedIndex = 0;
				this.cmb入金実績業態０２.SelectedIndex = 0;
				txb入金仕訳摘要０２.Text = string.Empty;
			}
		}

		/// <summary>
		/// 入金日が４にフォキュースがある時に
		/// 日付が入っていなかったときの処理
		/// </summary>
		private void dtp入金日０３_Validated(object sender, EventArgs e)
		{
			// Same reset for row 03.
			if (dtp入金日０３.GetNoFormatText().Equals(string.Empty) &&
				     txb入金額０３.GetCommaNoneText().Equals(string.Empty))
			{
				this.cmb入金口座０３.SelectedIndex = 0;
				this.cmb入金実績業態０３.SelectedIndex = 0;
				txb入金仕訳摘要０３.Text = string.Empty;
			}
		}

		/// <summary>
		/// 入金額がフォキュースがある時に
		/// 数値が入っていなかったときの処理
		/// </summary>
		private void txb入金額０１_Validated(object sender, EventArgs e)
		{
			// The row 01 amount box runs the identical check as its date picker, so leaving either
			// control with both fields empty resets the row.
			if (dtp入金日０１.GetNoFormatText().Equals(string.Empty) &&
				     txb入金額０１.GetCommaNoneText().Equals(string.Empty))
			{
				this.cmb入金口座０１.SelectedIndex = 0;
				this.cmb入金実績業態０１.SelectedIndex = 0;
				txb入金仕訳摘要０１.Text = string.Empty;
			}
		}

		/// <summary>
		/// 入金額がフォキュースがある時に
		/// 数値が入っていなかったときの処理
		/// </summary>
		private void txb入金額０２_Validated(object sender, EventArgs e)
		{
			// Row 02 counterpart of the amount check.
			if (dtp入金日０２.GetNoFormatText().Equals(string.Empty) &&
				     txb入金額０２.GetCommaNoneText().Equals(string.Empty))
			{
				this.cmb入金口座０２.SelectedIndex = 0;
				this.cmb入金実績業態０２.SelectedIndex = 0;
				txb入金仕訳摘要０２.Text = string.Empty;
			}
		}

		/// <summary>
		/// 入金額がフォキュースがある時に
		/// 数値が入っていなかったときの処理
		/// </summary>
		private void txb入金額０３_Validated(object sender, EventArgs e)
		{
			// Row 03 counterpart of the amount check.
			if (dtp入金日０３.GetNoFormatText().Equals(string.Empty) &&
				     txb入金額０３.GetCommaNoneText().Equals(string.Empty))
			{
				this.cmb入金口座０３.SelectedIndex = 0;
				this.cmb入金実績業態０３.SelectedIndex = 0;
				txb入金仕訳摘要０３.Text = string.Empty;
			}
		}
		#endregion


		#region 業態取得整形処理
		/// <summary>
		/// 業態区分取得
		/// </summary>
		private void 業態関連項目作成()
		{
			// Requires a non-null table with at least one row; otherwise every radio button and
			// the label show the placeholder "XXXX".
			if (this.dt業態 != null && this.dt業態.Rows.Count > 0)
			{
				this.lbl入金実績業態.Text = string.Empty;

				for (int i = 0; i < this.dt業態.Rows.Count; i++)
				{
					// Rows with 区分 "0", "1" and "2" name the 会員, 売掛 and 販売 radio buttons. A later
					// row with the same 区分 overwrites an earlier one, and rows with any other 区分
					// appear only in the label.
					if (this.dt業態.Rows[i]["区分"].ToString().Equals("0"))
					{
						this.rbt業態会員.Text = this.dt業態.Rows[i]["名称"].ToString();
					}
					else if (this.dt業態.Rows[i]["区分"].ToString().Equals("1"))
					{
						this.rbt業態売掛.Text = this.dt業態.Rows[i]["名称"].ToString();
					}
					else if (this.dt業態.Rows[i]["区分"].ToString().Equals("2"))
					{
						this.rbt業態販売.Text = this.dt業態.Rows[i]["名称"].ToString();
					}

					// A "/" precedes every name except the first, so names P, Q, R give "P/Q/R";
					// the label is emptied before the loop, so repeated calls do not append to old
					// text.
					if (i != 0) lbl入金実績業態.Text = lbl入金実績業態.Text + "/";

					lbl入金実績業態.Text = lbl入金実績業態.Text + this.dt業態.Rows[i]["名称"].ToString();
				}
			}
			else
			{
				rbt業態会員.Text = "XXXX";
				rbt業態売掛.Text = "XXXX";
				rbt業態販売.Text = "XXXX";
				lbl入金実績業態.Text = "XXXX";
			}
		}
		#endregion


		#region クリアボタン押下時のイベント処理
		private void ctlKingakuTextBox1_TextChanged(object sender, EventArgs e)
		{
		}


		/// <summary>
		/// 「クリア」ボタン押下時の処理
		/// 行１クリア
		/// </summary> 

		private void btn実績行１クリア_Click(object sender, EventArgs e)
		{
			// The combos must already be populated, because index 0 has to exist. The summary is
			// emptied after the combo reset, so text filled in by the 業態 combo handler does not
			// stay.
			this.dtp入金日０１.Text2 = string.Empty;
			this.txb入金額０１.Text = string.Empty;
			this.cmb入金口座０１.SelectedIndex = 0;
			this.cmb入金実績業態０１.SelectedIndex = 0;
			this.txb入金仕訳摘要０１.Text = string.Empty;


		}

		/// <summary>
		/// 「クリア」ボタン押下時の処理
		/// 行２クリア
		/// </summary>
		private void btn実績行２クリア_Click(object sender, EventArgs e)
		{
			// Same row clear for row 02.
			this.dtp入金日０２.Text2 = string.Empty;
			this.txb入金額０２.Text = string.Empty;
			this.cmb入金口座０２.SelectedIndex = 0;
			this.cmb入金実績業態０２.SelectedIndex = 0;
			this.txb入金仕訳摘要０２.Text = string.Empty;
		}

		/// <summary>
		/// 「クリア」ボタン押下時の処理
		/// 行３クリア
		/// </summary>
		private void btn実績行３クリア_Click(object sender, EventArgs e)
		{
			// Same row clear for row 03.
			this.dtp入金日０３.Text2 = string.Empty;
			this.txb入金額０３.Text = string.Empty;
			this.cmb入金口座０３.SelectedIndex = 0;
			this.cmb入金実績業態０３.SelectedIndex = 0;
			this.txb入金仕訳摘要０３.Text = string.Empty;
		}

		/// <summary>
		/// 「クリア」ボタン押下時の処理
		/// 給与収入クリア
		/// </summary>
		private void btn臨時クリア_Click(object sender, EventArgs e)
		{
			// Only the 臨時 date and amount are cleared. The radio buttons are re-enabled and
			// bol全クリアフラグ is set only if the monthly and yearly fee fields are empty too; otherwise
			// both keep their current state.
			this.dtp入金予定日臨時.Text2 = string.Empty;
			this.txb入金予定金額臨時.Text = string.Empty;

			if (入金予定会員全項目未入力チェック())
			{
				this.rbt業態会員.Enabled = true;
				this.rbt業態売掛.Enabled = true;
				this.rbt業態販売.Enabled = true;

				bol全クリアフラグ = true;
			}
		}

		/// <summary>
		/// 「クリア」ボタン押下時の処理
		/// 見積金額クリア
		/// </summary>
		private void btn予定０１クリア_Click(object sender, EventArgs e)
		{
			// Clears all four schedule controls of row 01. The radio buttons reopen and bol全クリアフラグ
			// is set only when rows 02 and 03 are empty as well, as judged by 入金予定会員以外全項目未入力チェック.
			this.dtp入金予定日０１.Text2 = string.Empty;
			this.txb入金予定金額０１.Text = string.Empty;
			this.txb仕訳摘要０１.Text = string.Empty;
			this.dtp売上日０１.Text2 = string.Empty;

			if (入金予定会員以外全項目未入力チェック())
			{
				this.rbt業態会員.Enabled = true;
				this.rbt業態売掛.Enabled = true;
				this.rbt業態販売.Enabled = true;

				bol全クリアフラグ = true;
			}
		}

		/// <summary>
		/// 「クリア」ボタン押下時の処理
		/// 依頼金額クリア
		/// </summary>
		private void btn予定０２クリア_Click(object sender, EventArgs e)
		{
			// Row 02 version of the schedule clear, with the same all-rows-empty condition.
			this.dtp入金予定日０２.Text2 = string.Empty;
			this.txb入金予定金額０２.Text = string.Empty;
			this.txb仕訳摘要０２.Text = string.Empty;
			this.dtp売上日０２.Text2 = string.Empty;

			if (入金予定会員以外全項目未入力チェック())
			{
				this.rbt業態会員.Enabled = true;
				this.rbt業態売掛.Enabled = true;
				this.rbt業態販売.Enabled = true;

				bol全クリアフラグ = true;
			}
		}

		/// <summary>
		/// 「クリア」ボタン押下時の処理
		/// 個人宿泊クリア
		/// </summary>
		private void btn予定０３クリア_Click(object sender, EventArgs e)
		{
			// Row 03 version of the schedule clear, with the same all-rows-empty condition.
			this.dtp入金予定日０３.Text2 = string.Empty;
			this.txb入金予定金額０３.Text = string.Empty;
			this.txb仕訳摘要０３.Text = string.Empty;
			this.dtp売上日０３.Text2 = string.Empty;

			if (入金予定会員以外全項目未入力チェック())
			{
				this.rbt業態会員.Enabled = true;
				this.rbt業態売掛.Enabled = true;
				this.rbt業態販売.Enabled = true;

				bol全クリアフラグ = true;
			}
		}

		/// <summary>
		/// 下部エリアに何もない時
		/// </summary>
		private bool 入金予定会員以外全項目未入力チェック()
		{
			// チェックフラグ
			bool bol全項目未入力チェック = false;

			// Returns false at the first non-empty field and true only when the summaries,
			// amounts, schedule dates and sales dates of rows 01–03 are all empty. Dates are read
			// through Text2 and amounts through Text, the same properties the clear buttons reset.
			if (!txb仕訳摘要０１.Text.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!txb仕訳摘要０２.Text.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!txb仕訳摘要０３.Text.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}

			//金額
			if (!this.txb入金予定金額０１.Text.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.txb入金予定金額０２.Text.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.txb入金予定金額０３.Text.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}

			//日付
			if (!this.dtp入金予定日０１.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.dtp入金予定日０２.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.dtp入金予定日０３.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.dtp売上日０１.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.dtp売上日０２.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.dtp売上日０３.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			return true;
		}


		/// <summary>
		/// 入金予定の会員の項目が未入力かどうかのチェックを行う
		/// </summary>
		private bool 入金予定会員全項目未入力チェック()
		{
			// チェックフラグ
			bool bol全項目未入力チェック = false;


			//金額
			if (!this.txb入金予定金額月会費.Text.Equals(string.Empty))
			{
				// Returns true only when the monthly, yearly and 臨時 amounts (Text) and dates
				// (Text2) are all empty; the first non-empty one gives false.
				return bol全項目未入力チェック;
			}
			if (!this.txb入金予定金額年会費.Text.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.txb入金予定金額臨時.Text.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}

			//日付
			if (!this.dtp入金予定日月会費.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.dtp入金予定日年会費.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}
			if (!this.dtp入金予定日臨時.Text2.Equals(string.Empty))
			{
				return bol全項目未入力チェック;
			}

			return true;
		}


		///<summary> 
		///摘要をフォーカスが移動したら再表示させる 
		///</summary> 
		private void cmb入金実績業態０１_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Nothing happens until dt入金処理設定 has been loaded.
            if (dt入金処理設定 == null)
            {
                return;
            }

			// The first row whose 業態区分 equals the selected VALUE supplies the summary. If none
			// matches, for example the blank entry with value "", both the text and the flag stay
			// as they are.
			for (int i = 0; i < dt入金処理設定.Rows.Count; i++)
			{
				if (dt入金処理設定.Rows[i]["業態区分"].ToString().Equals(cmb入金実績業態０１.SelectedValue.ToString()))
				{
					// While bol入金仕訳摘要１ is true, a non-empty summary is kept for this one match.
					// The flag is then cleared, so every later matching change overwrites the
					// summary; with the flag false, or with an empty box, the 摘要 from the settings
					// table is written.
					if (!bol入金仕訳摘要１ || txb入金仕訳摘要０１.Text == "")
					{
						txb入金仕訳摘要０１.Text = dt入金処理設定.Rows[i]["摘要"].ToString();
					}

					bol入金仕訳摘要１ = false;
					break;
				}
			}
		}

		///<summary> 
		///摘要をフォーカスが移動したら再表示させる 
		///</summary> 
		private void cmb入金実績業態０２_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Row 02 version, using bol入金仕訳摘要２ to keep an existing summary once.
            if (dt入金処理設定 == null)
            {
                return;
            }

			for (int i = 0; i < dt入金処理設定.Rows.Count; i++)
			{
				if (dt入金処理設定.Rows[i]["業態区分"].ToString().Equals(cmb入金実績業態０２.SelectedValue.ToString()))
				{
					if (!bol入金仕訳摘要２ || txb入金仕訳摘要０２.Text == "")
					{
						txb入金仕訳摘要０２.Text = dt入金処理設定.Rows[i]["摘要"].ToString();
					}

					bol入金仕訳摘要２ = false;
					break;
				}
			}
		}

		///<summary> 
		///摘要をフォーカスが移動したら再表示させる 
		///</summary> 
		private void cmb入金実績業態０３_SelectedIndexChanged(object sender, EventArgs e)
		{
            // Row 03 version, using bol入金仕訳摘要３ to keep an existing summary once.
            if (dt入金処理設定 == null)
            {
                return;
            }

			for (int i = 0; i < dt入金処理設定.Rows.Count; i++)
			{
				if (dt入金処理設定.Rows[i]["業態区分"].ToString().Equals(cmb入金実績業態０３.SelectedValue.ToString()))
				{
					if (!bol入金仕訳摘要３ || txb入金仕訳摘要０３.Text == "")
					{
						txb入金仕訳摘要０３.Text = dt入金処理設定.Rows[i]["摘要"].ToString();
					}

					bol入金仕訳摘要３ = false;
					break;
				}
			}
		}
		#endregion

		private void lblヘッダ情報_Click(object sender, EventArgs e)
		{

		}


	}
}
