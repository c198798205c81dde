/*
 * Builds a checklist of customers for one of four mail kinds from the customer table given to
 * setDtKokyaku, then passes the checked rows to a template selection dialog. Setting メール送信モード
 * checks a radio button, and the radio handlers set the mode, switch panels and grid columns in
 * ラジオボタン制御, then call メール送信データ作成処理, which runs the builder for that mode. Each builder clears the
 * shared dtメール送信 bound to the grid, filters customers by kana prefix and management number, works
 * out balances from the monthly payment rows, and enables the buttons by row count. The mail
 * button locks each row it passes on until 作成済リセット unlocks them all. Load or Initialize must run
 * first, because a search reads the overdue combo's selected value.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility;
using Microsoft.VisualBasic;
using System.Globalization;

namespace ctlMailSoushin
{
    public partial class ctlMailSoushin : UserControl
    {
        #region constant
        /// <summary>
        /// Business-type codes compared with the 入金業態区分 columns in 入金確認メールデータ作成処理. Each code maps
        /// to one of the three 金額種類 labels below.
        /// </summary>
        private const string CONST_業態_会員 = "0";
        private const string CONST_業態_会社 = "1";
        private const string CONST_業態_販売 = "2";
        /// <summary>
        /// Labels written into the 金額種類 column of 入金確認 rows, chosen by the matching code above. A
        /// code that matches none of the three gives an empty label.
        /// </summary>
        private const string CONST_金額種類_会員 = "会員売上";
        private const string CONST_金額種類_会社 = "売掛";
        private const string CONST_金額種類_販売 = "販売";
        /// <summary>
        /// Title and messages for the dialogs raised by the mail button. The last message is shown
        /// when a checked row's ユニーク名称 no longer matches any row of dt顧客.
        /// </summary>
        private const string strエラータイトル = "メール送信";
        private const string strエラーメッセージ = "メールを送信する行には、チェックを付けてください";
        private const string strエラーメッセージ_該当顧客なし = "チェックをつけた顧客データの中に検索後にユニーク名称の変更\nまたは顧客情報を削除されたデータが存在するため実行できませんでした。\n再度、検索後実行してください。";
        #endregion
        #region "宣言"
        /// <summary>
        /// btnメール_Click maps three of these values by name to a separate enum on
        /// FormSelectMailTemplate. 一般メール has no counterpart there.
        /// </summary>
        public enum enmメール送信モード
        {
            一般メール = 0,
            督促メール = 1,  
            過誤納メール = 2,
            入金確認メール = 3,
        }
        #endregion
        #region "プライベート変数"
        /// <summary>
        /// Shared result table. Every builder clears and refills it, the grid is bound to it, and
        /// btnメール_Click searches it by ユニーク名称 for 督促 and 過誤納 rows.
        /// </summary>
        DtMailSoushin dtメール送信 = new DtMailSoushin();
        /// <summary>
        /// Has the customer table's shape, but メール送信用データ作成 fills only its ユニーク名称 column.
        /// </summary>
        DtKokyaku dtメール送信用 = new DtKokyaku();
        /// <summary>
        /// Backing field for メール送信モード. The dispatcher and ラジオボタン制御 read it directly, so reading the
        /// mode never runs the setter's radio update.
        /// </summary>
        private enmメール送信モード _メール送信モード;
        #endregion
        #region 初期設定
        /// <summary>
        /// Builds the designer controls only. The combo list, the date ranges and the grid binding
        /// are set later, in the Load handler or in Initialize.
        /// </summary>
        public ctlMailSoushin()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 一般メール 督促メール 過誤納メール 入金確認メールの種類を選定する
        /// </summary>
        public enmメール送信モード メール送信モード
        {
            // The setter updates the radio buttons. That raises CheckedChanged, which sets the
            // mode again and reruns the search.
            get { return _メール送信モード; }
            // Setting Checked raises CheckedChanged only when the value actually changes. If the
            // matching radio is already checked, no event fires, the mode keeps the assigned value
            // and no search runs.
            set { _メール送信モード = value; ラジオボタンデフォルト制御(); }
        }
        /// <summary>
        /// デフォルトで表示されている顧客データ
        /// </summary>
        private DtKokyaku dt顧客;

        /// <summary>
        /// 帳票出力に使用する業態
        /// </summary>
        private DtGyotai dt業態;

        /// <summary>
        /// 延滞コンボボックス作成
        /// </summary>
        /// <param name="cmb"></param>
        private void 延滞コンボボックス作成(ComboBox cmb)
        {
            //データテーブル作成
            DataTable dt = new DataTable();
            // VALUE holds the day count as text and NAME holds the label shown. SelectedValue in
            // 督促メールデータ作成処理 returns the VALUE string.
            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("NAME", typeof(string));

            //データを作成
            DataRow r = dt.NewRow();
            // The empty first entry stands for "no threshold". The other VALUEs are day counts
            // read with Convert.ToInt32.
            r["VALUE"] = "";
            r["NAME"] = "";
            dt.Rows.Add(r);
            r = dt.NewRow();
            // Thresholds are compared with >= against whole days overdue. A schedule that is 7
            // days past due passes the 5 entry but not the 10 entry.
            r["VALUE"] = "5";
            r["NAME"] = "5日以上";
            dt.Rows.Add(r);
            r = dt.NewRow();
            r["VALUE"] = "10";
            r["NAME"] = "10日以上";
            dt.Rows.Add(r);
            r = dt.NewRow();
            r["VALUE"] = "15";
            r["NAME"] = "15日以上";
            dt.Rows.Add(r);
            r = dt.NewRow();
            r["VALUE"] = "20";
            r["NAME"] = "20日以上";
            dt.Rows.Add(r);
            r = dt.NewRow();
            r["VALUE"] = "25";
            r["NAME"] = "25日以上";
            dt.Rows.Add(r);
            r = dt.NewRow();
            r["VALUE"] = "30";
            r["NAME"] = "30日以上";
            dt.Rows.Add(r);
            r = dt.NewRow();
            r["VALUE"] = "60";
            r["NAME"] = "60日以上";
            dt.Rows.Add(r);
            // Each call builds a new DataTable and assigns it, so a repeated call replaces the
            // list instead of adding to it.
            cmb.DataSource = dt;
            cmb.DisplayMember = "NAME";
            cmb.ValueMember = "VALUE";
            // DropDownList prevents free text, so SelectedValue is always one of the VALUE strings
            // above.
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// 初期化処理を行う
        /// </summary>
        public void Initialize()
        {
            // Rebuilds the combo's DataSource, which resets its selection to the first (empty)
            // entry, meaning no overdue threshold.
            延滞コンボボックス作成(this.cmb督促メール延滞);

            // Resets the due-date and payment-date ranges of the 一般, 督促 and 過誤納 panels to the
            // current month. The 一般 join-date pickers and the 入金確認 pickers are not touched here.
            入金予定日初期化処理();
            this.txb一般メール顧客管理番号.Text = "";
            this.txb一般メール顧客名カナ.Text = "";
            this.txb過誤納メール顧客管理番号.Text = "";
            this.txb過誤納メール顧客名カナ.Text = "";
            this.txb督促メール顧客管理番号.Text = "";
            this.txb督促メール顧客名カナ.Text = "";
            this.txb入金確認メール顧客管理番号.Text = "";
            this.txb入金確認メール顧客名カナ.Text = "";
            // Unchecking a box that was checked raises its CheckedChanged handler, which disables
            // the matching text box or pickers.
            this.ckb一般メール顧客管理番号.Checked = false;
            this.ckb一般メール顧客名カナ.Checked = false;
            this.ckb一般メール入会日.Checked = false;
            this.ckb一般メール入金日.Checked = false;
            this.ckb一般メール入金予定日.Checked = false;
            this.ckb過誤納メール顧客管理番号.Checked = false;
            this.ckb過誤納メール顧客名カナ.Checked = false;
            this.ckb過誤納メール入金日.Checked = false;
            this.ckb督促メール延滞.Checked = false;
            this.ckb督促メール顧客管理番号.Checked = false;
            this.ckb督促メール顧客名カナ.Checked = false;
            this.ckb督促メール入金予定日.Checked = false;
            this.ckb入金確認メール顧客管理番号.Checked = false;
            this.ckb入金確認メール顧客名カナ.Checked = false;
            this.ckb入金確認メール入金日.Checked = false;



            // Clearing the bound table empties the grid. The buttons are disabled to match,
            // because there is nothing left to select or send.
            this.dtメール送信.Clear();
            this.dgvメール送信.DataSource = dtメール送信;
            this.btnメール.Enabled = false;
            this.btn作成済リセット.Enabled = false;
            this.btn全解除.Enabled = false;
            this.btn全選択.Enabled = false;
            // These helper columns stay hidden. Of them, ラジオボタン制御 later changes only 金額種類, which
            // it shows for 入金確認.
            dgvメール送信.Columns["金額種類"].Visible = false;
            dgvメール送信.Columns["入金予定年月"].Visible = false;
            dgvメール送信.Columns["未納月"].Visible = false;
            dgvメール送信.Columns["過誤納月"].Visible = false;
        }

        /// <summary>
        /// コントロールロード時にデフォルト設定
        /// </summary>
        private void ctlMailSoushin_Load(object sender, EventArgs e)
        {
            // Same setup as Initialize, except that the text boxes and filter checkboxes keep
            // their current values.
            延滞コンボボックス作成(this.cmb督促メール延滞);
            入金予定日初期化処理();
            this.dgvメール送信.DataSource = dtメール送信;
            // InitView runs after the DataSource is set so that the named columns exist before
            // their visibility is changed.
            this.dgvメール送信.InitView();
            // Called directly instead of through the radio handlers, so panels and columns match
            // the current mode before any search runs. The grid starts empty because dtメール送信 has
            // not been filled yet.
            ラジオボタン制御();
            dgvメール送信.Columns["金額種類"].Visible = false;
            dgvメール送信.Columns["入金予定年月"].Visible = false;
            dgvメール送信.Columns["未納月"].Visible = false;
            dgvメール送信.Columns["過誤納月"].Visible = false;
            // string.Format replaces {0} in the label text itself. After the first call the
            // placeholder is gone, so a later change to the limit is not reflected.
            this.lblメール送信件数.Text = string.Format(this.lblメール送信件数.Text, this.nudメール送信数.Value.ToString());

            // The buttons start disabled until a search adds at least one row.
            this.btnメール.Enabled = false;
            this.btn作成済リセット.Enabled = false;
            this.btn全解除.Enabled = false;
            this.btn全選択.Enabled = false;


        }

        /// <summary>
        /// Sets each FROM picker to the first of the current month and each TO picker to now. Only
        /// the four ranges below are set.
        /// </summary>
        private void 入金予定日初期化処理()
        {
            System.DateTime 日付 = System.DateTime.Now;
            int 年 = System.Convert.ToInt32(日付.ToString("yyyy"));
            int 月 = System.Convert.ToInt32(System.DateTime.Now.ToString("MM"));
            string 末日 = System.DateTime.DaysInMonth(年, 月).ToString().PadLeft(2, '0');
            // The date ranges start on the first day of the current month and end at the current
            // time. The yyyyMMdd conversion later drops the time part.
            this.dtp一般メール入金予定日FROM.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp一般メール入金予定日TO.Value = System.DateTime.Now;
            this.dtp一般メール入金日FROM.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp一般メール入金日TO.Value = System.DateTime.Now;
            this.dtp督促メール入金予定日FROM.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp督促メール入金予定日TO.Value = System.DateTime.Now;
            this.dtp過誤納メール入金日FROM.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp過誤納メール入金日TO.Value = System.DateTime.Now;
        }


        /// <summary>
        /// メールに使用する顧客情報を設定
        /// </summary>
        /// <param name="dt"></param>
        public void setDtKokyaku(DtKokyaku dt)
        {
            // Keeps the reference only. Each builder reads it again on every search. A null value
            // makes each builder stop right after clearing the grid, which leaves the buttons as
            // they were.
            dt顧客 = dt;
        }

        /// <summary>
        /// 帳票出力に使用する業態を設定
        /// </summary>
        /// <param name="dt"></param>
        public void setDtGyotai(DtGyotai dt)
        {
            // Keeps the reference passed by the caller.
            this.dt業態 = dt;
        }
        #endregion

        #region メール送信データ作成処理

        /// <summary>
        /// メール送信データ作成処理 
        /// </summary>
        public void メール送信データ作成処理()
        {
            // An unknown mode falls back to the 督促 search.
            switch (_メール送信モード)
            {
                // 一般メール stays selected only when the property is set while the 督促 radio is already
                // checked. Otherwise the radio event switches the mode to 督促 at once, so this
                // branch is rarely reached.
                case enmメール送信モード.一般メール:
                    一般メールデータ作成処理();
                    break;
                case enmメール送信モード.督促メール:
                    督促メールデータ作成処理();
                    break;
                case enmメール送信モード.過誤納メール:
                    過誤納メールデータ作成処理();
                    break;
                case enmメール送信モード.入金確認メール:
                    入金確認メールデータ作成処理();
                    break;
                default:
                    督促メールデータ作成処理();
                    break;
            }
        }
        /// <summary>
        /// 一般メール用のデータ作成処理をする
        /// </summary>
        public void 一般メールデータ作成処理()
        {
            // Dates are compared as yyyyMMdd strings. Digit-by-digit string order matches date
            // order as long as the stored dates are eight digits.
            string v_from入金予定;
            string v_to入金予定;
            string v_from入金;
            string v_to入金;
            string v_from入会日;
            string v_to入会日;
            string v_today;
            string v_入金日;
            bool v_入金予定日チェック;
            bool v_入金日チェック;
            bool bol有データ;

            // An empty pattern means the filter is off. This happens when its box is unchecked or
            // when its text is empty.
            string v_名称見本カナ = "";
            string v_名称カナ = "";

            string v_管理番号見本 = "";
            string v_管理番号 = "";

            // Culture-aware comparer used for the kana prefix test with IgnoreWidth.
            CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;

            //空の状態を作成
            dtメール送信.Clear();

            // With no customer table, the grid is emptied and the button states are left as they
            // were.
            if (dt顧客 == null)
            {
                return;
            }


            if (this.ckb一般メール顧客名カナ.Checked)
            {
                v_名称見本カナ = this.txb一般メール顧客名カナ.Text;
                if (!string.IsNullOrEmpty(v_名称見本カナ))
                {
                    // Lower-casing comes first so Latin letters match regardless of case. StrConv
                    // then turns hiragana into katakana and narrows full width, so やまだ and ヤマダ
                    // both become ﾔﾏﾀﾞ.
                    v_名称見本カナ = v_名称見本カナ.ToLower();
                    v_名称見本カナ = Strings.StrConv(v_名称見本カナ, VbStrConv.Katakana, 0);
                    v_名称見本カナ = Strings.StrConv(v_名称見本カナ, VbStrConv.Narrow, 0);
                }
            }
            // The management-number pattern gets the same normalisation, so full-width digits
            // typed by the user equal half-width stored digits.
            if (this.ckb一般メール顧客管理番号.Checked)
            {
                v_管理番号見本 = this.txb一般メール顧客管理番号.Text;
                if (!string.IsNullOrEmpty(v_管理番号見本))
                {
                    v_管理番号見本 = v_管理番号見本.ToLower();
                    v_管理番号見本 = Strings.StrConv(v_管理番号見本, VbStrConv.Katakana, 0);
                    v_管理番号見本 = Strings.StrConv(v_管理番号見本, VbStrConv.Narrow, 0);
                }
            }


            // All six ranges are read even when their filter box is unchecked. The flags and the
            // join-date test below decide whether each range is used.
            v_from入金予定 = this.dtp一般メール入金予定日FROM.Value.ToString("yyyyMMdd");//入金開始
            v_to入金予定 = this.dtp一般メール入金予定日TO.Value.ToString("yyyyMMdd");//入金終了
            v_from入金 = this.dtp一般メール入金日FROM.Value.ToString("yyyyMMdd");//入金開始            
            v_to入金 = this.dtp一般メール入金日TO.Value.ToString("yyyyMMdd");//入金終了            
            // 入金予定日初期化処理 never resets the join-date pickers, so they keep whatever range they last
            // held.
            v_from入会日 = this.dtp一般メール入会日FROM.Value.ToString("yyyyMMdd");//入会開始
            v_to入会日 = this.dtp一般メール入会日TO.Value.ToString("yyyyMMdd");//入会終了

            v_入金日 = "";
            v_today = System.DateTime.Now.ToString("yyyyMMdd");

            // These flags are inverted: true means "no filter on this date", so an unchecked box
            // counts as already satisfied.
            v_入金予定日チェック = !this.ckb一般メール入金予定日.Checked;
            v_入金日チェック = !this.ckb一般メール入金日.Checked;
            bol有データ = false;

            // A customer is listed when the join-date filter passes and, within one monthly row,
            // both the due-date and the payment-date filters are met.
            for (int i = 0; i < dt顧客.Rows.Count; i++)
            {

                // The cast expects the 月別入金情報 cell to hold a DtKokyakuTsukiNyukin. A DBNull there
                // throws InvalidCastException.
                DtKokyakuTsukiNyukin v_dt入金 = ((DtKokyakuTsukiNyukin)dt顧客.Rows[i]["月別入金情報"]);
                v_入金日 = "";
                bol有データ = false;

                //名称検索
                if (!string.IsNullOrEmpty(v_名称見本カナ))
                {
                    v_名称カナ = dt顧客.Rows[i]["顧客表示名カナ"].ToString().ToLower();
                    v_名称カナ = Strings.StrConv(v_名称カナ, VbStrConv.Katakana, 0);
                    v_名称カナ = Strings.StrConv(v_名称カナ, VbStrConv.Narrow, 0);
                    // Prefix match after lower-casing, converting to katakana and narrowing both
                    // sides, so hiragana, full-width and half-width input all match the stored
                    // kana.
                    if (!comp.IsPrefix(v_名称カナ, v_名称見本カナ, CompareOptions.IgnoreWidth))
                    {
                        continue;
                    }
                }
                //管理番号検索
                if (!string.IsNullOrEmpty(v_管理番号見本))
                {
                    v_管理番号 = dt顧客.Rows[i]["管理番号"].ToString().ToLower();
                    v_管理番号 = Strings.StrConv(v_管理番号, VbStrConv.Katakana, 0);
                    v_管理番号 = Strings.StrConv(v_管理番号, VbStrConv.Narrow, 0);
                    // The management number must match exactly after the same normalisation; a
                    // prefix is not enough.
                    if (v_管理番号見本 != v_管理番号)
                    {
                        continue;
                    }
                }

                //入会日の取得
                if ((dt顧客.Rows[i]["入会年月日"].ToString().CompareTo(v_from入会日) >= 0) && (dt顧客.Rows[i]["入会年月日"].ToString().CompareTo(v_to入会日) <= 0) || (!this.ckb一般メール入会日.Checked))
                {
                    // Reset for each customer, because the previous customer may have set these
                    // flags to true.
                    v_入金予定日チェック = !this.ckb一般メール入金予定日.Checked;
                    v_入金日チェック = !this.ckb一般メール入金日.Checked;
                    //入金日予定金額が検索日時内だった場合のみ検索リストに追加
                    for (int j = 0; j < v_dt入金.Rows.Count; j++)
                    {
                        //入金日１
                        //入金予定日チェック
                        if (v_入金予定日チェック == false &&
                            (v_dt入金.Rows[j]["入金予定年月日１"].ToString().CompareTo(v_from入金予定) >= 0 && v_dt入金.Rows[j]["入金予定年月日１"].ToString().CompareTo(v_to入金予定) <= 0))
                        {
                            // The flag is not reset between monthly rows. A due date matched in
                            // one row and a payment date matched in a later row therefore together
                            // pass the test below.
                            v_入金予定日チェック = true;
                        }
                        //入金日チェック
                        if (v_入金日チェック == false &&
                            (v_dt入金.Rows[j]["入金年月日１"].ToString().CompareTo(v_from入金) >= 0 && v_dt入金.Rows[j]["入金年月日１"].ToString().CompareTo(v_to入金) <= 0))
                        {
                            // Slots 1 to 3 of each row are tested. A blank date string sorts
                            // before any yyyyMMdd bound, so it never falls inside a range.
                            v_入金日チェック = true;
                        }

                        //入金日２
                        //入金予定日チェック
                        if (v_入金予定日チェック == false &&
                            (v_dt入金.Rows[j]["入金予定年月日２"].ToString().CompareTo(v_from入金予定) >= 0 && v_dt入金.Rows[j]["入金予定年月日２"].ToString().CompareTo(v_to入金予定) <= 0))
                        {
                            v_入金予定日チェック = true;
                        }
                        //入金日チェック
                        if (v_入金日チェック == false &&
                            (v_dt入金.Rows[j]["入金年月日２"].ToString().CompareTo(v_from入金) >= 0 && v_dt入金.Rows[j]["入金年月日２"].ToString().CompareTo(v_to入金) <= 0))
                        {
                            v_入金日チェック = true;
                        }

                        //入金日３
                        //入金予定日チェック
                        if (v_入金予定日チェック == false &&
                            (v_dt入金.Rows[j]["入金予定年月日３"].ToString().CompareTo(v_from入金予定) >= 0 && v_dt入金.Rows[j]["入金予定年月日３"].ToString().CompareTo(v_to入金予定) <= 0))
                        {
                            v_入金予定日チェック = true;
                        }
                        //入金日チェック
                        if (v_入金日チェック == false &&
                            (v_dt入金.Rows[j]["入金年月日３"].ToString().CompareTo(v_from入金) >= 0 && v_dt入金.Rows[j]["入金年月日３"].ToString().CompareTo(v_to入金) <= 0))
                        {
                            v_入金日チェック = true;
                        }


                        // Both conditions must be met within the same monthly row; a match spread
                        // across two rows does not count.
                        if (v_入金予定日チェック == true && v_入金日チェック == true)
                        {
                            // With both date filters off, the flags start true, and the first
                            // monthly row lists the customer at once. A customer with no monthly
                            // rows is never listed, even with no filters.
                            bol有データ = true;
                            break;
                        }

                    }

                    if (bol有データ == true)
                    {
                        // Only the identity and join-date columns carry data. The amounts are zero
                        // and 金額種類 is empty, because this mode lists no balances.
                        DataRow r = dtメール送信.NewRow();
                        r["顧客表示名カナ"] = (dt顧客.Rows[i]["顧客表示名カナ"].ToString());
                        r["顧客表示名"] = (dt顧客.Rows[i]["顧客表示名"].ToString());
                        r["ユニーク名称"] = (dt顧客.Rows[i]["ユニーク名称"].ToString());
                        r["管理番号"] = (dt顧客.Rows[i]["管理番号"].ToString());
                        // v_入金日 is reused here to hold the join date, not a payment date.
                        v_入金日 = dt顧客.Rows[i]["入会年月日"].ToString();
                        if (!string.IsNullOrEmpty(v_入金日))
                        {
                            // Assumes an 8-character yyyyMMdd value. A shorter non-empty value
                            // throws in Substring.
                            r["入会年月日"] = v_入金日.Substring(0, 4) + "/" + v_入金日.Substring(4, 2) + "/" + v_入金日.Substring(6, 2);
                        }
                        else
                        {
                            r["入会年月日"] = "";
                        }
                        r["入金予定金額"] = 0;
                        r["未納額"] = 0;
                        r["金額種類"] = "";
                        dtメール送信.Rows.Add(r);
                    }
                }
            }
            // The grid is bound to dtメール送信, so its row count already reflects the rows added
            // above.
            if (dgvメール送信.Rows.Count > 0)
            {
                this.btnメール.Enabled = true;
                this.btn作成済リセット.Enabled = true;
                this.btn全解除.Enabled = true;
                this.btn全選択.Enabled = true;

            }
            else
            {
                this.btnメール.Enabled = false;
                this.btn作成済リセット.Enabled = false;
                this.btn全解除.Enabled = false;
                this.btn全選択.Enabled = false;
            }

        }

        /// <summary>
        /// 督促メール用のデータ作成処理をする
        /// </summary>
        public void 督促メールデータ作成処理()
        {
            string v_from入金予定;
            string v_to入金予定;
            // Reads SelectedValue before the checkbox is checked, so the combo must already have
            // its DataSource set by Load or Initialize.
            string v_延滞 = this.cmb督促メール延滞.SelectedValue.ToString();
            string v_today;
            // Reset per customer. It first collects all payments, then goes down by each scheduled
            // amount in order.
            int intNyukogaku = 0;//月ごとの予定合計金額
            // Sum of the scheduled amounts that pass the date and overdue filters. It later
            // becomes the 入金予定金額 shown.
            int intSamGaku = 0;//会社予定金額
            int intスキップ前年未納 = 0;//前年未納金額と前年過誤納金額の差
            string v_入金予定年月日;
            string v_入会年月日;
            // Uncovered part of the qualifying schedules, capped for each schedule at its own
            // amount.
            int intMisyu = 0;
            // Holds the balance after the carry-over step when that balance was already negative.
            // It is used to fold the carry-over shortfall into the final figure.
            int 未納金抽出金額 = 0;
            string 見本顧客表示名カナ;
            string 見本顧客管理番号;
            string 顧客表示名カナ;
            string 顧客管理番号;
            CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            // True when the carry-over alone made the balance negative, before any schedule was
            // subtracted.
            bool bolあり;
            int i;
            int j;

            // Whole days from a date to today. A positive value means the date is in the past.
            long lngdic;

            string strSeikyuStr;
            string strNouStr = "";


            v_from入金予定 = this.dtp督促メール入金予定日FROM.Value.ToString("yyyyMMdd");//入金開始
            v_to入金予定 = this.dtp督促メール入金予定日TO.Value.ToString("yyyyMMdd");//入金終了
            v_today = System.DateTime.Now.ToString("yyyyMMdd");
            intNyukogaku = 0;
            intSamGaku = 0;

            v_入金予定年月日 = "";
            intMisyu = 0;

            見本顧客表示名カナ = "";
            見本顧客管理番号 = "";
            顧客表示名カナ = "";
            顧客管理番号 = "";
            comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;

            //空の状態を作成
            dtメール送信.Clear();

            if (dt顧客 == null)
            {
                return;
            }

            bolあり = false;

            未納金抽出金額 = Convert.ToInt32("0");

            // The threshold is used only when its box is checked. An empty string turns off the
            // overdue-days test below.
            if (this.ckb督促メール延滞.Checked)
            {
                v_延滞 = this.cmb督促メール延滞.SelectedValue.ToString();
            }
            else
            {
                v_延滞 = "";
            }
            // Same normalisation as in 一般メールデータ作成処理: lower-case, katakana, then narrow, on both
            // the pattern and the stored value.
            if (this.ckb督促メール顧客名カナ.Checked)
            {
                見本顧客表示名カナ = this.txb督促メール顧客名カナ.Text;
                if (!string.IsNullOrEmpty(見本顧客表示名カナ))
                {
                    見本顧客表示名カナ = 見本顧客表示名カナ.ToLower();
                    見本顧客表示名カナ = Strings.StrConv(見本顧客表示名カナ, VbStrConv.Katakana, 0);
                    見本顧客表示名カナ = Strings.StrConv(見本顧客表示名カナ, VbStrConv.Narrow, 0);
                }
            }
            if (this.ckb督促メール顧客管理番号.Checked)
            {
                見本顧客管理番号 = this.txb督促メール顧客管理番号.Text;
                if (!string.IsNullOrEmpty(見本顧客管理番号))
                {
                    見本顧客管理番号 = 見本顧客管理番号.ToLower();
                    見本顧客管理番号 = Strings.StrConv(見本顧客管理番号, VbStrConv.Katakana, 0);
                    見本顧客管理番号 = Strings.StrConv(見本顧客管理番号, VbStrConv.Narrow, 0);
                }
            }

            // Each customer's balance is worked out as a running figure. Start with the total
            // paid, subtract the prior-year carry-over, then subtract each scheduled amount. A
            // negative result is a shortfall.
            for (i = 0; i < dt顧客.Rows.Count; i++)
            {
                //名称検索
                if (!string.IsNullOrEmpty(見本顧客表示名カナ))
                {
                    顧客表示名カナ = dt顧客.Rows[i]["顧客表示名カナ"].ToString().ToLower();
                    顧客表示名カナ = Strings.StrConv(顧客表示名カナ, VbStrConv.Katakana, 0);
                    顧客表示名カナ = Strings.StrConv(顧客表示名カナ, VbStrConv.Narrow, 0);
                    if (!comp.IsPrefix(顧客表示名カナ, 見本顧客表示名カナ, CompareOptions.IgnoreWidth))
                    {
                        continue;
                    }
                }
                //管理番号検索
                if (!string.IsNullOrEmpty(見本顧客管理番号))
                {
                    顧客管理番号 = dt顧客.Rows[i]["管理番号"].ToString().ToLower();
                    顧客管理番号 = Strings.StrConv(顧客管理番号, VbStrConv.Katakana, 0);
                    顧客管理番号 = Strings.StrConv(顧客管理番号, VbStrConv.Narrow, 0);
                    if (見本顧客管理番号 != 顧客管理番号)
                    {
                        continue;
                    }
                }
                // Same cast as in the 一般 builder, with the same need for a DtKokyakuTsukiNyukin in
                // 月別入金情報.
                DtKokyakuTsukiNyukin v_dt入金 = ((DtKokyakuTsukiNyukin)dt顧客.Rows[i]["月別入金情報"]);
                // All per-customer totals and the last due date are reset before the two passes
                // over the monthly rows.
                intNyukogaku = 0;
                intSamGaku = 0;
                intスキップ前年未納 = 0;
                intMisyu = 0;
                未納金抽出金額 = Convert.ToInt32("0");
                bolあり = false;
                未納金抽出金額 = 0;
                v_入金予定年月日 = "";


                //全データの入金情報を設定
                for (j = 0; j < v_dt入金.Rows.Count; j++)
                {
                    // PadLeft(1,'0') turns an empty amount into "0", so Convert.ToInt32 yields 0
                    // instead of throwing.
                    intNyukogaku = intNyukogaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額１"].ToString().PadLeft(1, '0'));
                    // Every payment slot counts regardless of its date, so the balance starts from
                    // all payments recorded for the customer.
                    intNyukogaku = intNyukogaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額２"].ToString().PadLeft(1, '0'));
                    intNyukogaku = intNyukogaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額３"].ToString().PadLeft(1, '0'));

                }

                // The carry-over is prior unpaid minus prior overpaid. A positive value means the
                // customer still owed money from last year.
                intスキップ前年未納 = intスキップ前年未納 + System.Convert.ToInt32(dt顧客.Rows[i]["前年未納金額"].ToString().PadLeft(1, '0'));
                intスキップ前年未納 = intスキップ前年未納 - System.Convert.ToInt32(dt顧客.Rows[i]["前年過誤納金額"].ToString().PadLeft(1, '0'));


                //未納分の取り出しが予定分の抽出よりも多い場合の対応
                intNyukogaku = intNyukogaku + (intスキップ前年未納 * -1);

                strSeikyuStr = "";

                //値がマイナスの場合は、条件にかかわらず取り出す
                if (intNyukogaku < 0)
                {
                    // Example: payments of 2000 against a carry-over of 5000 leave -3000. That
                    // value is kept here, and 前年繰越 heads the month list.
                    bolあり = true;
                    未納金抽出金額 = intNyukogaku;

                    if (strSeikyuStr.IndexOf("前年繰越") == -1) strSeikyuStr = strSeikyuStr + "前年繰越" + ",";

                }

                //全データの入金情報を設定
                for (j = 0; j < v_dt入金.Rows.Count; j++)
                {
                    strNouStr = "ERROR";
                    //入金日１                    
                    if (System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額１"].ToString().PadLeft(1, '0')) > 0)
                    {
                        // The scheduled amount is subtracted before the date and overdue filters.
                        // Every positive schedule, even a future one or one outside the range,
                        // lowers the balance, and the filters only decide what is listed and
                        // summed.
                        intNyukogaku = intNyukogaku - System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額１"].ToString().PadLeft(1, '0'));

                        //入金予定日チェック
                        if ((ckb督促メール入金予定日.Checked.Equals(false) || (ckb督促メール入金予定日.Checked.Equals(true) && (v_from入金予定.CompareTo(v_dt入金.Rows[j]["入金予定年月日１"].ToString()) <= 0 && v_to入金予定.CompareTo(v_dt入金.Rows[j]["入金予定年月日１"].ToString()) >= 0))))
                        {
                            //延滞チェック
                            lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金予定年月日１"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金予定年月日１"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金予定年月日１"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            // Keeps only dates strictly before today. A schedule due today gives 0
                            // and is not treated as overdue.
                            if (lngdic > 0)
                            {
                                //延滞閾値が無いか、延滞閾値が顧客の祖の日に合致してるか
                                if (v_延滞.Equals(string.Empty) || (!v_延滞.Equals(string.Empty) && lngdic >= Convert.ToInt32(v_延滞)))
                                {
                                    // Collects the two-digit month (MM) once per month into a
                                    // comma list, for example "04,05,", when the payments do not
                                    // cover the month (the balance is still negative). The trailing comma is
                                    // removed before the list is stored.
                                    if (intNyukogaku < 0 && strSeikyuStr.IndexOf(v_dt入金.Rows[j]["入金予定年月日１"].ToString().Substring(4, 2)) == -1)
                                    {
                                        strSeikyuStr = strSeikyuStr + v_dt入金.Rows[j]["入金予定年月日１"].ToString().Substring(4, 2) + ",";
                                    }

                                    // Keeps the last qualifying due date seen, which becomes the
                                    // 入金予定年月 shown in the grid.
                                    v_入金予定年月日 = v_dt入金.Rows[j]["入金予定年月日１"].ToString().PadLeft(8, '0');
                                    // The raw value is converted without PadLeft. It was already
                                    // found to be positive above, so it is not empty here.
                                    intSamGaku = intSamGaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額１"]);
                                    //マイナスのステータスなら入金第一優先
                                    if (intNyukogaku < 0)
                                    {
                                        //入金予定とその他入金のマイナス額のどっちが多いかで金額を計算
                                        if ((intNyukogaku * -1) < System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額１"].ToString()))
                                        {
                                            // Example: a 10000 schedule that leaves the balance at
                                            // -3000 adds 3000, its uncovered part. If it leaves
                                            // -12000, the full 10000 is added, and the remaining
                                            // 2000 belongs to earlier amounts.
                                            intMisyu = intMisyu + (intNyukogaku * -1);
                                        }
                                        else
                                        {
                                            intMisyu = intMisyu + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額１"].ToString());
                                        }

                                    }

                                }
                            }
                        }
                    }
                    //入金日２
                    if (System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額２"].ToString().PadLeft(1, '0')) > 0)
                    {
                        // Slots 2 and 3 repeat the steps of slot 1 in the same order, so within a
                        // month the balance is used up slot by slot.
                        intNyukogaku = intNyukogaku - System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額２"].ToString().PadLeft(1, '0'));
                        //入金予定日チェック      
                        if ((ckb督促メール入金予定日.Checked.Equals(false) || (ckb督促メール入金予定日.Checked.Equals(true) && (v_from入金予定.CompareTo(v_dt入金.Rows[j]["入金予定年月日２"].ToString()) <= 0 && v_to入金予定.CompareTo(v_dt入金.Rows[j]["入金予定年月日２"].ToString()) >= 0))))
                        {
                            //延滞チェック
                            lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金予定年月日２"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金予定年月日２"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金予定年月日２"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            if (lngdic > 0)
                            {
                                //延滞閾値が無いか、延滞閾値が顧客の祖の日に合致してるか
                                if (v_延滞.Equals(string.Empty) || (!v_延滞.Equals(string.Empty) && lngdic >= Convert.ToInt32(v_延滞)))
                                {
                                    if (intNyukogaku < 0 && strSeikyuStr.IndexOf(v_dt入金.Rows[j]["入金予定年月日２"].ToString().Substring(4, 2)) == -1)
                                    {
                                        strSeikyuStr = strSeikyuStr + v_dt入金.Rows[j]["入金予定年月日２"].ToString().Substring(4, 2) + ",";
                                    }

                                    v_入金予定年月日 = v_dt入金.Rows[j]["入金予定年月日２"].ToString().PadLeft(8, '0');
                                    intSamGaku = intSamGaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額２"]);
                                    //マイナスのステータスなら入金第一優先
                                    if (intNyukogaku < 0)
                                    {
                                        //入金予定とその他入金のマイナス額のどっちが多いかで金額を計算
                                        if ((intNyukogaku * -1) < System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額２"].ToString()))
                                        {
                                            intMisyu = intMisyu + (intNyukogaku * -1);
                                        }
                                        else
                                        {
                                            intMisyu = intMisyu + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額２"].ToString());
                                        }

                                    }
                                }
                            }
                        }
                    }
                    //入金日３
                    if (System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額３"].ToString().PadLeft(1, '0')) > 0)
                    {
                        // Slot 3 follows the same rules as slots 1 and 2, and its due date also
                        // updates the last qualifying date.
                        intNyukogaku = intNyukogaku - System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額３"].ToString().PadLeft(1, '0'));

                        //入金予定日チェック
                        if ((ckb督促メール入金予定日.Checked.Equals(false) || (ckb督促メール入金予定日.Checked.Equals(true) && (v_from入金予定.CompareTo(v_dt入金.Rows[j]["入金予定年月日３"].ToString()) <= 0 && v_to入金予定.CompareTo(v_dt入金.Rows[j]["入金予定年月日３"].ToString()) >= 0))))
                        {
                            //延滞チェック
                            lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金予定年月日３"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金予定年月日３"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金予定年月日３"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            if (lngdic > 0)
                            {
                                //延滞閾値が無いか、延滞閾値が顧客の祖の日に合致してるか
                                if (v_延滞.Equals(string.Empty) || (!v_延滞.Equals(string.Empty) && lngdic >= Convert.ToInt32(v_延滞)))
                                {
                                    if (intNyukogaku < 0 && strSeikyuStr.IndexOf(v_dt入金.Rows[j]["入金予定年月日３"].ToString().Substring(4, 2)) == -1)
                                    {
                                        strSeikyuStr = strSeikyuStr + v_dt入金.Rows[j]["入金予定年月日３"].ToString().Substring(4, 2) + ",";
                                    }

                                    v_入金予定年月日 = v_dt入金.Rows[j]["入金予定年月日３"].ToString().PadLeft(8, '0');
                                    intSamGaku = intSamGaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額３"]);
                                    //マイナスのステータスなら入金第一優先
                                    if (intNyukogaku < 0)
                                    {
                                        //入金予定とその他入金のマイナス額のどっちが多いかで金額を計算
                                        if ((intNyukogaku * -1) < System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額３"].ToString()))
                                        {
                                            intMisyu = intMisyu + (intNyukogaku * -1);
                                        }
                                        else
                                        {
                                            intMisyu = intMisyu + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額３"].ToString());
                                        }

                                    }

                                }
                            }
                        }
                    }
                }

                // A row is built only when an overall shortfall remains and there is either a
                // qualifying overdue amount or a positive carry-over.
                if (intNyukogaku < 0)
                {
                    // Example: a shortfall caused only by a future schedule leaves intSamGaku at 0
                    // with no carry-over, so no row is built.
                    if (intSamGaku > 0 || intスキップ前年未納 > 0)
                    {
                        DataRow r = dtメール送信.NewRow();
                        r["顧客表示名カナ"] = (dt顧客.Rows[i]["顧客表示名カナ"].ToString());
                        r["顧客表示名"] = (dt顧客.Rows[i]["顧客表示名"].ToString());
                        r["ユニーク名称"] = (dt顧客.Rows[i]["ユニーク名称"].ToString());
                        // The raw join date is written first and then replaced below by the
                        // yyyy/MM/dd form, or by an empty string.
                        r["入会年月日"] = (dt顧客.Rows[i]["入会年月日"].ToString());
                        v_入会年月日 = dt顧客.Rows[i]["入会年月日"].ToString();
                        if (!string.IsNullOrEmpty(v_入会年月日))
                        {
                            r["入会年月日"] = v_入会年月日.Substring(0, 4) + "/" + v_入会年月日.Substring(4, 2) + "/" + v_入会年月日.Substring(6, 2);
                        }
                        else
                        {
                            r["入会年月日"] = "";
                        }

                        r["管理番号"] = (dt顧客.Rows[i]["管理番号"].ToString());
                        if (intNyukogaku < 0)
                        {
                            if (!string.IsNullOrEmpty(v_入金予定年月日))
                            {
                                // Shows the year and month of the last qualifying due date. When
                                // no schedule qualified, the column is left unset.
                                r["入金予定年月"] = v_入金予定年月日.Substring(0, 4) + "/" + v_入金予定年月日.Substring(4, 2);
                            }
                            // Only the carry-over is due, so the displayed scheduled amount
                            // becomes the prior-year unpaid figure.
                            if (intSamGaku == 0 && intスキップ前年未納 > 0)
                            {
                                intSamGaku = System.Convert.ToInt32(dt顧客.Rows[i]["前年未納金額"].ToString().PadLeft(1, '0'));
                                if (bolあり)
                                {
                                    // Example: intMisyu 0 and 未納金抽出金額 -3000 give (0 - (-3000)) *
                                    // -1 = -3000, so 未納額 shows 3000, the carry-over shortfall.
                                    intNyukogaku = (intMisyu - 未納金抽出金額) * -1;
                                }
                            }
                            else if ((intSamGaku + intスキップ前年未納) == intNyukogaku * -1)
                            {
                                // Example: qualifying schedules of 10000 and a carry-over of 5000
                                // against a balance of -15000 match exactly, so 15000 is shown as
                                // the scheduled amount.
                                intSamGaku = intSamGaku + intスキップ前年未納;
                            }
                            else if (intSamGaku < intNyukogaku * -1)
                            {
                                // Example: qualifying schedules of 10000, all uncovered, with a
                                // balance of -25000 caused by an unqualified 15000 schedule. The
                                // shown shortfall is rebuilt from intMisyu as 10000, leaving out
                                // the filtered-out schedule.
                                intSamGaku = intSamGaku + System.Convert.ToInt32(dt顧客.Rows[i]["前年未納金額"].ToString().PadLeft(1, '0'));
                                if (bolあり)
                                {
                                    intNyukogaku = (intMisyu - 未納金抽出金額) * -1;
                                }
                                else
                                {
                                    intNyukogaku = intMisyu * -1;
                                }
                            }
                            // In the remaining case, where the qualifying schedules exceed the
                            // shortfall, both amounts are shown unchanged.
                            r["入金予定金額"] = intSamGaku;
                            r["未納額"] = intNyukogaku * -1;
                        }
                        else
                        {
                            r["入金予定年月"] = "";
                            r["入金予定金額"] = 0;
                            r["未納額"] = 0;
                        }


                        // strNouStr is set to "ERROR" for each monthly row and never changed
                        // afterwards, so this column always receives that text. The column is
                        // hidden in the grid.
                        r["金額種類"] = strNouStr;
                        if (!string.IsNullOrEmpty(strSeikyuStr))
                        {
                            strSeikyuStr = strSeikyuStr.Substring(0, strSeikyuStr.Length - 1);
                        }
                        // Holds two-digit months such as 04,05, optionally led by 前年繰越. The
                        // trailing comma has already been removed.
                        r["未納月"] = strSeikyuStr;

                        // Rows whose final unpaid amount is zero or negative are dropped here,
                        // even though they passed the shortfall check.
                        if (System.Convert.ToInt32(r["未納額"].ToString().PadLeft(1, '0')) > 0)
                        {
                            // Only rows that pass this last check reach the grid. Rows built but
                            // not added are discarded.
                            dtメール送信.Rows.Add(r);
                        }
                    }

                }
            }
            if (dgvメール送信.Rows.Count > 0)
            {
                this.btnメール.Enabled = true;
                this.btn作成済リセット.Enabled = true;
                this.btn全解除.Enabled = true;
                this.btn全選択.Enabled = true;

            }
            else
            {
                this.btnメール.Enabled = false;
                this.btn作成済リセット.Enabled = false;
                this.btn全解除.Enabled = false;
                this.btn全選択.Enabled = false;
            }
        }

        /// <summary>
        /// 過誤納メール用のデータ作成処理をする
        /// </summary>
        public void 過誤納メールデータ作成処理()
        {
            string v_from入金予定;
            string v_to入金予定;
            string v_延滞 = "";
            string v_today;
            int intNyukogaku = 0;//月ごとの予定合計金額
            int intSamGaku = 0;//会社予定金額
            // Sum of the overpaid part of each listed payment, capped for each payment at its own
            // amount.
            int intKago = 0;//過誤納金額
            // Carry-over: prior unpaid minus prior overpaid. A negative value means the customer
            // overpaid last year.
            int intSkipKago = 0;//スキップ_前年過誤納
            string v_入金予定年月日;
            string 見本顧客表示名カナ;
            string 見本顧客管理番号;
            string 顧客表示名カナ;
            string 顧客管理番号;
            CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;

            string strSeikyuStr = "";

            long lngdic;
            int i;
            int j;

            // The payment-date range from the 過誤納 pickers is read even when its filter box is
            // unchecked. The checkbox state decides whether it is applied.
            v_from入金予定 = this.dtp過誤納メール入金日FROM.Value.ToString("yyyyMMdd");//入金開始
            v_to入金予定 = this.dtp過誤納メール入金日TO.Value.ToString("yyyyMMdd");//入金終了
            v_延滞 = "";
            v_today = System.DateTime.Now.ToString("yyyyMMdd");
            intNyukogaku = 0;
            intSamGaku = 0;
            intKago = 0;
            intSkipKago = 0;
            v_入金予定年月日 = "";
            見本顧客表示名カナ = "";
            見本顧客管理番号 = "";
            顧客表示名カナ = "";
            顧客管理番号 = "";
            comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;

            //空の状態を作成
            dtメール送信.Clear();

            if (dt顧客 == null)
            {
                return;
            }

            if (this.ckb過誤納メール顧客名カナ.Checked)
            {
                見本顧客表示名カナ = this.txb過誤納メール顧客名カナ.Text;
                if (!string.IsNullOrEmpty(見本顧客表示名カナ))
                {
                    見本顧客表示名カナ = 見本顧客表示名カナ.ToLower();
                    見本顧客表示名カナ = Strings.StrConv(見本顧客表示名カナ, VbStrConv.Katakana, 0);
                    見本顧客表示名カナ = Strings.StrConv(見本顧客表示名カナ, VbStrConv.Narrow, 0);
                }
            }
            if (this.ckb過誤納メール顧客管理番号.Checked)
            {
                見本顧客管理番号 = this.txb過誤納メール顧客管理番号.Text;
                if (!string.IsNullOrEmpty(見本顧客管理番号))
                {
                    見本顧客管理番号 = 見本顧客管理番号.ToLower();
                    見本顧客管理番号 = Strings.StrConv(見本顧客管理番号, VbStrConv.Katakana, 0);
                    見本顧客管理番号 = Strings.StrConv(見本顧客管理番号, VbStrConv.Narrow, 0);
                }
            }

            for (i = 0; i < dt顧客.Rows.Count; i++)
            {
                //名称検索
                if (!string.IsNullOrEmpty(見本顧客表示名カナ))
                {
                    顧客表示名カナ = dt顧客.Rows[i]["顧客表示名カナ"].ToString().ToLower();
                    顧客表示名カナ = Strings.StrConv(顧客表示名カナ, VbStrConv.Katakana, 0);
                    顧客表示名カナ = Strings.StrConv(顧客表示名カナ, VbStrConv.Narrow, 0);
                    if (!comp.IsPrefix(顧客表示名カナ, 見本顧客表示名カナ, CompareOptions.IgnoreWidth))
                    {
                        continue;
                    }
                }
                //管理番号検索
                if (!string.IsNullOrEmpty(見本顧客管理番号))
                {
                    顧客管理番号 = dt顧客.Rows[i]["管理番号"].ToString().ToLower();
                    顧客管理番号 = Strings.StrConv(顧客管理番号, VbStrConv.Katakana, 0);
                    顧客管理番号 = Strings.StrConv(顧客管理番号, VbStrConv.Narrow, 0);
                    if (見本顧客管理番号 != 顧客管理番号)
                    {
                        continue;
                    }
                }
                // For overpayment the direction is reversed. Start with the scheduled amounts
                // already due plus the carry-over, then subtract each payment. A negative result
                // means the customer paid more than was due.
                DtKokyakuTsukiNyukin v_dt入金 = ((DtKokyakuTsukiNyukin)dt顧客.Rows[i]["月別入金情報"]);
                intNyukogaku = 0;
                intKago = 0;
                intSamGaku = 0;
                strSeikyuStr = "";
                intSkipKago = 0;

                //入金予定分金額を取得
                for (j = 0; j < v_dt入金.Rows.Count; j++)
                {
                    // A blank due date is skipped before the date conversion, so Substring never
                    // runs on an empty value.
                    if (!v_dt入金.Rows[j]["入金予定年月日１"].ToString().Equals(""))
                    {
                        lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金予定年月日１"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金予定年月日１"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金予定年月日１"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                        // A difference of zero or more includes schedules due today or earlier.
                        // Future schedules are not yet owed and are left out.
                        if (lngdic >= 0)
                        {
                            intNyukogaku = intNyukogaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額１"].ToString().PadLeft(1, '0'));
                        }
                    }
                    if (!v_dt入金.Rows[j]["入金予定年月日２"].ToString().Equals(""))
                    {
                        lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金予定年月日２"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金予定年月日２"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金予定年月日２"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                        if (lngdic >= 0)
                        {
                            intNyukogaku = intNyukogaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額２"].ToString().PadLeft(1, '0'));
                        }
                    }
                    if (!v_dt入金.Rows[j]["入金予定年月日３"].ToString().Equals(""))
                    {
                        lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金予定年月日３"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金予定年月日３"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金予定年月日３"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                        if (lngdic >= 0)
                        {
                            intNyukogaku = intNyukogaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金予定金額３"].ToString().PadLeft(1, '0'));
                        }
                    }
                }

                // Example: due 20000, carry-over -3000 (overpaid last year) gives 17000. Payments
                // of 20000 then bring the balance to -3000, an overpayment of 3000.
                intSkipKago = intSkipKago + System.Convert.ToInt32(dt顧客.Rows[i]["前年未納金額"].ToString().PadLeft(1, '0'));
                intSkipKago = intSkipKago - System.Convert.ToInt32(dt顧客.Rows[i]["前年過誤納金額"].ToString().PadLeft(1, '0'));
                intNyukogaku = intNyukogaku + intSkipKago;

                //前年繰越分は強制取り込み
                if (intNyukogaku < 0)
                {
                    // 前年繰越 is added only when the carry-over and the due schedules together are
                    // already below zero, before any payment is subtracted.
                    strSeikyuStr = strSeikyuStr + "前年繰越" + ",";
                }

                for (j = 0; j < v_dt入金.Rows.Count; j++)
                {
                    //入金日１                    
                    if (System.Convert.ToInt32(v_dt入金.Rows[j]["入金額１"].ToString().PadLeft(1, '0')) > 0)
                    {
                        // Every payment reduces the balance. The date filter only affects which
                        // months are listed and summed; a month is listed when its payment overpays.
                        intNyukogaku = intNyukogaku - System.Convert.ToInt32(v_dt入金.Rows[j]["入金額１"].ToString().PadLeft(1, '0'));

                        //入金日チェック
                        if ((ckb過誤納メール入金日.Checked.Equals(false) || (ckb過誤納メール入金日.Checked.Equals(true) && (v_from入金予定.CompareTo(v_dt入金.Rows[j]["入金年月日１"].ToString()) <= 0 && v_to入金予定.CompareTo(v_dt入金.Rows[j]["入金年月日１"].ToString()) >= 0))))
                        {
                            lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金年月日１"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金年月日１"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金年月日１"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            // Accepts payments dated today or earlier. A future-dated payment
                            // still lowers the balance but is neither listed nor summed.
                            if (lngdic >= 0)
                            {
                                if (intNyukogaku < 0 && strSeikyuStr.IndexOf(v_dt入金.Rows[j]["入金年月日１"].ToString().Substring(4, 2)) == -1)
                                {
                                    strSeikyuStr = strSeikyuStr + v_dt入金.Rows[j]["入金年月日１"].ToString().Substring(4, 2) + ",";
                                }


                                // Keeps the last listed payment date. It is shown as 入金予定年月 even
                                // though it is a payment date.
                                v_入金予定年月日 = v_dt入金.Rows[j]["入金年月日１"].ToString().PadLeft(8, '0');
                                // In this mode intSamGaku sums the listed payments and is shown as
                                // 入金額.
                                intSamGaku = intSamGaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額１"].ToString());
                                //マイナスのステータスなら入金第一優先
                                if (intNyukogaku < 0)
                                {
                                    //入金予定とその他入金のマイナス額のどっちが多いかで金額を計算
                                    if ((intNyukogaku * -1) < System.Convert.ToInt32(v_dt入金.Rows[j]["入金額１"].ToString()))
                                    {
                                        // Example: a 10000 payment that leaves the balance at
                                        // -4000 adds 4000. If it leaves -14000, the full 10000 is
                                        // added.
                                        intKago = intKago + (intNyukogaku * -1);
                                    }
                                    else
                                    {
                                        intKago = intKago + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額１"].ToString());
                                    }

                                }
                            }
                        }
                    }
                    //入金日２
                    if (System.Convert.ToInt32(v_dt入金.Rows[j]["入金額２"].ToString().PadLeft(1, '0')) > 0)
                    {
                        // Slots 2 and 3 repeat slot 1 in the same order, each with its own date
                        // and amount columns.
                        intNyukogaku = intNyukogaku - System.Convert.ToInt32(v_dt入金.Rows[j]["入金額２"].ToString().PadLeft(1, '0'));
                        //入金日チェック      
                        if ((ckb過誤納メール入金日.Checked.Equals(false) || (ckb過誤納メール入金日.Checked.Equals(true) && (v_from入金予定.CompareTo(v_dt入金.Rows[j]["入金年月日２"].ToString()) <= 0 && v_to入金予定.CompareTo(v_dt入金.Rows[j]["入金年月日２"].ToString()) >= 0))))
                        {
                            lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金年月日２"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金年月日２"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金年月日２"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            if (lngdic >= 0)
                            {
                                if (intNyukogaku < 0 && strSeikyuStr.IndexOf(v_dt入金.Rows[j]["入金年月日２"].ToString().Substring(4, 2)) == -1)
                                {
                                    strSeikyuStr = strSeikyuStr + v_dt入金.Rows[j]["入金年月日２"].ToString().Substring(4, 2) + ",";
                                }


                                v_入金予定年月日 = v_dt入金.Rows[j]["入金年月日２"].ToString().PadLeft(8, '0');
                                intSamGaku = intSamGaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額２"].ToString());
                                //マイナスのステータスなら入金第一優先
                                if (intNyukogaku < 0)
                                {
                                    //入金予定とその他入金のマイナス額のどっちが多いかで金額を計算
                                    if ((intNyukogaku * -1) < System.Convert.ToInt32(v_dt入金.Rows[j]["入金額２"].ToString()))
                                    {
                                        intKago = intKago + (intNyukogaku * -1);
                                    }
                                    else
                                    {
                                        intKago = intKago + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額２"].ToString());
                                    }
                                }
                            }
                        }
                    }
                    //入金日３
                    if (System.Convert.ToInt32(v_dt入金.Rows[j]["入金額３"].ToString().PadLeft(1, '0')) > 0)
                    {
                        intNyukogaku = intNyukogaku - System.Convert.ToInt32(v_dt入金.Rows[j]["入金額３"].ToString().PadLeft(1, '0'));

                        //入金日チェック
                        if ((ckb過誤納メール入金日.Checked.Equals(false) || (ckb過誤納メール入金日.Checked.Equals(true) && (v_from入金予定.CompareTo(v_dt入金.Rows[j]["入金年月日３"].ToString()) <= 0 && v_to入金予定.CompareTo(v_dt入金.Rows[j]["入金年月日３"].ToString()) >= 0))))
                        {
                            lngdic = Microsoft.VisualBasic.DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(v_dt入金.Rows[j]["入金年月日３"].ToString().Substring(0, 4) + "/" + v_dt入金.Rows[j]["入金年月日３"].ToString().Substring(4, 2) + "/" + v_dt入金.Rows[j]["入金年月日３"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            if (lngdic >= 0)
                            {
                                if (intNyukogaku < 0 && strSeikyuStr.IndexOf(v_dt入金.Rows[j]["入金年月日３"].ToString().Substring(4, 2)) == -1)
                                {
                                    strSeikyuStr = strSeikyuStr + v_dt入金.Rows[j]["入金年月日３"].ToString().Substring(4, 2) + ",";
                                }


                                v_入金予定年月日 = v_dt入金.Rows[j]["入金年月日３"].ToString().PadLeft(8, '0');
                                intSamGaku = intSamGaku + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額３"].ToString());
                                //マイナスのステータスなら入金第一優先
                                if (intNyukogaku < 0)
                                {
                                    //入金予定とその他入金のマイナス額のどっちが多いかで金額を計算
                                    if ((intNyukogaku * -1) < System.Convert.ToInt32(v_dt入金.Rows[j]["入金額３"].ToString()))
                                    {
                                        intKago = intKago + (intNyukogaku * -1);
                                    }
                                    else
                                    {
                                        intKago = intKago + System.Convert.ToInt32(v_dt入金.Rows[j]["入金額３"].ToString());
                                    }

                                }
                            }
                        }
                    }


                }
                if (intNyukogaku < 0)
                {
                    // Listed only when a month (or the carry-over) is named as overpaid, as in
                    // 過誤納リスト.
                    if (!string.IsNullOrEmpty(strSeikyuStr))
                    {
                        DataRow r = dtメール送信.NewRow();
                        r["顧客表示名カナ"] = (dt顧客.Rows[i]["顧客表示名カナ"].ToString());
                        r["顧客表示名"] = (dt顧客.Rows[i]["顧客表示名"].ToString());
                        r["ユニーク名称"] = (dt顧客.Rows[i]["ユニーク名称"].ToString());
                        r["入会年月日"] = (dt顧客.Rows[i]["入会年月日"].ToString());
                        // The join date is always cleared for overpayment rows; the previous
                        // assignment has no effect.
                        r["入会年月日"] = "";

                        r["管理番号"] = (dt顧客.Rows[i]["管理番号"].ToString());
                        if (intNyukogaku < 0)
                        {
                            if (!string.IsNullOrEmpty(v_入金予定年月日))
                            {
                                // The date was padded to eight characters when stored, so these
                                // Substring calls stay in range.
                                r["入金予定年月"] = v_入金予定年月日.Substring(0, 4) + "/" + v_入金予定年月日.Substring(4, 2);
                            }
                            // The overpayment comes only from the prior year, so the prior-year
                            // overpaid amount is shown as the paid amount.
                            if (intSamGaku == 0 && intSkipKago < 0)
                            {
                                intSamGaku = System.Convert.ToInt32(dt顧客.Rows[i]["前年過誤納金額"].ToString().PadLeft(1, '0'));
                            }
                            else if ((intSamGaku - intSkipKago) >= intNyukogaku * -1)
                            {
                                // Example: listed payments of 20000, a carry-over of -3000 and an
                                // overpayment of 3000 give 20000 + 3000 >= 3000, so 入金額 shows
                                // 23000 when the prior overpaid amount is 3000.
                                intSamGaku = intSamGaku + System.Convert.ToInt32(dt顧客.Rows[i]["前年過誤納金額"].ToString().PadLeft(1, '0'));
                            }
                            // Otherwise 入金額 shows only the listed payments. 過誤納額 is the whole
                            // overpaid balance as a positive number.
                            r["入金額"] = intSamGaku;
                            r["過誤納額"] = intNyukogaku * -1;
                        }
                        else
                        {
                            r["入金予定年月"] = "";
                            r["入金額"] = 0;
                            r["過誤納額"] = 0;
                        }
                        // v_延滞 is always empty in this mode, so this column is blank.
                        r["金額種類"] = v_延滞;
                        if (!string.IsNullOrEmpty(strSeikyuStr))
                        {
                            strSeikyuStr = strSeikyuStr.Substring(0, strSeikyuStr.Length - 1);
                        }
                        r["過誤納月"] = strSeikyuStr;
                        // At most one row is added per customer, so the Select in btnメール_Click
                        // finds this row first.
                        dtメール送信.Rows.Add(r);
                    }

                }
            }
            if (dgvメール送信.Rows.Count > 0)
            {
                this.btnメール.Enabled = true;
                this.btn作成済リセット.Enabled = true;
                this.btn全解除.Enabled = true;
                this.btn全選択.Enabled = true;
            }
            else
            {
                this.btnメール.Enabled = false;
                this.btn作成済リセット.Enabled = false;
                this.btn全解除.Enabled = false;
                this.btn全選択.Enabled = false;
            }
        }

        /// <summary>
        /// 入金確認メール用のデータ作成処理をする
        /// </summary>
        public void 入金確認メールデータ作成処理()
        {
            string v_from入金 = "";
            string v_to入金 = "";
            string v_today;
            string v_入金日;
            string 見本顧客表示名カナ = "";
            string 見本顧客管理番号 = "";
            string 顧客表示名カナ;
            string 顧客管理番号;
            CompareInfo comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;
            string 金額種類;
            int i;
            int j;


            v_today = System.DateTime.Now.ToString("yyyyMMdd");
            // Set again in every branch for each slot, so a kind from an earlier payment never
            // leaks into a later row.
            金額種類 = "";
            見本顧客表示名カナ = "";
            見本顧客管理番号 = "";
            顧客表示名カナ = "";
            顧客管理番号 = "";
            comp = System.Globalization.CultureInfo.CurrentCulture.CompareInfo;


            // Without the date checkbox both bounds stay empty and are not used in the comparison
            // below.
            if (ckb入金確認メール入金日.Checked)
            {
                v_from入金 = this.dtp入金確認メール入金日FROM.Value.ToString("yyyyMMdd");//入金開始
                v_to入金 = this.dtp入金確認メール入金日TO.Value.ToString("yyyyMMdd");//入金終了
            }

            if (this.ckb入金確認メール顧客名カナ.Checked)
            {
                見本顧客表示名カナ = this.txb入金確認メール顧客名カナ.Text;
                if (!string.IsNullOrEmpty(見本顧客表示名カナ))
                {
                    見本顧客表示名カナ = 見本顧客表示名カナ.ToLower();
                    見本顧客表示名カナ = Strings.StrConv(見本顧客表示名カナ, VbStrConv.Katakana, 0);
                    見本顧客表示名カナ = Strings.StrConv(見本顧客表示名カナ, VbStrConv.Narrow, 0);
                }
            }
            if (this.ckb入金確認メール顧客管理番号.Checked)
            {
                見本顧客管理番号 = this.txb入金確認メール顧客管理番号.Text;
                if (!string.IsNullOrEmpty(見本顧客管理番号))
                {
                    見本顧客管理番号 = 見本顧客管理番号.ToLower();
                    見本顧客管理番号 = Strings.StrConv(見本顧客管理番号, VbStrConv.Katakana, 0);
                    見本顧客管理番号 = Strings.StrConv(見本顧客管理番号, VbStrConv.Narrow, 0);
                }
            }

            //空の状態を作成
            dtメール送信.Clear();

            if (dt顧客 == null)
            {
                return;
            }

            for (i = 0; i < dt顧客.Rows.Count; i++)
            {
                //名称検索
                if (!string.IsNullOrEmpty(見本顧客表示名カナ))
                {
                    顧客表示名カナ = dt顧客.Rows[i]["顧客表示名カナ"].ToString().ToLower();
                    顧客表示名カナ = Strings.StrConv(顧客表示名カナ, VbStrConv.Katakana, 0);
                    顧客表示名カナ = Strings.StrConv(顧客表示名カナ, VbStrConv.Narrow, 0);
                    if (!comp.IsPrefix(顧客表示名カナ, 見本顧客表示名カナ, CompareOptions.IgnoreWidth))
                    {
                        continue;
                    }
                }
                //管理番号検索
                if (!string.IsNullOrEmpty(見本顧客管理番号))
                {
                    顧客管理番号 = dt顧客.Rows[i]["管理番号"].ToString().ToLower();
                    顧客管理番号 = Strings.StrConv(顧客管理番号, VbStrConv.Katakana, 0);
                    顧客管理番号 = Strings.StrConv(顧客管理番号, VbStrConv.Narrow, 0);
                    if (見本顧客管理番号 != 顧客管理番号)
                    {
                        continue;
                    }
                }
                DtKokyakuTsukiNyukin v_dt入金 = ((DtKokyakuTsukiNyukin)dt顧客.Rows[i]["月別入金情報"]);


                // Unlike the other modes, one grid row is produced per non-empty payment slot. A
                // customer with several payments appears several times, and all those rows share
                // the same ユニーク名称.
                for (j = 0; j < v_dt入金.Rows.Count; j++)
                {
                    // Trim makes whitespace-only amounts count as empty. If the date filter is off
                    // and the date is blank, PadLeft turns it into 00000000, which is shown as
                    // 0000/00/00.
                    if (!v_dt入金.Rows[j]["入金額１"].ToString().Trim().Equals(string.Empty))
                    {
                        // Both bounds are inclusive, so a payment dated on the FROM or TO day
                        // itself passes.
                        if (ckb入金確認メール入金日.Checked.Equals(false) || (ckb入金確認メール入金日.Checked.Equals(true) && (v_from入金.CompareTo(v_dt入金.Rows[j]["入金年月日１"].ToString()) <= 0 && v_to入金.CompareTo(v_dt入金.Rows[j]["入金年月日１"].ToString()) >= 0)))
                        {
                            v_入金日 = v_dt入金.Rows[j]["入金年月日１"].ToString().PadLeft(8, '0');
                            DataRow r = dtメール送信.NewRow();
                            r["入金年月日"] = v_入金日.Substring(0, 4) + "/" + v_入金日.Substring(4, 2) + "/" + v_入金日.Substring(6, 2);
                            r["顧客表示名カナ"] = (dt顧客.Rows[i]["顧客表示名カナ"].ToString());
                            r["顧客表示名"] = (dt顧客.Rows[i]["顧客表示名"].ToString());
                            r["ユニーク名称"] = (dt顧客.Rows[i]["ユニーク名称"].ToString());
                            r["管理番号"] = (dt顧客.Rows[i]["管理番号"].ToString());
                            // Convert.ToInt32 on the raw value throws if the slot holds
                            // non-numeric text, because only blank slots are skipped.
                            r["入金額"] = System.Convert.ToInt32(v_dt入金.Rows[j]["入金額１"]);
                            // The first comparison does not trim while the other two do, so a
                            // padded member code falls through to the empty kind.
                            if (v_dt入金.Rows[j]["入金業態区分１"].ToString().Equals(CONST_業態_会員))
                            {
                                金額種類 = CONST_金額種類_会員;
                            }
                            else if (v_dt入金.Rows[j]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_会社))
                            {
                                金額種類 = CONST_金額種類_会社;
                            }
                            else if (v_dt入金.Rows[j]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_販売))
                            {
                                金額種類 = CONST_金額種類_販売;
                            }
                            else
                            {
                                金額種類 = "";
                            }
                            // 金額種類 is filled only by this builder with a label, and only 入金確認 mode
                            // shows the column.
                            r["金額種類"] = 金額種類;
                            dtメール送信.Rows.Add(r);
                        }
                    }
                    // Slots 2 and 3 repeat slot 1 with their own amount, date and business-type
                    // columns, each producing its own row.
                    if (!v_dt入金.Rows[j]["入金額２"].ToString().Trim().Equals(string.Empty))
                    {
                        if (ckb入金確認メール入金日.Checked.Equals(false) || (ckb入金確認メール入金日.Checked.Equals(true) && (v_from入金.CompareTo(v_dt入金.Rows[j]["入金年月日２"].ToString()) <= 0 && v_to入金.CompareTo(v_dt入金.Rows[j]["入金年月日２"].ToString()) >= 0)))
                        {
                            v_入金日 = v_dt入金.Rows[j]["入金年月日２"].ToString().PadLeft(8, '0');
                            DataRow r = dtメール送信.NewRow();
                            r["入金年月日"] = v_入金日.Substring(0, 4) + "/" + v_入金日.Substring(4, 2) + "/" + v_入金日.Substring(6, 2);
                            r["顧客表示名カナ"] = (dt顧客.Rows[i]["顧客表示名カナ"].ToString());
                            r["顧客表示名"] = (dt顧客.Rows[i]["顧客表示名"].ToString());
                            r["ユニーク名称"] = (dt顧客.Rows[i]["ユニーク名称"].ToString());
                            r["管理番号"] = (dt顧客.Rows[i]["管理番号"].ToString());
                            r["入金額"] = System.Convert.ToInt32(v_dt入金.Rows[j]["入金額２"]);
                            if (v_dt入金.Rows[j]["入金業態区分２"].ToString().Equals(CONST_業態_会員))
                            {
                                金額種類 = CONST_金額種類_会員;
                            }
                            else if (v_dt入金.Rows[j]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_会社))
                            {
                                金額種類 = CONST_金額種類_会社;
                            }
                            else if (v_dt入金.Rows[j]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_販売))
                            {
                                金額種類 = CONST_金額種類_販売;
                            }
                            else
                            {
                                金額種類 = "";
                            }
                            r["金額種類"] = 金額種類;
                            dtメール送信.Rows.Add(r);
                        }
                    }
                    if (!v_dt入金.Rows[j]["入金額３"].ToString().Trim().Equals(string.Empty))
                    {
                        if (ckb入金確認メール入金日.Checked.Equals(false) || (ckb入金確認メール入金日.Checked.Equals(true) && (v_from入金.CompareTo(v_dt入金.Rows[j]["入金年月日３"].ToString()) <= 0 && v_to入金.CompareTo(v_dt入金.Rows[j]["入金年月日３"].ToString()) >= 0)))
                        {
                            v_入金日 = v_dt入金.Rows[j]["入金年月日３"].ToString().PadLeft(8, '0');
                            DataRow r = dtメール送信.NewRow();
                            r["入金年月日"] = v_入金日.Substring(0, 4) + "/" + v_入金日.Substring(4, 2) + "/" + v_入金日.Substring(6, 2);
                            r["顧客表示名カナ"] = (dt顧客.Rows[i]["顧客表示名カナ"].ToString());
                            r["顧客表示名"] = (dt顧客.Rows[i]["顧客表示名"].ToString());
                            r["ユニーク名称"] = (dt顧客.Rows[i]["ユニーク名称"].ToString());
                            r["管理番号"] = (dt顧客.Rows[i]["管理番号"].ToString());
                            r["入金額"] = System.Convert.ToInt32(v_dt入金.Rows[j]["入金額３"]);
                            if (v_dt入金.Rows[j]["入金業態区分３"].ToString().Equals(CONST_業態_会員))
                            {
                                金額種類 = CONST_金額種類_会員;
                            }
                            else if (v_dt入金.Rows[j]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_会社))
                            {
                                金額種類 = CONST_金額種類_会社;
                            }
                            else if (v_dt入金.Rows[j]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_販売))
                            {
                                金額種類 = CONST_金額種類_販売;
                            }
                            else
                            {
                                金額種類 = "";
                            }
                            r["金額種類"] = 金額種類;
                            dtメール送信.Rows.Add(r);
                        }
                    }
                }

            }
            if (dgvメール送信.Rows.Count > 0)
            {
                this.btnメール.Enabled = true;
                this.btn作成済リセット.Enabled = true;
                this.btn全解除.Enabled = true;
                this.btn全選択.Enabled = true;
            }
            else
            {
                this.btnメール.Enabled = false;
                this.btn作成済リセット.Enabled = false;
                this.btn全解除.Enabled = false;
                this.btn全選択.Enabled = false;
            }
        }



        /// <summary>
        /// メールの送信用DataTableに送信データを作成していく
        /// </summary>
        private void メール送信用データ作成()
        {
            // Copies only the unique name of every grid row, whether or not it is checked.
            dtメール送信用.Clear();
            for (int intRow = 0; intRow < this.dgvメール送信.Rows.Count; intRow++)
            {
                DataRow r = dtメール送信用.NewRow();
                // Convert.ToString turns a null cell value into an empty string instead of
                // throwing.
                r["ユニーク名称"] = Convert.ToString(this.dgvメール送信.Rows[intRow].Cells["ユニーク名称"].Value);
                dtメール送信用.Rows.Add(r);

            }
        }
    #endregion

    #region イベント

        #region 検索ボタン
        /// <summary>
        /// 検索ボタンを押下したとき
        /// </summary>
        private void btn検索_Click(object sender, EventArgs e)
        {
            // Runs the builder for the current mode with the filters as they stand. The radio
            // handlers call the same method after a mode change.
            メール送信データ作成処理();

        }

        #endregion

        #region ラジオボタン押下
        /// <summary>
        /// All four radio handlers share ラジオボタン変更. CheckedChanged fires for the radio being
        /// unchecked as well as for the one being checked, so one click can run the search twice.
        /// </summary>
        private void rbt一般メール_CheckedChanged(object sender, EventArgs e)
        {

            ラジオボタン変更();
        }

        private void rbt督促メール_CheckedChanged(object sender, EventArgs e)
        {
            ラジオボタン変更();
        }

        private void rbt過誤納メール_CheckedChanged(object sender, EventArgs e)
        {
            ラジオボタン変更();
        }

        private void rbt入金確認メール_CheckedChanged(object sender, EventArgs e)
        {
            ラジオボタン変更();
        }

        /// <summary>
        /// 選択されたラジオボタンに合わせてモードを切り替え、再検索する
        /// </summary>
        private void ラジオボタン変更()
        {
            // The 一般 radio is hidden in the designer, and selecting it still switches to the 督促
            // mode.
            if (rbt一般メール.Checked)
            {
                メール送信モード = enmメール送信モード.督促メール;
            }
            else if (rbt督促メール.Checked)
            {
                メール送信モード = enmメール送信モード.督促メール;
            }
            else if (rbt過誤納メール.Checked)
            {
                メール送信モード = enmメール送信モード.過誤納メール;
            }
            else if (rbt入金確認メール.Checked)
            {
                メール送信モード = enmメール送信モード.入金確認メール;
            }
            else
            {
                // Reached when no radio is checked, and the mode then falls back to 督促.
                メール送信モード = enmメール送信モード.督促メール;
            }
            // Updates the panels and columns first, then reruns the search so the grid always
            // matches the selected mode.
            ラジオボタン制御();
            メール送信データ作成処理();
        }

        #endregion

        #region 編集したメール表示ボタン
        private void btnメール_Click(object sender, EventArgs e)
        {
            // One customer table collects the matching dt顧客 row for each checked row. Of the three
            // mode lists, only the one for the current mode is filled.
            DtKokyaku dt送信顧客 = new DtKokyaku();
            DtMailSoushin dt督促送信顧客 = new DtMailSoushin();
            DtMailSoushin dt過誤納送信顧客 = new DtMailSoushin();
            DtMailSoushin dt入金確認送信顧客 = new DtMailSoushin();
            DataRow[] r;
            // The row count is taken once. The loops below change cell state only and add or
            // remove no grid rows.
            int rowCount = this.dgvメール送信.Rows.Count;
            int i;
            int メール送信予定数;


            //データ件数のチェック
            メール送信予定数 = 0;
            // Counts only rows that are checked and still editable. Rows already sent to a
            // template are read-only and are ignored.
            for (i = 0; i < rowCount; i++)
            {
                // The checkbox cell is compared as the text True, which is how a bool true prints.
                // Locked rows are left out even when checked.
                if (this.dgvメール送信.Rows[i].Cells[" "].Value.ToString() == "True" && this.dgvメール送信[" ", i].ReadOnly == false)
                {
                    メール送信予定数 = メール送信予定数 + 1;
                }
            }
            //メール作成済
            if (メール送信予定数 > nudメール送信数.Value)
            {
                // Example: with a limit of 10 and 12 checked editable rows, nothing is locked and
                // no dialog opens.
                MessageBox.Show("一度に作成できる送信メールの数は" + this.nudメール送信数.Value.ToString() + "件までとなっています。\n作成するメールの数を" + this.nudメール送信数.Value.ToString() + "件以下にしてください。",
                            strエラータイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            for (i = 0; i < rowCount; i++)
            {
                if (this.dgvメール送信.Rows[i].Cells[" "].Value.ToString() == "True" && this.dgvメール送信[" ", i].ReadOnly == false)
                {
                    // Single quotes are doubled so that a name containing an apostrophe does not
                    // break the DataTable filter expression.
                    r = dt顧客.Select("ユニーク名称 = '" + this.dgvメール送信.Rows[i].Cells["ユニーク名称"].Value.ToString().Replace("'", "''") + "'");
                    // The customer may have been renamed or deleted after the search. The method
                    // stops at the first such row, and rows before it have already been marked as
                    // done.
                    if (r.Length == 0)
                    {
                        MessageBox.Show(strエラーメッセージ_該当顧客なし,
                            strエラータイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // ImportRow copies the row's values into dt送信顧客. dt顧客 itself is left
                    // unchanged.
                    dt送信顧客.ImportRow(r[0]);
                    if (メール送信モード == enmメール送信モード.督促メール)
                    {
                        // The 督促 and 過誤納 builders each add at most one row per customer row, so
                        // for a given customer row the first match is the row built for it.
                        r = dtメール送信.Select("ユニーク名称 = '" + this.dgvメール送信.Rows[i].Cells["ユニーク名称"].Value.ToString().Replace("'", "''") + "'");
                        // Takes the first match only.
                        dt督促送信顧客.ImportRow(r[0]);
                    }
                    else if (メール送信モード == enmメール送信モード.過誤納メール)
                    {
                        r = dtメール送信.Select("ユニーク名称 = '" + this.dgvメール送信.Rows[i].Cells["ユニーク名称"].Value.ToString().Replace("'", "''") + "'");
                        dt過誤納送信顧客.ImportRow(r[0]);

                    }
                    else if (メール送信モード == enmメール送信モード.入金確認メール)
                    {
                        // 入金確認は同じ顧客の入金が複数行になるので、チェックした行そのものを渡す
                        dt入金確認送信顧客.ImportRow(((DataRowView)this.dgvメール送信.Rows[i].DataBoundItem).Row);
                    }

                    // Locks and greys the row so that 全選択/全解除 and later mail runs skip it until
                    // 作成済リセット.
                    this.dgvメール送信[" ", i].ReadOnly = true;
                    this.dgvメール送信.Rows[i].DefaultCellStyle.BackColor = Color.DarkGray;
                }
            }
            // All four lists are passed; only the one for the current mode has been filled.
            FormMailTemplate.FormSelectMailTemplate フォーム;
            // The dialog instance is created before the count check, and it is shown only when at
            // least one row was counted.
            フォーム = new FormMailTemplate.FormSelectMailTemplate();
            if (メール送信予定数 > 0)
            {
                フォーム.setDgv顧客リスト(dt送信顧客);
                フォーム.setDgv督促リスト(dt督促送信顧客);
                フォーム.setDgv過誤納リスト(dt過誤納送信顧客);
                フォーム.setDgv入金確認リスト(dt入金確認送信顧客);
                // The dialog mode follows the radio buttons, not the property. If none of these
                // three is checked, the dialog keeps its own default.
                if (rbt督促メール.Checked == true)
                {
                    フォーム.メール送信モード = FormMailTemplate.FormSelectMailTemplate.enmメール送信モード.督促メール;
                }
                else if (rbt過誤納メール.Checked == true)
                {
                    フォーム.メール送信モード = FormMailTemplate.FormSelectMailTemplate.enmメール送信モード.過誤納メール;
                }
                else if (rbt入金確認メール.Checked == true)
                {
                    フォーム.メール送信モード = FormMailTemplate.FormSelectMailTemplate.enmメール送信モード.入金確認メール;
                }
                // ShowDialog blocks until the dialog closes, and Dispose then releases it. The
                // rows locked above stay locked whatever the dialog's outcome.
                フォーム.ShowDialog();
                フォーム.Dispose();
            }
            else
            {
                // Reached when no checked editable row was found. In that case no row was locked.
                MessageBox.Show(strエラーメッセージ,
                            strエラータイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

        }
        #endregion

        #region 作成済のメールのチェックを無効に戻す
        private void btn作成済リセット_Click(object sender, EventArgs e)
        {

            int i;
            DialogResult result;
            result = MessageBox.Show("送信メール作成済みの行をすべてリセットして、\n新たに選択または解除ができるようにします。\n\nよろしいですか？",
                              "作成済リセット", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            // Any result other than Cancel goes on to unlock the rows.
            if (result == DialogResult.Cancel)
            {
                return;
            }

            // Restores the colours to match the designer: even rows use the default style and odd
            // rows use the alternating LemonChiffon style.
            for (i = 0; i <= this.dgvメール送信.Rows.Count - 1; i++)
            {
                // Every row is unlocked, including rows never passed to a template, so all rows
                // become selectable again.
                this.dgvメール送信[" ", i].ReadOnly = false;
                //色戻す
                if (i == (i / 2) * 2)
                {
                    // i == (i / 2) * 2 holds only for even i, because integer division drops the
                    // remainder. For i = 3, 3 / 2 * 2 is 2, so odd rows take the alternating
                    // colour.
                    this.dgvメール送信.Rows[i].DefaultCellStyle.BackColor = this.dgvメール送信.DefaultCellStyle.BackColor;
                }
                else
                {
                    this.dgvメール送信.Rows[i].DefaultCellStyle.BackColor = this.dgvメール送信.AlternatingRowsDefaultCellStyle.BackColor;
                }

            }
        }
        #endregion

        #region チェックボックス操作ボタン



        /// <summary>
        /// 全ての行にチェックをつける
        /// </summary>
        private void btn全選択_Click(object sender, EventArgs e)
        {
            // Checks editable rows from the top, up to the limit set in nudメール送信数.
            チェックボックス(true);
        }

        /// <summary>
        /// 全ての行のチェックを外す
        /// </summary>
        private void btn全解除_Click(object sender, EventArgs e)
        {
            // Unchecks every editable row. Locked rows keep their checked state.
            チェックボックス(false);
        }

        #endregion

        #region ラジオボタン操作関数
        /// <summary>
        /// メール送信モードにあわせてラジオボタンを制御
        /// </summary>
        private void ラジオボタン制御()
        {
            // The 一般 case shows the 督促 panel and columns, the same as 督促 mode.
            switch (_メール送信モード)
            {
                case enmメール送信モード.一般メール:
                    pnl一般メール.Visible = false;
                    pnl督促メール.Visible = true;
                    pnl過誤納メール.Visible = false;
                    pnl入金確認メール.Visible = false;
                    // 入会年月日 is hidden in every mode, even though the 一般 and 督促 builders fill it.
                    dgvメール送信.Columns["入金年月日"].Visible = false;
                    dgvメール送信.Columns["入会年月日"].Visible = false;
                    dgvメール送信.Columns["入金予定金額"].Visible = true;
                    dgvメール送信.Columns["未納額"].Visible = true;
                    dgvメール送信.Columns["入金額"].Visible = false;
                    dgvメール送信.Columns["過誤納額"].Visible = false;
                    dgvメール送信.Columns["金額種類"].Visible = false;
                    break;
                case enmメール送信モード.督促メール:
                    pnl一般メール.Visible = false;
                    pnl督促メール.Visible = true;
                    pnl過誤納メール.Visible = false;
                    pnl入金確認メール.Visible = false;
                    dgvメール送信.Columns["入金年月日"].Visible = false;
                    dgvメール送信.Columns["入会年月日"].Visible = false;
                    dgvメール送信.Columns["入金予定金額"].Visible = true;
                    dgvメール送信.Columns["未納額"].Visible = true;
                    dgvメール送信.Columns["入金額"].Visible = false;
                    dgvメール送信.Columns["過誤納額"].Visible = false;
                    dgvメール送信.Columns["金額種類"].Visible = false;
                    break;
                // 過誤納 swaps the amount columns to 入金額 and 過誤納額, the amounts its builder fills.
                case enmメール送信モード.過誤納メール:
                    pnl一般メール.Visible = false;
                    pnl督促メール.Visible = false;
                    pnl過誤納メール.Visible = true;
                    pnl入金確認メール.Visible = false;
                    dgvメール送信.Columns["入金年月日"].Visible = false;
                    dgvメール送信.Columns["入会年月日"].Visible = false;
                    dgvメール送信.Columns["入金予定金額"].Visible = false;
                    dgvメール送信.Columns["未納額"].Visible = false;
                    dgvメール送信.Columns["入金額"].Visible = true;
                    dgvメール送信.Columns["過誤納額"].Visible = true;
                    dgvメール送信.Columns["金額種類"].Visible = false;
                    break;
                // 入金確認 is the only mode that shows 入金年月日 and 金額種類, which its builder fills for
                // each payment row.
                case enmメール送信モード.入金確認メール:
                    pnl一般メール.Visible = false;
                    pnl督促メール.Visible = false;
                    pnl過誤納メール.Visible = false;
                    pnl入金確認メール.Visible = true;
                    dgvメール送信.Columns["入金年月日"].Visible = true;
                    dgvメール送信.Columns["入会年月日"].Visible = false;
                    dgvメール送信.Columns["入金予定金額"].Visible = false;
                    dgvメール送信.Columns["未納額"].Visible = false;
                    dgvメール送信.Columns["入金額"].Visible = true;
                    dgvメール送信.Columns["過誤納額"].Visible = false;
                    dgvメール送信.Columns["金額種類"].Visible = true;
                    break;
                default:
                    pnl一般メール.Visible = false;
                    pnl督促メール.Visible = true;
                    pnl過誤納メール.Visible = false;
                    pnl入金確認メール.Visible = false;
                    dgvメール送信.Columns["入金年月日"].Visible = false;
                    dgvメール送信.Columns["入会年月日"].Visible = false;
                    dgvメール送信.Columns["入金予定金額"].Visible = true;
                    dgvメール送信.Columns["未納額"].Visible = true;
                    dgvメール送信.Columns["入金額"].Visible = false;
                    dgvメール送信.Columns["過誤納額"].Visible = false;
                    dgvメール送信.Columns["金額種類"].Visible = false;
                    break;
            }

        }

        private void ラジオボタンデフォルト制御()
        {
            // The 一般 mode selects the 督促 radio button, because the 一般 radio is hidden.
            switch (_メール送信モード)
            {
                case enmメール送信モード.一般メール:
                    rbt督促メール.Checked = true;
                    break;
                case enmメール送信モード.督促メール:
                    rbt督促メール.Checked = true;
                    break;
                case enmメール送信モード.過誤納メール:
                    rbt過誤納メール.Checked = true;
                    break;
                case enmメール送信モード.入金確認メール:
                    rbt入金確認メール.Checked = true;
                    break;
                default:
                    rbt督促メール.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// チェックボックスを変更
        /// </summary>
        /// <param name="bolチェックボックス"></param>
        private void チェックボックス(bool bolチェックボックス)
        {
            // Rows are walked in grid order, so when a limit applies, selection favours the first
            // rows.
            int rowCount = this.dgvメール送信.Rows.Count;
            int メール送信予定数 = 0;
            for (int i = 0; i < rowCount; i++)
            {
                // Read-only rows (already sent) are neither checked nor unchecked.
                if (this.dgvメール送信[" ", i].ReadOnly == false)
                {
                    // Example: with a limit of 3 and five editable rows, rows 1 to 3 are checked.
                    // The fourth row raises the count to 4 and shows the message, and rows 4 and 5
                    // keep whatever state they had.
                    メール送信予定数 = メール送信予定数 + 1;

                    // When selecting, checking stops once the limit is exceeded, so exactly the
                    // limit's number of editable rows from the top are checked. Unchecking has no
                    // limit.
                    if (bolチェックボックス && (メール送信予定数 > nudメール送信数.Value))
                    {
                        MessageBox.Show("一度に送信できるメールの数は" + this.nudメール送信数.Value.ToString() + "件となっています。\n" + this.nudメール送信数.Value.ToString() + "件チェックをつけました。",
                        strエラータイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }
                    // Writes the bool straight into the check cell. The mail button later reads it
                    // back as the text True or False.
                    this.dgvメール送信.Rows[i].Cells[" "].Value = bolチェックボックス;
                }
            }
        }

        #endregion

        #region 一般メール
        /// <summary>
        /// Each 一般 filter checkbox enables only its own inputs. The builder still reads the
        /// pickers' values and decides through the checkbox state whether to apply them.
        /// </summary>
        private void ckb一般メール入金予定日_CheckedChanged(object sender, EventArgs e)
        {
            this.dtp一般メール入金予定日FROM.Enabled = this.ckb一般メール入金予定日.Checked;
            this.dtp一般メール入金予定日TO.Enabled = this.ckb一般メール入金予定日.Checked;
        }
        private void ckb一般メール顧客名カナ_CheckedChanged(object sender, EventArgs e)
        {
            this.txb一般メール顧客名カナ.Enabled = this.ckb一般メール顧客名カナ.Checked;
        }
        private void ckb一般メール顧客管理番号_CheckedChanged(object sender, EventArgs e)
        {
            this.txb一般メール顧客管理番号.Enabled = this.ckb一般メール顧客管理番号.Checked;
        }
        private void ckb一般メール入会日_CheckedChanged(object sender, EventArgs e)
        {
            this.dtp一般メール入会日FROM.Enabled = this.ckb一般メール入会日.Checked;
            this.dtp一般メール入会日TO.Enabled = this.ckb一般メール入会日.Checked;
        }
        private void ckb一般メール入金日_CheckedChanged(object sender, EventArgs e)
        {
            this.dtp一般メール入金日FROM.Enabled = this.ckb一般メール入金日.Checked;
            this.dtp一般メール入金日TO.Enabled = this.ckb一般メール入金日.Checked;
        }

        #endregion
        #region 督促メール
        /// <summary>
        /// Enables the 督促 due-date pickers. The builder's range test applies only while this box is
        /// checked.
        /// </summary>
        private void ckb督促メール入金予定日_CheckedChanged(object sender, EventArgs e)
        {
            this.dtp督促メール入金予定日FROM.Enabled = this.ckb督促メール入金予定日.Checked;
            this.dtp督促メール入金予定日TO.Enabled = this.ckb督促メール入金予定日.Checked;
        }
        /// <summary>
        /// Disabling the combo does not clear its selection. 督促メールデータ作成処理 sets the threshold to
        /// empty when this box is unchecked.
        /// </summary>
        private void ckb督促メール延滞_CheckedChanged(object sender, EventArgs e)
        {
            this.cmb督促メール延滞.Enabled = this.ckb督促メール延滞.Checked;
        }
        private void ckb督促メール顧客名カナ_CheckedChanged(object sender, EventArgs e)
        {
            this.txb督促メール顧客名カナ.Enabled = this.ckb督促メール顧客名カナ.Checked;
        }
        private void ckb督促メール顧客管理番号_CheckedChanged(object sender, EventArgs e)
        {
            this.txb督促メール顧客管理番号.Enabled = this.ckb督促メール顧客管理番号.Checked;
        }
        #endregion
        #region 過誤納メール
        /// <summary>
        /// Enables the 過誤納 payment-date pickers. The builder reads them every time but applies the
        /// range only while this box is checked.
        /// </summary>
        private void ckb過誤納メール入金日_CheckedChanged(object sender, EventArgs e)
        {
            this.dtp過誤納メール入金日FROM.Enabled = this.ckb過誤納メール入金日.Checked;
            this.dtp過誤納メール入金日TO.Enabled = this.ckb過誤納メール入金日.Checked;
        }
        private void ckb過誤納メール顧客名カナ_CheckedChanged(object sender, EventArgs e)
        {
            this.txb過誤納メール顧客名カナ.Enabled = this.ckb過誤納メール顧客名カナ.Checked;
        }
        private void ckb過誤納メール顧客管理番号_CheckedChanged(object sender, EventArgs e)
        {
            this.txb過誤納メール顧客管理番号.Enabled = this.ckb過誤納メール顧客管理番号.Checked;
        }
        #endregion
        #region 入金確認メール
        /// <summary>
        /// The 入金確認 builder reads these pickers only while this box is checked. Otherwise it leaves
        /// both bounds empty.
        /// </summary>
        private void ckb入金確認メール入金日_CheckedChanged(object sender, EventArgs e)
        {
            this.dtp入金確認メール入金日FROM.Enabled = this.ckb入金確認メール入金日.Checked;
            this.dtp入金確認メール入金日TO.Enabled = this.ckb入金確認メール入金日.Checked;
        }
        private void ckb入金確認メール顧客名カナ_CheckedChanged(object sender, EventArgs e)
        {
            this.txb入金確認メール顧客名カナ.Enabled = this.ckb入金確認メール顧客名カナ.Checked;
        }
        private void ckb入金確認メール顧客管理番号_CheckedChanged(object sender, EventArgs e)
        {
            this.txb入金確認メール顧客管理番号.Enabled = this.ckb入金確認メール顧客管理番号.Checked;

        }
        #endregion




    }

    #endregion
}
