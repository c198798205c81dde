/*
 * Implements the month-tabbed payment screen's constructor, tab switching,
 * edit/cancel/register/delete/new button handlers and the routine that copies one month's row into
 * the controls. The form reads the business-type and valid-work-period data when constructed. The
 * caller then supplies the customer row, the settings table, the customer table and the monthly
 * payment table, with the monthly table given last because setDtKokyakuTsukiNyukin immediately
 * picks a tab and displays it. Each handler follows the same pattern: disable or enable input
 * groups, reload the selected month's row through 入金情報設定, recalculate the month totals, and pass a
 * numeric state code to ボタン状態設定. Rows of dt月別入金情報 are indexed by tab position, so tab index N
 * always shows row N.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using Utility;

namespace nyukinkanri
{
    /// <summary>
    /// FormNyukin の概要の説明です。
    /// </summary>
    public partial class FormNyukin : System.Windows.Forms.Form
    {
        /// <summary>
        /// Flags for the three payment journal memo fields. 入金情報設定 sets each to true after loading
        /// the memo from the table, and btn編集_Click clears all three to false when editing starts.
        /// </summary>
        private bool bol入金仕訳摘要１ = true;
        private bool bol入金仕訳摘要２ = true;
        private bool bol入金仕訳摘要３ = true;
        /// <summary>
        /// Last tab the user accepted. The cancel path of the tab handler uses it to go back to
        /// that tab, so it must be updated whenever a tab switch is accepted or set in code.
        /// </summary>
        private int int前回タブ = 0;
        /// <summary>
        /// True only while the tab handler puts the previous tab back. Changing SelectedIndex
        /// inside the handler raises the same event again, and this flag makes that nested call
        /// return at once instead of asking the question a second time.
        /// </summary>
        private bool bolタブ戻し中 = false;

        /// <summary>
        /// If either data load throws IOException, a warning is shown and the rest of the
        /// constructor is skipped. In that case the account and business-type combo lists are not
        /// built and the error provider keeps its default blink style.
        /// </summary>
        public FormNyukin()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

            // 業態ファイルを読み込む
            try
            {
                // Later code reads dt作業有効期間.Rows[0] for the allowed year-month range, so this
                // table must have at least one row before any monthly data is set.
                this.dt業態 = GyotaiParser.業態読込();
            }
            catch (IOException)
            {
                MessageBox.Show("業態ファイルの読込でエラーが発生しました。", "障害", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // このタスクを終了する。
                return;
            }

            // 作業有効期間を読み込む
            try
            {
                this.dt作業有効期間 = SagyouYukouKikanParser.作業有効期間読込();
            }
            catch (IOException)
            {
                MessageBox.Show("作業有効期間ファイルの読込でエラーが発生しました。", "障害", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                // このタスクを終了する。
                return;
            }

            // All three payment account combos are filled before any data is shown, because 入金情報設定
            // sets SelectedIndex = 0 on each of them and needs at least one item there.
            this.setコンボボックスリスト作成(cmb入金口座０１);
            this.setコンボボックスリスト作成(cmb入金口座０２);
            this.setコンボボックスリスト作成(cmb入金口座０３);

            // These lists provide the values that 入金情報設定 matches through SelectedValue with the
            // stored business-type code for each actual payment.
            this.setコンボボックスリスト作成実績業態(this.cmb入金実績業態０１);
            this.setコンボボックスリスト作成実績業態(this.cmb入金実績業態０２);
            this.setコンボボックスリスト作成実績業態(this.cmb入金実績業態０３);

            // 赤丸アイコンの点滅設定
            this.errorProvider1.BlinkStyle = ErrorBlinkStyle.NeverBlink;
        }

        #region プロパティ切り替え処理

        /// <summary>
        /// 表示対象の顧客情報を設定する。
        /// </summary>
        /// <param name="dr">表示対象となる顧客情報</param>
        public void set顧客選択行(DataGridViewRow dr )
        {
            // 表示対象となる顧客情報を保持する
            this.dr顧客 = dr;

            // A null row gives the header text "ERROR" and no exception. A non-null row needs both
            // the 管理番号 and 顧客表示名 cells.
            if( this.dr顧客 != null )
            {
                // ヘッダ情報を更新する
                this.lblヘッダ情報.Text = this.dr顧客.Cells["管理番号"].Value.ToString() + " " +
                    this.dr顧客.Cells["顧客表示名"].Value.ToString();
            }
            else
            {
                // エラー対応する
                this.lblヘッダ情報.Text = "ERROR";
            }
        }
        /// <summary>
        /// dt入金処理設定をセットする
        /// </summary>
        /// <param name="dt"></param>
        public void setDtShiwakeNyukinshori(DtShiwakeNyukinshori dt)
        {
            // The settings table is stored as given and is used by code outside these handlers.
            this.dt入金処理設定 = dt;
        }
        #endregion

        #region インデックス変更時
        /// <summary>
        /// タブ切替え
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbc入金情報_SelectedIndexChanged(object sender, EventArgs e)
        {
            // btn登録 being enabled serves as the "edit in progress" marker. If the user cancels
            // here, the previous tab is selected again and the handler returns early, so the
            // edited values stay on their own month.
            if (bolタブ戻し中)
            {
                return;
            }
            // btn登録 is enabled only while editing, so this asks whether to leave unsaved edits.
            if (btn登録.Enabled.Equals(true))
            {
                if (MessageBox.Show("編集中です。タブ移動を行ないますか？", "警告",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                {
                    bolタブ戻し中 = true;
                    tbc入金情報.SelectedIndex = int前回タブ;
                    bolタブ戻し中 = false;
                    return;
                }
            }
            // Recorded only after the switch is accepted, so a later cancel returns to this tab.
            int前回タブ = tbc入金情報.SelectedIndex;
            //操作権限フラグ（判別用）
            bool blnCheckFlag = false;
            //入力項目クリア
            this.errorProvider1.Clear();

            // 対象年月
            string str処理開始年月 = this.dt作業有効期間.Rows[0]["処理開始年月"].ToString();
            string str処理終了年月 = this.dt作業有効期間.Rows[0]["処理終了年月"].ToString();
            if ((this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString().CompareTo(str処理開始年月) >= 0)
                && (dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString().CompareTo(str処理終了年月) <= 0))
            {
                blnCheckFlag = true;
            }

            //すべて読取専用で使用不可から始める
            入金予定入力項目読取無効化("");
            入金予定入力項目使用無効化();
            入金実績入力項目読取無効化();
            入金実績入力項目使用無効化();

            rbt業態会員.Enabled = false;
            rbt業態売掛.Enabled = false;
            rbt業態販売.Enabled = false;

            // The month and total summary boxes are display-only. 当月合計項目算出処理 fills them after the
            // row is loaded.
            txb入金予定到来額.Enabled = false;
            txb当月入金実績金額.Enabled = false;
            txb当月入金予定金額.Enabled = false;
            txb当月未納額.Enabled = false;
            txb当月誤過納額.Enabled = false;

            txb合計入金実績金額.Enabled = false;
            txb合計入金予定金額.Enabled = false;
            txb合計未納額.Enabled = false;
            txb合計過誤納額.Enabled = false;

            // Reset before reloading the row, so the full-clear state from an earlier tab does not
            // carry over to this one.
            bol全クリアフラグ = false;
            //設定されたタブに当月情報を表示する
            this.初期化DateTimePicker2(this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString());
            入金情報設定(tbc入金情報.SelectedIndex);

            // 当月入金情報を算出する。
            this.当月合計項目算出処理();

            // データのチェックにより、ボタン状態を設定する。
            if (blnCheckFlag.Equals(false))
            {
                // Code -1 is used when the month is outside the work period, and code 0 when it is
                // inside. setDtKokyakuTsukiNyukin uses the same two codes.
                this.ボタン状態設定(-1, tbc入金情報.SelectedIndex);
                return;
            }
            this.ボタン状態設定(0, tbc入金情報.SelectedIndex);
        }
        #endregion

        #region 押されたボタン処理
        /// <summary>
        /// 編集ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn編集_Click(object sender, EventArgs e)
        {
            // The three business-type radio buttons can be enabled only when none is checked,
            // which means the month has no scheduled-payment type yet. A month that already has a
            // type keeps it while it is edited.
            if (this.rbt業態会員.Checked == false)
            {
                if (this.rbt業態売掛.Checked == false)
                {
                    if (this.rbt業態販売.Checked == false)
                    {
                        rbt業態販売.Enabled = true;
                        rbt業態売掛.Enabled = true;
                        rbt業態会員.Enabled = true;
                    }
                }
            }

            // 入金予定項目項目を使用可能にする
            this.入金予定入力項目使用有効化(this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString());

            // 入金予定項目項目を読み取り専用にする
            this.入金予定入力項目読取有効化(this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString());

            // 入金実績項目項目を使用可能にする
            this.入金実績入力項目使用有効化();

            // 入金実績項目項目を読み取り専用にする
            this.入金実績入力項目読取有効化();

            // 使用権限のあるコントロールから順にフォーカスを当てる
            if (this.rbt業態会員.Enabled)
            {
                // Focus goes to the first control the user can type into. The radio buttons come
                // first if they are enabled; otherwise the choice follows the stored type code.
                // "0" goes to the member panel's extra-payment date, "1" and "2" go to the first
                // scheduled date of the shared panel, and anything else goes to the first actual
                // amount.
                this.rbt業態会員.Focus();
            }
            else if(this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString().Equals("0"))
            {
                this.dtp入金予定日臨時.Focus();
            }
            else if (this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString().Equals("2"))
            {
                this.dtp入金予定日０１.Focus();
            }
            else if (this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString().Equals("1"))
            {
                this.dtp入金予定日０１.Focus();
            }
            else
            {
                this.txb入金額０１.Focus();
            }

            // 編集ボタンの状態を変更する
            this.ボタン状態設定(1, tbc入金情報.SelectedIndex);

            // Cleared when editing starts. 入金情報設定 sets them back to true on cancel, register,
            // delete or tab change.
            bol入金仕訳摘要１ = false;
            bol入金仕訳摘要２ = false;
            bol入金仕訳摘要３ = false;
        }

        /// <summary>
        /// キャンセルボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            // 入力項目クリア
            this.errorProvider1.Clear();
            // The month counts as already holding data when it has a scheduled-payment type or any
            // of the three account codes. In that case the stored type code is passed to the
            // read-only routine; otherwise an empty code is passed. Both branches disable the same
            // controls.
            if (!this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString().Equals("") ||
                !this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金口座勘定科目１"].ToString().Equals(string.Empty) ||
                !this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金口座勘定科目２"].ToString().Equals(string.Empty) ||
                !this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金口座勘定科目３"].ToString().Equals(string.Empty))
            {
                rbt業態販売.Enabled = false;
                rbt業態売掛.Enabled = false;
                rbt業態会員.Enabled = false;
                //操作制御を読取から戻す
                this.入金予定入力項目読取無効化(this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["入金予定業態区分"].ToString());

                this.入金実績入力項目読取無効化();

                // 入金予定項目を使用不可能にする
                this.入金予定入力項目使用無効化();
                // 入金実績項目を使用不可能にする
                this.入金実績入力項目使用無効化();
            }
            else
            {
                rbt業態販売.Enabled = false;
                rbt業態売掛.Enabled = false;
                rbt業態会員.Enabled = false;
                //操作制御を読取から戻す
                this.入金予定入力項目読取無効化("");

                // 入金予定項目を使用不可能にする
                this.入金予定入力項目使用無効化();

                this.入金実績入力項目読取無効化();

                // 入金実績項目を使用不可能にする
                this.入金実績入力項目使用無効化();
            }
            // Reloading from dt月別入金情報 throws away whatever was typed, because the table is only
            // changed by 登録処理 or 削除処理.
            this.初期化DateTimePicker2(this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString());
            //テキストを戻す
            this.入金情報設定(tbc入金情報.SelectedIndex);
            //当月情報を算出する
            this.当月合計項目算出処理();

            // キャンセルボタンによるボタン状態の更新
            this.ボタン状態設定(2, tbc入金情報.SelectedIndex);
        }

        /// <summary>
        /// 登録ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {
            // Error icons from an earlier failed check are cleared before validating again.
            this.errorProvider1.Clear();

            // 入力チェック
            if (!this.入力チェック())
            {
                // When the input check fails, the form stays in edit mode so the user can correct
                // the values.
                return;
            }

            // 登録処理の前に確認メッセージを表示する
            if (MessageBox.Show(CONST_登録メッセージ, CONST_登録タイトル, MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }
            // 登録処理を行う
            try
            {
                // On IOException the warning is shown and the handler returns early. The controls
                // stay enabled and the button state is not changed, so the user can try to
                // register again.
                this.登録処理(tbc入金情報.SelectedIndex);
            }
            catch (IOException)
            {
                MessageBox.Show(str書き込みエラーメッセージ, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Only after a successful save is everything made read-only and disabled again and the
            // row reloaded, so the screen shows the values as they were stored.
            this.入金予定入力項目読取無効化("");

            // 入金予定項目を使用不可能にする
            this.入金予定入力項目使用無効化();

            this.入金実績入力項目読取無効化();

            // 入金実績項目を使用不可能にする
            this.入金実績入力項目使用無効化();

            rbt業態会員.Enabled = false;
            rbt業態売掛.Enabled = false;
            rbt業態販売.Enabled = false;

            this.初期化DateTimePicker2(this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString());
            // 入金情報をテキストボックスに設定する
            this.入金情報設定(tbc入金情報.SelectedIndex);
            //当月情報を算出する
            this.当月合計項目算出処理();

            // 入金情報登録後のボタン状態設定
            this.ボタン状態設定( 3, tbc入金情報.SelectedIndex);
        }

        /// <summary>
        /// 削除ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn削除_Click(object sender, System.EventArgs e)
        {

            // 入金情報削除の前に確認メッセージを表示する
            if (MessageBox.Show(CONST_削除メッセージ, CONST_削除タイトル, MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question) != DialogResult.OK)
            {
                // Nothing is deleted unless the user answers OK.
                return;
            }

            // 入金情報削除を行う
            this.削除処理(tbc入金情報.SelectedIndex);

            // The row is reloaded after deletion so the controls show the emptied month, and the
            // totals are recalculated from it.
            this.初期化DateTimePicker2(this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString());
            // 入金情報をテキストボックスに設定する
            this.入金情報設定(tbc入金情報.SelectedIndex);
            //当月情報を算出する
            this.当月合計項目算出処理();

            // 編集ボタンの状態を変更する
            this.ボタン状態設定(4, tbc入金情報.SelectedIndex);
        }

        /// <summary>
        /// 閉じるボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn閉じる_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Only the actual-payment fields and the three business-type radio buttons are enabled
        /// here. The scheduled-payment fields stay locked, unlike in btn編集_Click, and the state
        /// code is 5.
        /// </summary>
        private void btn新規_Click(object sender, EventArgs e)
        {
            // 入金実績項目項目を使用可能にする
            this.入金実績入力項目使用有効化();

            // 入金実績項目項目を読み取り専用にする
            this.入金実績入力項目読取有効化();

            rbt業態会員.Enabled = true;
            rbt業態売掛.Enabled = true;
            rbt業態販売.Enabled = true;

            this.rbt業態会員.Focus();

            // 編集ボタンの状態を変更する
            this.ボタン状態設定(5, tbc入金情報.SelectedIndex);
        }

        #endregion


        #region データ解析部

        #region get/set

        /// <summary>
        /// 顧客情報を受け取る
        /// </summary>
        /// <param name="dt"></param>
        public void setDtKokyaku(DtKokyaku dt)
        {
            // The customer table is stored as given and is not read by the handlers here.
            this.dt顧客 = dt;
        }

        /// <summary>
        /// 月別入金情報を受け取る
        /// </summary>
        /// <param name="dt"></param>
        public void setDtKokyakuTsukiNyukin(DtKokyakuTsukiNyukin dt)
        {
            // 対象年月
            string str処理開始年月 = this.dt作業有効期間.Rows[0]["処理開始年月"].ToString();
            // dt作業有効期間 must already hold a row, so the constructor's load must have succeeded
            // before the monthly data is set.
            string str処理終了年月 = this.dt作業有効期間.Rows[0]["処理終了年月"].ToString();

            //操作権限フラグ（判別用）
            bool blnCheckFlag = false;
            // The table is stored before any tab index change or row access below, because those
            // steps read it.
            this.dt月別入金情報 = dt;

            //当月を取得する
            string str対象年月日;
            // The current tab's row is read only to get a year. Its first four characters decide
            // which tab to open.
            str対象年月日 = this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString();

            //すべて読取専用で使用不可から始める
            入金予定入力項目読取無効化("");
            入金予定入力項目使用無効化();
            入金実績入力項目読取無効化();
            入金実績入力項目使用無効化();

            rbt業態会員.Enabled = false;
            rbt業態売掛.Enabled = false;
            rbt業態販売.Enabled = false;

            txb入金予定到来額.Enabled = false;
            txb当月入金実績金額.Enabled = false;
            txb当月入金予定金額.Enabled = false;
            txb当月未納額.Enabled = false;
            txb当月誤過納額.Enabled = false;

            txb合計入金実績金額.Enabled = false;
            txb合計入金予定金額.Enabled = false;
            txb合計未納額.Enabled = false;
            txb合計過誤納額.Enabled = false;

            //当月にあわせてフォイーカスをあてるタブを変更する
            if (str対象年月日.Substring(0, 4).CompareTo(DateTime.Now.ToString("yyyy")) == 0)
            {
                //登録日が当年であれば
                tbc入金情報.SelectedIndex = Convert.ToInt32(DateTime.Now.ToString("MM")) - 1;
            }
            else if (str対象年月日.Substring(0, 4).CompareTo(DateTime.Now.ToString("yyyy")) > 0)
            {
                //登録日が翌年であれば
                tbc入金情報.SelectedIndex = 0;
            }
            else if (str対象年月日.Substring(0, 4).CompareTo(DateTime.Now.ToString("yyyy")) < 0)
            {
                //登録日が前年であれば
                tbc入金情報.SelectedIndex = 11;
            }
            // Keeps the tab handler's cancel target the same as the tab chosen here.
            int前回タブ = tbc入金情報.SelectedIndex;
            
            // Read again because the selected tab may have changed above, and the range check and
            // display must use the newly selected month.
            str対象年月日 = this.dt月別入金情報.Rows[tbc入金情報.SelectedIndex]["処理年月"].ToString();

            // 対象年月日
            if ((str対象年月日.CompareTo(str処理開始年月) >= 0)
                && (str対象年月日.CompareTo(str処理終了年月) <= 0))
            {
                blnCheckFlag = true;
            }

            //設定されたタブに当月情報を表示する
            this.初期化DateTimePicker2(str対象年月日);
            // The steps from here on are the same as the tab handler's load sequence, so opening
            // the form and switching tabs give the same screen state.
            入金情報設定(tbc入金情報.SelectedIndex);

            // 当月入金情報を算出する。
            this.当月合計項目算出処理();

            // データのチェックにより、ボタン状態を設定する。
            if (blnCheckFlag.Equals(false))
            {
                this.ボタン状態設定(-1, tbc入金情報.SelectedIndex);
                return;
            }
            this.ボタン状態設定(0, tbc入金情報.SelectedIndex);
        }

        /// <summary>
        /// 当月の入金情報をテキストボックスに設定する
        /// </summary>
        /// <param name="index"></param>
        private void 入金情報設定(int index)
        {
            //入金予定
            if (this.dt月別入金情報.Rows[index]["入金予定業態区分"].ToString().Trim().Equals(""))
            {
                //ラジオボタン
                this.rbt業態会員.Checked = false;
                // A blank or whitespace-only type code clears both scheduled-payment panels and
                // sets all nine summary boxes to "0". This branch is separate from the code checks
                // below, and a blank code matches none of them.
                this.rbt業態売掛.Checked = false;
                this.rbt業態販売.Checked = false;
                //パネルの色とラジオパネルの色を同じにする
                this.rbt業態会員.BackColor = Color.SkyBlue;
                this.rbt業態売掛.BackColor = Color.SkyBlue;
                this.rbt業態販売.BackColor = Color.SkyBlue;

                this.pnl会員.BackColor = SystemColors.Control;
                this.pnl売掛.BackColor = SystemColors.Control;

                foreach (Control control in this.pnl会員.Controls)
                {
                    // In the member panel, only date pickers and amount boxes are cleared. The
                    // else-if order means a control matching more than one type is handled by the
                    // first branch that fits.
                    if (control is ctlDateTimePicker2.ctlDateTimePicker2)
                    {
                        ctlDateTimePicker2.ctlDateTimePicker2 dtp = (ctlDateTimePicker2.ctlDateTimePicker2)control;
                        dtp.Text2 = string.Empty;
                    }
                    else if (control is ctlKingakuText.ctlKingakuTextBox)
                    {
                        ctlKingakuText.ctlKingakuTextBox ktb入金予定金額 = (ctlKingakuText.ctlKingakuTextBox)control;
                        ktb入金予定金額.Text = string.Empty;
                    }
                }
                // The shared panel for types 1 and 2 also has plain TextBox journal memos, and
                // these are cleared as well.
                foreach (Control control in this.pnl売掛.Controls)
                {
                    if (control is ctlDateTimePicker2.ctlDateTimePicker2)
                    {
                        ctlDateTimePicker2.ctlDateTimePicker2 dtp = (ctlDateTimePicker2.ctlDateTimePicker2)control;
                        dtp.Text2 = string.Empty;
                    }
                    else if (control is ctlKingakuText.ctlKingakuTextBox)
                    {
                        ctlKingakuText.ctlKingakuTextBox ktb入金予定金額 = (ctlKingakuText.ctlKingakuTextBox)control;
                        ktb入金予定金額.Text = string.Empty;
                    }
                    else if (control is TextBox)
                    {
                        TextBox txb仕訳摘要 = (TextBox)control;
                        txb仕訳摘要.Text = string.Empty;
                    }
                }
                this.txb当月入金実績金額.Text = "0";
                this.txb当月入金予定金額.Text = "0";
                this.txb当月誤過納額.Text = "0";
                this.txb当月未納額.Text = "0";

                this.txb入金予定到来額.Text = "0";
                this.txb合計入金実績金額.Text = "0";
                this.txb合計入金予定金額.Text = "0";
                this.txb合計過誤納額.Text = "0";
                this.txb合計未納額.Text = "0";
            }

            // Type "0" uses the member panel. Its three date/amount pairs map to slots 1, 2 and 3
            // of the row, which are the monthly fee, the annual fee and the extra payment. The
            // shared panel is cleared so that no values from another month stay visible.
            if (this.dt月別入金情報.Rows[index]["入金予定業態区分"].Equals("0"))
            {
                this.rbt業態会員.Checked = true;
                this.rbt業態売掛.Checked = false;
                this.rbt業態販売.Checked = false;
                //パネルの色とラジオパネルの色を同じにする
                this.rbt業態会員.BackColor = Color.Orange;
                this.rbt業態売掛.BackColor = Color.SkyBlue;
                this.rbt業態販売.BackColor = Color.SkyBlue;

                this.pnl会員.BackColor = Color.Orange;
                this.pnl売掛.BackColor = SystemColors.Control;
                
                this.dtp入金予定日月会費.Text2 = this.dt月別入金情報.Rows[index]["入金予定年月日１"].ToString();
                this.dtp入金予定日年会費.Text2 = this.dt月別入金情報.Rows[index]["入金予定年月日２"].ToString();
                this.dtp入金予定日臨時.Text2 = this.dt月別入金情報.Rows[index]["入金予定年月日３"].ToString();
                this.txb入金予定金額月会費.Text = this.dt月別入金情報.Rows[index]["入金予定金額１"].ToString();
                this.txb入金予定金額年会費.Text = this.dt月別入金情報.Rows[index]["入金予定金額２"].ToString();
                this.txb入金予定金額臨時.Text = this.dt月別入金情報.Rows[index]["入金予定金額３"].ToString();

                foreach (Control control in this.pnl売掛.Controls)
                {
                    if (control is ctlDateTimePicker2.ctlDateTimePicker2)
                    {
                        ctlDateTimePicker2.ctlDateTimePicker2 dtp = (ctlDateTimePicker2.ctlDateTimePicker2)control;
                        dtp.Text2 = string.Empty;
                    }
                    else if (control is ctlKingakuText.ctlKingakuTextBox)
                    {
                        ctlKingakuText.ctlKingakuTextBox ktb入金予定金額 = (ctlKingakuText.ctlKingakuTextBox)control;
                        ktb入金予定金額.Text = string.Empty;
                    }
                    else if (control is TextBox)
                    {
                        TextBox txb仕訳摘要 = (TextBox)control;
                        txb仕訳摘要.Text = string.Empty;
                    }
                }
            }
            else if (this.dt月別入金情報.Rows[index]["入金予定業態区分"].Equals("1") || this.dt月別入金情報.Rows[index]["入金予定業態区分"].Equals("2"))
            {
                // Types "1" and "2" share one panel and the same fields. They differ only in which
                // radio button is checked and which button is colored orange.
                if(this.dt月別入金情報.Rows[index]["入金予定業態区分"].Equals("1"))
                {    
                    this.rbt業態会員.Checked = false;
                    this.rbt業態売掛.Checked = true;
                    this.rbt業態販売.Checked = false;

                    //パネルの色とラジオパネルの色を同じにする
                    this.rbt業態会員.BackColor = Color.SkyBlue;
                    this.rbt業態売掛.BackColor = Color.Orange;
                    this.rbt業態販売.BackColor = Color.SkyBlue;

                    this.pnl会員.BackColor = SystemColors.Control;
                    this.pnl売掛.BackColor = Color.Orange;
                }
                else if (this.dt月別入金情報.Rows[index]["入金予定業態区分"].Equals("2"))
                {
                    this.rbt業態会員.Checked = false;
                    this.rbt業態売掛.Checked = false;
                    this.rbt業態販売.Checked = true;

                    //パネルの色とラジオパネルの色を同じにする
                    this.rbt業態会員.BackColor = Color.SkyBlue;
                    this.rbt業態売掛.BackColor = Color.SkyBlue;
                    this.rbt業態販売.BackColor = Color.Orange;
                    this.pnl会員.BackColor = SystemColors.Control;

                    this.pnl売掛.BackColor = Color.Orange;
                }
                // The member panel is cleared here for the same reason the shared panel is cleared
                // in the type "0" branch.
                foreach (Control control in this.pnl会員.Controls)
                {
                    if (control is ctlDateTimePicker2.ctlDateTimePicker2)
                    {
                        ctlDateTimePicker2.ctlDateTimePicker2 dtp = (ctlDateTimePicker2.ctlDateTimePicker2)control;
                        dtp.Text2 = string.Empty;
                    }
                    else if (control is ctlKingakuText.ctlKingakuTextBox)
                    {
                        ctlKingakuText.ctlKingakuTextBox ktb入金予定金額 = (ctlKingakuText.ctlKingakuTextBox)control;
                        ktb入金予定金額.Text = string.Empty;
                    }
                }
                // Each of the three scheduled slots fills the date, amount, journal memo and sales
                // date from the fields with the same slot number.
                this.dtp入金予定日０１.Text2 = this.dt月別入金情報.Rows[index]["入金予定年月日１"].ToString();
                this.txb入金予定金額０１.Text = this.dt月別入金情報.Rows[index]["入金予定金額１"].ToString();
                this.txb仕訳摘要０１.Text = this.dt月別入金情報.Rows[index]["入金予定仕訳摘要１"].ToString();
                this.dtp売上日０１.Text2 = this.dt月別入金情報.Rows[index]["入金予定売上年月日１"].ToString();

                this.dtp入金予定日０２.Text2 = this.dt月別入金情報.Rows[index]["入金予定年月日２"].ToString();
                this.txb入金予定金額０２.Text = this.dt月別入金情報.Rows[index]["入金予定金額２"].ToString();
                this.txb仕訳摘要０２.Text = this.dt月別入金情報.Rows[index]["入金予定仕訳摘要２"].ToString();
                this.dtp売上日０２.Text2 = this.dt月別入金情報.Rows[index]["入金予定売上年月日２"].ToString();

                this.dtp入金予定日０３.Text2 = this.dt月別入金情報.Rows[index]["入金予定年月日３"].ToString();
                this.txb入金予定金額０３.Text = this.dt月別入金情報.Rows[index]["入金予定金額３"].ToString();
                this.txb仕訳摘要０３.Text = this.dt月別入金情報.Rows[index]["入金予定仕訳摘要３"].ToString();
                this.dtp売上日０３.Text2 = this.dt月別入金情報.Rows[index]["入金予定売上年月日３"].ToString();
            }

            // 入金実績
            this.dtp入金日０１.Text2 = this.dt月別入金情報.Rows[index]["入金年月日１"].ToString();
            // The actual-payment section is filled for every type code, including a blank one.
            this.txb入金額０１.Text = this.dt月別入金情報.Rows[index]["入金額１"].ToString();
            // Index 0 is the default when both account parts are blank. Otherwise the item is
            // chosen by the text account code + "／" + sub-account code. For example, an account of
            // 111 with a blank sub-account is looked up as "111／".
            this.cmb入金口座０１.SelectedIndex = 0;
            if(!this.dt月別入金情報.Rows[index]["入金口座勘定科目１"].ToString().Trim().Equals(string.Empty) ||
                !this.dt月別入金情報.Rows[index]["入金口座補助科目１"].ToString().Trim().Equals(string.Empty))
            {
                this.cmb入金口座０１.SelectedItem = this.dt月別入金情報.Rows[index]["入金口座勘定科目１"].ToString() + 
                "／" + this.dt月別入金情報.Rows[index]["入金口座補助科目１"].ToString();
            }
            this.txb入金仕訳摘要０１.Text = this.dt月別入金情報.Rows[index]["入金仕訳摘要１"].ToString();
            // Set after the memo text is loaded, so all three flags are true once any month has
            // been displayed.
            bol入金仕訳摘要１ = true;
            // The stored type code is matched against the combo's value member, which the
            // constructor set up through setコンボボックスリスト作成実績業態.
            this.cmb入金実績業態０１.SelectedValue = this.dt月別入金情報.Rows[index]["入金業態区分１"].ToString();

            this.dtp入金日０２.Text2 = this.dt月別入金情報.Rows[index]["入金年月日２"].ToString();
            this.txb入金額０２.Text = this.dt月別入金情報.Rows[index]["入金額２"].ToString();
            // Slot 2 follows the same steps as slot 1: the combo defaults to index 0, and the
            // combined account text is used only when either part is non-blank.
            this.cmb入金口座０２.SelectedIndex = 0;
            if(!this.dt月別入金情報.Rows[index]["入金口座勘定科目２"].ToString().Trim().Equals(string.Empty) ||
                !this.dt月別入金情報.Rows[index]["入金口座補助科目２"].ToString().Trim().Equals(string.Empty))
            {
                this.cmb入金口座０２.SelectedItem = this.dt月別入金情報.Rows[index]["入金口座勘定科目２"].ToString() +
                "／" + this.dt月別入金情報.Rows[index]["入金口座補助科目２"].ToString();
            }
            this.txb入金仕訳摘要０２.Text = this.dt月別入金情報.Rows[index]["入金仕訳摘要２"].ToString();
            bol入金仕訳摘要２ = true;
            this.cmb入金実績業態０２.SelectedValue = this.dt月別入金情報.Rows[index]["入金業態区分２"].ToString();

            this.dtp入金日０３.Text2 = this.dt月別入金情報.Rows[index]["入金年月日３"].ToString();
            this.txb入金額０３.Text = this.dt月別入金情報.Rows[index]["入金額３"].ToString();
            // Slot 3 follows the same steps as slot 1: the combo defaults to index 0, and the
            // combined account text is used only when either part is non-blank.
            this.cmb入金口座０３.SelectedIndex = 0;
            if(!this.dt月別入金情報.Rows[index]["入金口座勘定科目３"].ToString().Trim().Equals(string.Empty) ||
                !this.dt月別入金情報.Rows[index]["入金口座補助科目３"].ToString().Trim().Equals(string.Empty))
            {
                this.cmb入金口座０３.SelectedItem = this.dt月別入金情報.Rows[index]["入金口座勘定科目３"].ToString() +
                "／" + this.dt月別入金情報.Rows[index]["入金口座補助科目３"].ToString();
            }
            this.txb入金仕訳摘要０３.Text = this.dt月別入金情報.Rows[index]["入金仕訳摘要３"].ToString();
            bol入金仕訳摘要３ = true;
            this.cmb入金実績業態０３.SelectedValue = this.dt月別入金情報.Rows[index]["入金業態区分３"].ToString();
        }
        #endregion
        #endregion
    }
}
