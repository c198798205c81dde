/*
 * Runs the main form's startup and the customer list beside the detail pane. The constructor
 * checks the registry key and the office sub-directory, and stores the result in bolレジストリチェック.
 * FormMainLoad reads that flag, the licence state and the data files, and may open setup dialogs;
 * a failure at any of these steps closes the form with Finished set. It then passes the shared
 * tables to the child controls and restores the saved list state. The remaining handlers filter,
 * re-sort and jump through dgv顧客リスト, and switch the form between browsing and the add or edit
 * modes.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using formCustomForm;
using Utility;

namespace nyukinkanri
{
    public partial class FormMain : formCustomForm.formCustomForm
    {
        #region フィールド

        /// <summary>
        /// Shift_JIS encoding, looked up once when the form is constructed.
        /// </summary>
        System.Text.Encoding sjisEnc = System.Text.Encoding.GetEncoding("Shift_JIS");

        /// <summary>
        /// All six cell styles start with default property values when the form is constructed.
        /// </summary>
        System.Windows.Forms.DataGridViewCellStyle cellStyleDefault = new DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyleDefaultAlternating = new DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyleColored = new DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyleEmpty = new DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyleEnabled = new DataGridViewCellStyle();
        System.Windows.Forms.DataGridViewCellStyle cellStyleDisabled = new DataGridViewCellStyle();

        /// <summary>
        /// These array lengths are fixed, so any code that fills them must stay within 11 buttons
        /// and 23 text boxes.
        /// </summary>
        private System.Windows.Forms.Button[] buttons = new System.Windows.Forms.Button[11];
        private System.Windows.Forms.TextBox[] textBoxes = new System.Windows.Forms.TextBox[23];
        /// <summary>
        /// A text box created with the form; nothing in this file adds it to a container.
        /// </summary>
        private System.Windows.Forms.TextBox txbDummy = new System.Windows.Forms.TextBox();

        #endregion

        /// <summary>
        ///コンストラクタ
        /// </summary>
        public FormMain()
        {
            //add ver1.0.7
            if (Utility.AppSettings.CheckRegCuKey().Equals(false))
            {
                //レジストリ異常
                bolレジストリチェック = false;
                // On a bad registry key, InitializeComponent and InitializeForm are skipped and
                // the constructor returns early.
                MessageBox.Show("レジストリに異常があります。画面を起動することが出来ません。", "レジストリ異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The handler attached here runs FormMainLoad, which sees bolレジストリチェック false and
                // closes the form before any control is used.
                this.Load += new EventHandler(FormMain_Load);

                return;
            }

            // When a sub-directory is stored, it is checked first; when none is stored, the
            // CONST_初回事業所名 default is stored and checked.
            if (!Utility.AppSettings.GetBaseSubDir().Equals(""))
            {
                Utility.AppSettings.CheckJigyoshoDir();
                // CheckJigyoshoDir can leave the stored name empty, so the value is read again and
                // the default is stored when it is empty.
                if (Utility.AppSettings.GetBaseSubDir().Equals(""))
                {
                    Utility.AppSettings.SetBaseSubDir(CONST_初回事業所名);
                    Utility.AppSettings.CheckJigyoshoDir();
                }
            }
            else
            {
                Utility.AppSettings.SetBaseSubDir(CONST_初回事業所名);
                Utility.AppSettings.CheckJigyoshoDir();
            }
            // The flag is set only after the directory setup, and it is read by FormMainLoad.
            bolレジストリチェック = true;
            InitializeComponent();
            InitializeForm();

        }
        private void InitializeForm()
        {

        }
        /// <summary>
        /// The steps run in a fixed order: licence check, office setup, loading the three tables,
        /// the period and account dialogs, system files, then binding the grid and the child
        /// controls, then restoring settings. Each early return sets Finished before Close.
        /// </summary>
        private void FormMainLoad()
        {
            int result;
            bool 事業所名変更 = false;

            if (bolレジストリチェック.Equals(false))
            {
                this.Finished = true;
                this.Close();
                return;
            }

            // In the branches below, 9 and any unlisted value from the trial check end the
            // program, and 0, 1 and 2 clear bol初回起動フラグ. Only a trial result of 1 sets the flag.
            result = Utility.AppSettings.IsLicensed();
            if (result == 9)
            {
                //レジストリの値異常
                MessageBox.Show("レジストリ値の異常のため、処理を終了します。", "レジストリ値異常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                this.Finished = true;
                this.Close();
                return;
            }
            else if (result == -1)
            {
                //ライセンス未終了
                result = Utility.AppSettings.IsTrialLicensed();
                // When the trial check returns -1, the licence dialog is shown, and startup
                // continues only if IsLicensed then gives 0, 1 or 2.
                if (result == 1)
                {
                    //お試し期間内
                    bol初回起動フラグ = true;
                }
                else if (result == 0)
                {
                    //お試し期間外
                    bol初回起動フラグ = false;
                }
                else if (result == -1)
                {
                    //お試し期間内、二回目のライセンス画面未終了のため、ライセンス画面起動
                    formRegLicense f = new formRegLicense();
                    f.ShowDialog();
                    f.Dispose();
                    // IsLicensed is read again after the dialog, because the dialog may have
                    // changed the registry value.
                    if (Utility.AppSettings.IsLicensed() != 0 && Utility.AppSettings.IsLicensed() != 1 && Utility.AppSettings.IsLicensed() != 2)
                    {
                        this.Finished = true;
                        this.Close();
                        return;
                    }
                }
                else
                {
                    //レジストリ異常
                    MessageBox.Show("レジストリ値の異常のため、処理を終了します。", "レジストリ値異常", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.Finished = true;
                    this.Close();
                    return;
                }
            }
            else if (result == 0)
            {
                //試用ライセンス
                bol初回起動フラグ = false;
            }
            else if (result == 1)
            {
                //有効ライセンス
                bol初回起動フラグ = false;
            }
            else if (result == 2)
            {
                //無効ライセンス
                bol初回起動フラグ = false;
            }
            if (bol初回起動フラグ.Equals(true))
            {
                // On a first launch, the saved list state is reset: filter off, the range running
                // from the first day of the current month to now, display order index 0, and row
                // 0.
                Utility.AppSettings.SetLastFormMainStatus(false, DateTime.Parse(DateTime.Now.ToString("yyyy/MM") + "/01"), DateTime.Now, 0, 0);
            }


            // An empty base sub-directory opens the office setup dialog and sets 事業所名変更, which
            // later forces the account dialog as well.
            if (Utility.AppSettings.GetBaseSubDir().Equals(""))
            {
                //初回起動なので事業所詳細設定を起動
                FormJigyosho f事業所 = new FormJigyosho();
                f事業所.setDtJigyosho(dTable事業所);
                f事業所.ShowDialog();
                f事業所.Dispose();
                事業所名変更 = true;
            }

            // If the office dialog left the sub-directory empty, startup stops here.
            if (Utility.AppSettings.GetBaseSubDir().Equals(""))
            {
                this.Finished = true;
                this.Close();
                return;
            }

            // Each of the three reads catches only IOException, shows a message and goes on. The
            // table field then keeps its earlier value, and the null checks below handle that
            // case.
            try
            {
                dTable事業所 = Utility.JigyoshoParser.事業所読込();
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("事業所名ファイルが読み込めません。");
            }

            try
            {
                dTable作業有効 = Utility.SagyouYukouKikanParser.作業有効期間読込();
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("作業有効期間ファイルが読み込めません。");
            }

            try
            {
                dTable仕訳口座 = Utility.ShiwakeKouzaParser.入金口座読込();
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("仕訳口座ファイルが読み込めません。");
            }

            // With no valid working period the period dialog must be completed. The dialog fills
            // the same table instance, so its row count is checked again afterwards. A table that
            // could not be read also ends the program after the dialog.
            if (dTable作業有効 == null || dTable作業有効.Rows.Count <= 0)
            {
                //処理対象年月が設定されていないので、表示
                FormShoriNengetsu f = new FormShoriNengetsu();
                f.setDtKokyaku(dTable顧客);
                f.作業有効期間テーブル = dTable作業有効;
                f.ShowDialog();
                f.Dispose();
                if (dTable作業有効 == null || dTable作業有効.Rows.Count <= 0)
                {
                    this.Finished = true;
                    this.Close();
                    return;
                }
            }

            // The account dialog opens when the office was just set up or when no account rows
            // exist. Its result replaces dTable仕訳口座, and an empty result ends startup.
            if (事業所名変更 || dTable仕訳口座 == null || dTable仕訳口座.Rows.Count <= 0)
            {
                //処理対象事業所が設定されていないので、表示
                FormShiwakeKoza f = new FormShiwakeKoza();
                f.仕訳口座テーブル = dTable仕訳口座;
                f.ShowDialog();
                dTable仕訳口座 = f.仕訳口座テーブル取得;
                f.Dispose();
                if (dTable仕訳口座.Rows.Count <= 0)
                {
                    this.Finished = true;
                    this.Close();
                    return;
                }
            }

            // This call comes before the grid is bound and before the tables are handed to the
            // child controls below.
            システムファイル取得処理();

            // The grid is bound to dTable顧客 before InitView, and the columns it uses by name later
            // (管理番号, 顧客表示名カナ) come from this binding.
            dgv顧客リスト.DataSource = this.dTable顧客;
            dgv顧客リスト.InitView();

            // On each child control, the table setters run before its combo-list builders, so the
            // builders run only after the control has its tables.
            ctl入金処理.setdt顧客(dTable顧客);
            this.ctl入金処理.setコンボボックスリスト作成();

            this.ctl通帳入力.setdt事業所(dTable事業所);
            this.ctl通帳入力.setdt消費税率(this.dTable消費税率);
            this.ctl通帳入力.setdt顧客(dTable顧客);
            this.ctl通帳入力.setコンボボックスリスト作成();
            this.ctl通帳入力.setコンボボックスリスト作成_部門();
            this.ctlNETバンキング入金.setコンボボックスリスト作成();
            this.ctlガイダンス通帳入力.setコンボボックスリスト作成();

            ctl振替仕訳定型.setdt事業所(dTable事業所);
            ctl振替仕訳定型.setdt消費税率(this.dTable消費税率);

            ctl振替仕訳フリー.setdt事業所(dTable事業所);
            ctl振替仕訳フリー.setdt消費税率(this.dTable消費税率);

            this.ctl繰越処理.setDtKokyaku(dTable顧客);
            this.ctl繰越処理.setDtSagyouYukouKikan(dTable作業有効);

            this.ctl顧客インポート.setDtSagyouYukouKikan(dTable作業有効);

            // The export control also receives dTable入金処理 again after a customer is deleted; see
            // btn削除_Click.
            this.ctl仕訳エクスポート.setDtJigyosho(this.dTable事業所);
            this.ctl仕訳エクスポート.setDtShouhizei(this.dTable消費税率);
            this.ctl仕訳エクスポート.setDtKokyaku(this.dTable顧客);
            this.ctl仕訳エクスポート.setDtNyukinShori(this.dTable入金処理);
            this.ctl仕訳エクスポート.setDtZei(this.dTable税区分);
            this.ctl仕訳エクスポート.setDtBumon(this.dTable部門);
            this.ctl仕訳エクスポート.setDtyayoiVersion(this.dTable弥生バージョン);
            this.ctl仕訳エクスポート.setDtShiwakeUriagekeijou(this.dTable仕訳売上計上);
            this.ctl仕訳エクスポート.弥生会計バージョンコンボボックス作成();

            this.ctl未納リスト.setDtKokyaku(this.dTable顧客);
            this.ctl未納リスト.setDtGyotai(this.dTable業態);

            this.ctl過誤納リスト.setDtKokyaku(this.dTable顧客);
            this.ctl過誤納リスト.setDtGyotai(this.dTable業態);

            this.ctl入金予定リスト.setDtKokyaku(this.dTable顧客);
            this.ctl入金予定リスト.setDtGyotai(this.dTable業態);

            this.ctl日報リスト.setDtGyotai(this.dTable業態);
            this.ctl日報リスト.setDtKokyaku(this.dTable顧客);

            this.ctl月報リスト.setDtGyotai(this.dTable業態);
            this.ctl月報リスト.setDtKokyaku(this.dTable顧客);

            this.ctlNETバンキング入金.setDtKokyaku(this.dTable顧客);

            this.ctl宛名印刷.setDtKokyaku(this.dTable顧客);
            this.ctl宛名印刷.setDtGyotai(this.dTable業態);
            // The address-printing control starts in label mode.
            this.ctl宛名印刷.宛名印刷モード = ctlAtenaInsatsu.ctlAtenaInsatsu.enm宛名印刷モード.宛名ラベル;

            this.ctlメール送信.setDtKokyaku(this.dTable顧客);
            this.ctlメール送信.setDtGyotai(this.dTable業態);
            // The mail control starts in reminder-mail mode.
            this.ctlメール送信.メール送信モード = ctlMailSoushin.ctlMailSoushin.enmメール送信モード.督促メール;

            this.ctl入金口座.setDtShiwakeKouza(this.dTable仕訳口座);

            // Initialize runs only after the office table has been passed in.
            this.ctl税区分.setdt事業所(dTable事業所);
            this.ctl税区分.Initialize();

            // Builds the day lists for the monthly and yearly fee dates, and the month list for
            // the yearly fee.
            日コンボボックス作成(cmb月会費入金日);
            日コンボボックス作成(cmb年会費入金日);
            月コンボボックス作成(cmb年会費入金月);

            // Startup state: search buttons on and detail fields read-only, until a row is chosen
            // or an edit starts.
            顧客一覧検索ボタン状態変更処理(true);

            顧客詳細項目状態変更処理(false);
            //フォームタイトル作成

            タイトル作成();

            //フィールド用テキストボックス配列格納
            テキストボックス配列格納();

            // The date filter starts off, with its pickers hidden and disabled. The date pickers
            // for joining and leaving are hidden.
            ckb検索入金予定日.Checked = false;
            dtp検索入金予定年月日開始.Visible = false;
            dtp検索入金予定年月日開始.Enabled = false;
            lbl検索入金予定年月日範囲.Visible = false;
            dtp検索入金予定年月日終了.Visible = false;
            dtp検索入金予定年月日終了.Enabled = false;
            this.dtp入会年月日.Visible = false;
            this.dtp退会年月日.Visible = false;
            //検索ボタン状態変更用ボタン配列格納
            検索ボタン配列格納();

            this.txb最終入金日.Enabled = false;
            顧客表示順コンボボックス作成(cmb顧客表示順);
            // The list is first sorted by 管理番号 ascending, and 設定ファイル読込処理 may then re-sort it
            // according to the restored display order.
            dgv顧客リスト.Sort(dgv顧客リスト.Columns["管理番号"], System.ComponentModel.ListSortDirection.Ascending);
            // A false result means the saved state was only partly restored, or not restored at
            // all.
            if (設定ファイル読込処理().Equals(false))
            {
                MessageBox.Show("レジストリ値の異常のため、一部画面状態が再現できませんでした。", "レジストリ異常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Button states follow the number of rows shown after the restore.
            顧客詳細用ボタン状態変更処理(dgv顧客リスト.DisplayedRowCount(false));
            月年会費チェック状態(this.ckb月会費.Checked, this.ckb年会費.Checked, false);
            // Header-click sorting is turned off on these three columns, so the order changes only
            // through cmb顧客表示順.
            dgv顧客リスト.Columns["管理番号"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv顧客リスト.Columns["顧客表示名"].SortMode = DataGridViewColumnSortMode.NotSortable;
            dgv顧客リスト.Columns["顧客表示名カナ"].SortMode = DataGridViewColumnSortMode.NotSortable;

            {
                //メインウィンドウを表示
                Rectangle WorkingArea = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea;
                // The form is centred in the primary screen's working area; for example, a
                // 1920-wide area and a 1000-wide form give Left = (1920 - 1000) / 2 = 460.
                int ScreenWidth = WorkingArea.Width;
                int ScreenHeight = System.Windows.Forms.Screen.PrimaryScreen.WorkingArea.Height;
                this.Left = (ScreenWidth - this.Width) / 2;    //画面を横方向の中央におく
                this.Top = (ScreenHeight - this.Height) / 2;   //画面を縦方向の中央に
                // Error icons are shown steady, without blinking.
                errorProvider.BlinkStyle = ErrorBlinkStyle.NeverBlink;
            }

        }
        /// <summary>
        /// Runs the whole startup sequence in FormMainLoad.
        /// </summary>
        void FormMain_Load(object sender, EventArgs e)
        {
            FormMainLoad();
        }

        /// <summary>
        /// 画面が前回終了時と同じ状態になるよう、設定ファイルから読み込む
        /// </summary>
        private bool 設定ファイル読込処理()
        {
            // Restores the filter flag, the date range, the display order (i1) and the selected
            // row (i2) from AppSettings. It returns false if reading throws, if i1 is not 0 or 1,
            // if i2 is past the end of a non-empty list, or if the saved row is hidden by the
            // filter.
            bool b;
            DateTime dt1;
            DateTime dt2;
            int i1;
            int i2;
            bool b最終表示行表示恒久クリア;

            // Starts as true and is set to false by each failed restore step.
            b最終表示行表示恒久クリア = true;

            try
            {
                AppSettings.GetLastFormMainStatus(out b, out dt1, out dt2, out i1, out i2);
            }
            catch (Exception)
            {
                b最終表示行表示恒久クリア = false;
                return b最終表示行表示恒久クリア;
            }

            // i1 becomes cmb顧客表示順.SelectedIndex below, so only 0 and 1 are accepted.
            if (i1 != 0 && i1 != 1)
            {
                b最終表示行表示恒久クリア = false;
                return b最終表示行表示恒久クリア;
            }
            // The row index must lie inside the list; with 5 rows, i2 = 5 is rejected, while i2 =
            // 4 passes.
            if (dgv顧客リスト.Rows.Count > 0 && dgv顧客リスト.Rows.Count <= i2)
            {
                b最終表示行表示恒久クリア = false;
                return b最終表示行表示恒久クリア;
            }

            // The controls are set only after every check has passed, so a rejected state leaves
            // the startup defaults in place.
            ckb検索入金予定日.Checked = b;
            dtp検索入金予定年月日開始.Value = dt1;
            dtp検索入金予定年月日終了.Value = dt2;
            cmb顧客表示順.SelectedIndex = i1;

            // With an empty list there is no row to select, and the method returns with the
            // controls already set.
            if (dgv顧客リスト.Rows.Count > 0)
            {
                // With the filter on, the saved date range is applied and the list is sorted
                // before the saved row is selected.
                if (b.Equals(true))
                {
                    顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"), dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                    顧客一覧ソート処理();
                    if (dgv顧客リスト.DisplayedRowCount(false) > 0)
                    {
                        // A saved row hidden by the filter cannot become current, so the loop
                        // below falls back to the visible rows and the method reports false.
                        if (dgv顧客リスト.Rows[i2].Visible)
                        {
                            dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", i2];
                            顧客詳細情報設定(i2);
                        }
                        else
                        {
                            for (int r = 0; r < dgv顧客リスト.Rows.Count; r++)
                            {
                                if (dgv顧客リスト.Rows[r].Visible)
                                {
                                    dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", r];
                                    顧客詳細情報設定(r);
                                    b最終表示行表示恒久クリア = false;
                                }
                            }
                        }
                    }

                }
                else
                {
                    // With the filter off, all rows are shown and i2 is selected directly; the
                    // range check above keeps it inside the list.
                    顧客一覧行全表示();
                    顧客一覧ソート処理();
                    dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", i2];
                    顧客詳細情報設定(i2);

                }
            }

            return b最終表示行表示恒久クリア;
        }
        #region メニュー処理
        /// <summary>
        /// Finished is set before Close, matching every other exit path in this file.
        /// </summary>
        private void tsmプログラム終了_Click(object sender, EventArgs e)
        {
            Finished = true;
            this.Close();
        }
        #endregion
        private void btn終了_Click(object sender, EventArgs e)
        {
            //プログラム終了
            Finished = true;
            this.Close();
        }

        //「顧客一覧」表示用、検索・並び替え処理
        private void ckb検索入金予定日_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box enables the date items and applies the range, formatted as yyyyMMdd
            // strings. Clearing it disables the items and shows every row again.
            if (ckb検索入金予定日.Checked)
            {
                検索入金予定用項目状態変更処理(ckb検索入金予定日.Checked);
                顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"), dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                // If filtering left no current row, the first row is selected when any rows are
                // shown; otherwise the detail pane is cleared.
                if (dgv顧客リスト.CurrentRow == null)
                {
                    if (dgv顧客リスト.DisplayedRowCount(false) > 0)
                    {
                        dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", 0];
                        dgv顧客リスト.CurrentCell.Selected = true;
                    }
                    else
                    {
                        顧客詳細情報クリア設定();
                    }
                }
            }
            else
            {
                検索入金予定用項目状態変更処理(ckb検索入金予定日.Checked);
                顧客一覧行全表示();
            }
            // Button states are updated for both branches, using the number of rows shown.
            顧客詳細用ボタン状態変更処理(dgv顧客リスト.DisplayedRowCount(false));
        }
        /// <summary>
        /// Index 0 turns the search buttons off and any other index turns them on. The code then
        /// swaps the display positions of the 管理番号 and 顧客表示名カナ columns, so the sort key column
        /// comes first, and sorts by it.
        /// </summary>
        private void cmb顧客表示順_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (((ComboBox)sender).SelectedIndex.Equals(0))
            {
                顧客一覧検索ボタン状態変更処理(false);
            }
            else
            {
                顧客一覧検索ボタン状態変更処理(true);
            }

            int intサーチ順番保存用;

            //ソート処理
            if (cmb顧客表示順.SelectedItem.Equals("管理番号順"))
            {
                // The swap and re-sort happen only when the key column is not already left of the
                // other column; choosing the current order again changes nothing.
                if (dgv顧客リスト.Columns["管理番号"].DisplayIndex > dgv顧客リスト.Columns["顧客表示名カナ"].DisplayIndex)
                {
                    // The key column's old position is saved before it moves, so the other column
                    // can take that position; for example, 管理番号 at 2 and kana at 0 become 0 and 2.
                    intサーチ順番保存用 = dgv顧客リスト.Columns["管理番号"].DisplayIndex;
                    Utility.DataGridViewCommon.表示位置を設定(dgv顧客リスト.Columns["管理番号"], dgv顧客リスト.Columns["顧客表示名カナ"].DisplayIndex);
                    Utility.DataGridViewCommon.表示位置を設定(dgv顧客リスト.Columns["顧客表示名カナ"], intサーチ順番保存用);
                    dgv顧客リスト.Sort(dgv顧客リスト.Columns["管理番号"], System.ComponentModel.ListSortDirection.Ascending);

                    // The date filter is applied again after the sort when it is on.
                    bool bol仕訳件数 = ckb検索入金予定日.Checked;
                    if (bol仕訳件数.Equals(true))
                    {
                        顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"), dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                    }
                }
            }
            else
            {
                if (dgv顧客リスト.Columns["管理番号"].DisplayIndex < dgv顧客リスト.Columns["顧客表示名カナ"].DisplayIndex)
                {
                    intサーチ順番保存用 = dgv顧客リスト.Columns["顧客表示名カナ"].DisplayIndex;
                    Utility.DataGridViewCommon.表示位置を設定(dgv顧客リスト.Columns["顧客表示名カナ"], dgv顧客リスト.Columns["管理番号"].DisplayIndex);
                    Utility.DataGridViewCommon.表示位置を設定(dgv顧客リスト.Columns["管理番号"], intサーチ順番保存用);
                    dgv顧客リスト.Sort(dgv顧客リスト.Columns["顧客表示名カナ"], System.ComponentModel.ListSortDirection.Ascending);
                    if (ckb検索入金予定日.Checked.Equals(true))
                    {
                        顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"), dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                    }
                }
            }
            // Details are refreshed only when rows are shown and one is current, so an empty list
            // does not try to read a row.
            if (dgv顧客リスト != null && dgv顧客リスト.DisplayedRowCount(false) > 0 && dgv顧客リスト.CurrentRow != null)
            {
                //add ver1.0.6 顧客レコードが0の場合の異常対策
                顧客詳細情報設定();
            }
            // Focus returns to the grid so that keyboard navigation continues from there.
            dgv顧客リスト.Focus();

        }

        //顧客リスト選択行変更時イベント
        private void dgv顧客リスト_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on an empty or fully filtered list does nothing.
            if (dgv顧客リスト.DisplayedRowCount(false) <= 0)
            {
                return;
            }

            顧客詳細情報設定();
            btn入金情報.Enabled = true;
            btn個別メール.Enabled = true;
            btn新規.Enabled = true;
            btn削除.Enabled = true;
            btn編集.Enabled = true;

        }
        /// <summary>
        /// Does the same work as CellClick, so moving through the list with the keys also updates
        /// the detail pane and the buttons.
        /// </summary>
        private void dgv顧客リスト_KeyUp(object sender, KeyEventArgs e)
        {
            if (dgv顧客リスト.DisplayedRowCount(false) <= 0)
            {
                return;
            }

            顧客詳細情報設定();
            btn入金情報.Enabled = true;
            btn個別メール.Enabled = true;
            btn新規.Enabled = true;
            btn削除.Enabled = true;
            btn編集.Enabled = true;
        }


        //文字配列ボタンイベント
        private void btn記号英数_Click(object sender, EventArgs e)
        {
            // Each jump button passes a set of characters to 顧客リストジャンプ. This set holds ASCII
            // symbols, some full-width brackets, digits, and Latin letters in both cases.
            string str = "'-!\"#$%&'()*,./:;?@[\\]^_`{|}~｢｣+<=>0123456789" +
                         "AaBbCcDdEeFfGgHhIiJjKkLlMmNnOoPpQqRrSsTtUuVvWwXxYyZz";
            顧客リストジャンプ(str);
        }
        private void btnあ_Click(object sender, EventArgs e)
        {
            // The kana sets include voiced forms, semi-voiced forms and small kana, so names that
            // start with any of them fall under the same button.
            string str = "あいうえおぁぃぅぇぉ";
            顧客リストジャンプ(str);
        }
        private void btnか_Click(object sender, EventArgs e)
        {
            string str = "かがきぎくぐけげこご";
            顧客リストジャンプ(str);
        }
        private void btnさ_Click(object sender, EventArgs e)
        {
            string str = "さざしじすずせぜそぞ";
            顧客リストジャンプ(str);
        }
        private void btnた_Click(object sender, EventArgs e)
        {
            string str = "ただちぢつづてでとど";
            顧客リストジャンプ(str);
        }
        private void btnな_Click(object sender, EventArgs e)
        {
            string str = "なにぬねの";
            顧客リストジャンプ(str);
        }
        private void btnは_Click(object sender, EventArgs e)
        {
            string str = "はばぱひびぴふぶぷへべぺほぼぽ";
            顧客リストジャンプ(str);
        }
        private void btnま_Click(object sender, EventArgs e)
        {
            string str = "まみむめも";
            顧客リストジャンプ(str);
        }
        private void btnや_Click(object sender, EventArgs e)
        {
            string str = "やゆよゃゅょ";
            顧客リストジャンプ(str);
        }
        private void btnら_Click(object sender, EventArgs e)
        {
            string str = "らりるれろ";
            顧客リストジャンプ(str);
        }
        private void btnわ_Click(object sender, EventArgs e)
        {
            string str = "わをん";
            顧客リストジャンプ(str);
        }

        private void btn先頭を表示_Click(object sender, EventArgs e)
        {
            // The 先頭を表示 button passes an empty character set to the same jump method.
            string str = "";
            顧客リストジャンプ(str);
        }

        //add ver1.0.7
        string strユニーク名称チェック = "";

        /// <summary>
        /// Starts add mode. It clears the uniqueness value, deselects the current cell, clears and
        /// unlocks the detail fields, and disables the list and exit paths, leaving only 登録 and
        /// キャンセル as ways out.
        /// </summary>
        private void btn新規_Click(object sender, EventArgs e)
        {
            try
            {
                strユニーク名称チェック = "";
                if (dgv顧客リスト.CurrentCell != null)
                {
                    dgv顧客リスト.CurrentCell.Selected = false;
                }
                顧客リスト操作禁止();
                顧客詳細情報クリア設定();
                顧客詳細項目状態変更処理(true);
                this.dgv顧客リスト.Enabled = false;
                this.dgv顧客リスト.ForeColor = SystemColors.ControlDarkDark;
                this.btn先頭を表示.Enabled = false;
                this.btn入金情報.Enabled = false;
                this.btn個別メール.Enabled = false;
                this.btn新規.Enabled = false;
                this.btn削除.Enabled = false;
                this.btn編集.Enabled = false;
                this.btn登録.Enabled = true;
                this.btnキャンセル.Enabled = true;
                // Both the exit button and the exit menu item are disabled, so the program cannot
                // close in the middle of an edit from these controls.
                this.btn終了.Enabled = false;
                this.tsmプログラム終了.Enabled = false;
                // The flags are set before the fee-state call, which receives addMode.
                updateMode = false;
                addMode = true;
                月年会費チェック状態(this.ckb月会費.Checked, this.ckb年会費.Checked, addMode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btn削除_Click(object sender, EventArgs e)
        {
            //add ver1.0.7
            if (System.Windows.Forms.MessageBox.Show(str顧客削除メッセージ, str顧客削除タイトル, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                // Nothing happens unless the user confirms with OK.
                return;
            }

            if (dgv顧客リスト.CurrentRow == null)
            {
                return;
            }

            try
            {
                顧客データ削除設定();
                // After deletion the search buttons, sort order and filter are reapplied from the
                // current combo and checkbox, in the same way as the display-order handler.
                if (cmb顧客表示順.SelectedIndex.Equals(0))
                {
                    顧客一覧検索ボタン状態変更処理(false);
                }
                else
                {
                    顧客一覧検索ボタン状態変更処理(true);
                }

                if (cmb顧客表示順.SelectedItem.Equals("管理番号順"))
                {
                    dgv顧客リスト.Sort(dgv顧客リスト.Columns["管理番号"], System.ComponentModel.ListSortDirection.Ascending);
                    if (ckb検索入金予定日.Checked.Equals(true))
                    {
                        顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"), dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        顧客一覧行全表示();
                    }
                }
                else
                {
                    dgv顧客リスト.Sort(dgv顧客リスト.Columns["顧客表示名カナ"], System.ComponentModel.ListSortDirection.Ascending);
                    if (ckb検索入金予定日.Checked.Equals(true))
                    {
                        顧客一覧検索処理(dtp検索入金予定年月日開始.Value.ToString("yyyyMMdd"), dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd"));
                    }
                    else
                    {
                        顧客一覧行全表示();
                    }
                }


                // The current row is re-selected; if there is none, the last displayed row becomes
                // current. When no rows are shown, the detail pane is cleared.
                if (dgv顧客リスト.DisplayedRowCount(false) > 0)
                {

                    if (dgv顧客リスト.CurrentRow != null)
                    {
                        dgv顧客リスト.Rows[dgv顧客リスト.CurrentRow.Index].Selected = true;
                    }
                    else
                    {
                        dgv顧客リスト.CurrentCell = dgv顧客リスト["管理番号", dgv顧客リスト.Rows.GetLastRow(DataGridViewElementStates.Displayed)];
                        dgv顧客リスト.Rows[dgv顧客リスト.Rows.GetLastRow(DataGridViewElementStates.Displayed)].Selected = true;
                    }
                    顧客詳細情報設定();
                }
                else
                {
                    顧客詳細情報クリア設定();
                }
                顧客詳細用ボタン状態変更処理(dgv顧客リスト.DisplayedRowCount(false));

                // The report controls rebuild their data, and the export control gets dTable入金処理
                // again before refreshing, so they reflect the deletion.
                this.ctl未納リスト.未納リストデータ作成処理();
                this.ctl過誤納リスト.過誤納リストデータ作成処理();
                this.ctl入金予定リスト.入金予定リストデータ作成処理();

                this.ctl日報リスト.日報リストデータ作成処理();             //使ってないけど不具合起きないように対応

                this.ctl月報リスト.月報リストデータ作成処理();

                this.ctl仕訳エクスポート.setDtNyukinShori(this.dTable入金処理);
                this.ctl仕訳エクスポート.画面最新化処理();

            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Starts edit mode for the current row and requires one to exist. The row's ユニーク名称 value
        /// is kept in strユニーク名称チェック, where 新規 stores an empty string instead.
        /// </summary>
        private void btn編集_Click(object sender, EventArgs e)
        {
            try
            {
                strユニーク名称チェック = dgv顧客リスト.CurrentRow.Cells["ユニーク名称"].Value.ToString();
                顧客リスト操作禁止();
                顧客詳細項目状態変更処理(true);
                this.dgv顧客リスト.Enabled = false;
                this.dgv顧客リスト.ForeColor = SystemColors.ControlDarkDark;
                this.btn先頭を表示.Enabled = false;
                this.btn入金情報.Enabled = false;
                this.btn個別メール.Enabled = false;
                this.btn新規.Enabled = false;
                this.btn削除.Enabled = false;
                this.btn編集.Enabled = false;
                this.btn登録.Enabled = true;
                this.btnキャンセル.Enabled = true;
                this.btn終了.Enabled = false;
                this.tsmプログラム終了.Enabled = false;
                // updateMode is passed to the fee-state call, just as 新規 passes addMode.
                updateMode = true;
                txb管理番号.Focus();
                月年会費チェック状態(this.ckb月会費.Checked, this.ckb年会費.Checked, updateMode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
