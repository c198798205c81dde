/*
 * Carries year-end balances forward: it shows the current and next work period and, after
 * confirmation, settles each customer's yearly payments into carry-over amounts, blanks the
 * monthly rows for the next year and moves the work period on by one year. Both tables come from
 * the host; setDtSagyouYukouKikan must be called to enable the button, while a null customer table
 * only skips the customer step. Changes are written back through KokyakuParser and
 * SagyouYukouKikanParser, then 登録Click lets the host refresh.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utility;

namespace ctlKurikoshi
{
    public delegate void 登録ボタンイベントHandler();

    /// <summary>
    /// 繰越処理
    /// 処理年（作業有効期間）の入金予定と入金実績を締め、顧客ごとの未納額・過誤納額を
    /// 前年未納金額・前年過誤納金額に繰り越して、作業有効期間を翌年に進めます。
    /// </summary>
    public partial class ctlKurikoshi : UserControl
    {
        private const string str繰越タイトル = "繰越処理";
        /// <summary>
        /// Shown after the four-digit start year, which is prepended when asking.
        /// </summary>
        private const string str繰越確認メッセージ = "年の未納額・過誤納額を翌年に繰り越し、処理年を進めます。\nよろしいですか？";
        private const string str繰越完了メッセージ = "繰越処理が完了しました。";
        private const string str作業有効期間なしメッセージ = "処理年が登録されていません。";

        /// <summary>
        /// Raised after a completed carry-over so the host can reload its data.
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;

        private DtKokyaku dt顧客;
        private DtSagyouYukouKikan dt作業有効期間;

        public ctlKurikoshi()
        {
            InitializeComponent();
        }

        public void setDtKokyaku(DtKokyaku dt)
        {
            this.dt顧客 = dt;
        }

        public void setDtSagyouYukouKikan(DtSagyouYukouKikan dt)
        {
            this.dt作業有効期間 = dt;
            this.set処理年表示();
        }

        /// <summary>
        /// 現在の処理年と繰越後の処理年を表示する
        /// </summary>
        private void set処理年表示()
        {
            // Without a period row the labels keep their old text and the button is disabled.
            bool bln期間あり = dt作業有効期間 != null && dt作業有効期間.Rows.Count > 0;
            if (bln期間あり)
            {
                string str開始 = dt作業有効期間.Rows[0]["処理開始年月"].ToString();
                string str終了 = dt作業有効期間.Rows[0]["処理終了年月"].ToString();
                this.lbl処理年.Text = 年月表示(str開始) + " ～ " + 年月表示(str終了);
                this.lbl繰越後処理年.Text = 年月表示(翌年(str開始)) + " ～ " + 年月表示(翌年(str終了));
            }
            this.btn繰越.Enabled = bln期間あり;
        }

        private static string 年月表示(string str年月)
        {
            // Expects at least six characters: the first four are taken as the year and the next
            // two as the month; shorter input throws.
            return str年月.Substring(0, 4) + "年" + str年月.Substring(4, 2) + "月";
        }

        private static string 翌年(string str年月)
        {
            // Adds one to the year and keeps the month characters unchanged.
            return (Convert.ToInt32(str年月.Substring(0, 4)) + 1).ToString() + str年月.Substring(4, 2);
        }

        private static int 金額(object value)
        {
            // Strips thousands separators, and PadLeft(1) turns an empty string into "0"; e.g.
            // "1,200" gives 1200 and "" gives 0, while other non-numeric text throws.
            return Convert.ToInt32(value.ToString().Replace(",", "").PadLeft(1, '0'));
        }

        private void btn繰越_Click(object sender, EventArgs e)
        {
            // Same guard as the display, since 繰越処理 reads row 0 without checking.
            if (dt作業有効期間 == null || dt作業有効期間.Rows.Count == 0)
            {
                MessageBox.Show(str作業有効期間なしメッセージ, str繰越タイトル, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            string str開始 = dt作業有効期間.Rows[0]["処理開始年月"].ToString();
            if (MessageBox.Show(str開始.Substring(0, 4) + str繰越確認メッセージ, str繰越タイトル, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            this.繰越処理();

            MessageBox.Show(str繰越完了メッセージ, str繰越タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
            if (登録Click != null)
            {
                登録Click();
            }
        }

        /// <summary>
        /// 顧客ごとに、入金実績の合計＋前年過誤納金額－前年未納金額－入金予定の合計を残高とし、
        /// 不足分を前年未納金額、超過分を前年過誤納金額に繰り越す。月別入金情報は翌年の処理年月で空にする。
        /// </summary>
        public void 繰越処理()
        {
            string str開始 = dt作業有効期間.Rows[0]["処理開始年月"].ToString();
            string str翌年開始 = 翌年(str開始);

            if (dt顧客 != null)
            {
                foreach (DataRow dr顧客 in dt顧客.Rows)
                {
                    DtKokyakuTsukiNyukin dt月別入金情報 = (DtKokyakuTsukiNyukin)dr顧客["月別入金情報"];
                    // The balance starts as last year's overpayment minus last year's unpaid
                    // amount; positive means overpaid.
                    int int残高 = 金額(dr顧客["前年過誤納金額"]) - 金額(dr顧客["前年未納金額"]);
                    for (int i = 0; i < dt月別入金情報.Rows.Count; i++)
                    {
                        DataRow dr月 = dt月別入金情報.Rows[i];
                        // Each month holds three payment slots and three scheduled slots; e.g.
                        // unpaid 500, payments totalling 10000 and scheduled 12000 give -2500,
                        // carried as unpaid 2500.
                        for (int n = 1; n <= 3; n++)
                        {
                            int残高 += 金額(dr月["入金額" + n]);
                            int残高 -= 金額(dr月["入金予定金額" + n]);
                        }
                        // 翌年の月（処理開始年月の年の 01～12 月と同じ並び）
                        foreach (DataColumn col in dt月別入金情報.Columns)
                        {
                            // Every column is blanked, including 処理年月, which is rewritten next.
                            dr月[col] = string.Empty;
                        }
                        // The month comes from the row position, so row 0 becomes month 01 of the
                        // next year and row 11 month 12.
                        dr月["処理年月"] = str翌年開始.Substring(0, 4) + (i + 1).ToString().PadLeft(2, '0');
                    }
                    dr顧客["前年未納金額"] = int残高 < 0 ? (-int残高).ToString() : "0";
                    dr顧客["前年過誤納金額"] = int残高 > 0 ? int残高.ToString() : "0";
                    // Only customers in this loop get the timestamp, and all of them are saved
                    // together afterwards.
                    dr顧客["更新年月日"] = DateTime.Now.ToString();
                }
                KokyakuParser.顧客保存(dt顧客);
            }

            // The period moves forward even when there is no customer table.
            dt作業有効期間.Rows[0]["処理開始年月"] = str翌年開始;
            dt作業有効期間.Rows[0]["処理終了年月"] = 翌年(dt作業有効期間.Rows[0]["処理終了年月"].ToString());
            dt作業有効期間.Rows[0]["繰越フラグ"] = DtSagyouYukouKikan.CONST_繰越フラグ_実行済;
            SagyouYukouKikanParser.作業有効期間保存(dt作業有効期間);

            // Refreshes the labels so they show the newly advanced period.
            this.set処理年表示();
        }
    }
}
