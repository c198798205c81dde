/*
 * A WinForms user control that filters the customer table handed in through setDtKokyaku into a
 * grid of label candidates, then passes the rows the user ticks to
 * FormLabel.FormSelectLabelTemplate for printing. It has two modes, chosen with radio buttons.
 * 宛名ラベル mode filters on kana prefix, exact 管理番号, 入会年月日 and the payment dates in each customer's
 * 月別入金情報 table. 督促ラベル mode keeps a running balance of payments against scheduled amounts and lists
 * customers who are short with overdue schedules. Each search clears and refills the shared dt宛名印刷
 * table that backs the grid, so setDtKokyaku must be called before a search can produce any rows.
 */
using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace ctlAtenaInsatsu
{
    public partial class ctlAtenaInsatsu : UserControl
    {
        #region 定数定義
        /// <summary>
        /// Bound as the grid's DataSource in Load and Initialize; each search method clears it and
        /// refills it, so the grid only ever shows the latest search.
        /// </summary>
        private Utility.DtAtenaInsatsu dt宛名印刷 = new Utility.DtAtenaInsatsu();
        /// <summary>
        /// Within this class it is filled only by 宛名印刷ラベル用データ作成, which clears it first.
        /// </summary>
        private Utility.DtKokyaku dt宛名印刷ラベル用 = new Utility.DtKokyaku();
        private const String CONST_業態_会員 = "0";
        private const String CONST_業態_会社 = "1";
        private const String CONST_業態_販売 = "2";
        private const String CONST_金額種類_会社 = "売掛";
        private const String CONST_金額種類_販売 = "販売";
        /// <summary>
        /// Used as the caption of both message boxes, and the designer also shows it as the text of
        /// lbl宛名印刷.
        /// </summary>
        private const string strエラータイトル = "宛名印刷";
        /// <summary>
        /// Shown by btn印刷_Click when no grid row has its " " check cell set.
        /// </summary>
        private const string strエラーメッセージ = "宛名印刷をする行には、チェックを付けてください";
        /// <summary>
        /// Shown by btn印刷_Click when a checked row's ユニーク名称 has no match in dt顧客; the whole print
        /// is then abandoned, not just that row.
        /// </summary>
        private const string strエラーメッセージ_該当顧客なし = "チェックをつけた顧客データの中に検索後にユニーク名称の変更" +
            "\nまたは顧客情報を削除されたデータが存在するため実行できませんでした。" +
            "\n再度、検索後実行してください。";
        #endregion

        #region モード指定
        /// <summary>
        /// Read by ラジオボタン制御 to choose panels and columns. Until it is assigned it holds the enum's
        /// zero value, 宛名ラベル.
        /// </summary>
        private enm宛名印刷モード _宛名印刷モード;
        /// <summary>
        /// The numeric values matter only to the switch statements, which also send any other value
        /// to the 宛名ラベル layout.
        /// </summary>
        public enum enm宛名印刷モード { 宛名ラベル = 0, 督促ラベル = 1 }
        #endregion

        /// <summary>
        /// Only builds the controls; combo contents, default dates and grid binding are set later
        /// in ctlAtenaInsatsu_Load or Initialize.
        /// </summary>
        public ctlAtenaInsatsu()
        {
            InitializeComponent();
        }

        #region プロパティ
        /// <summary>
        /// Setting this checks the matching radio button. Either way that changes rbt宛名ラベル's state
        /// (it becomes checked, or becomes unchecked as its sibling is checked), so
        /// rbt宛名ラベル_CheckedChanged follows, refreshes the layout and reruns the search. If the
        /// matching button is already checked, nothing further happens.
        /// </summary>
        public enm宛名印刷モード 宛名印刷モード
        {
            get { return _宛名印刷モード; }
            // The field is stored before the radio buttons are touched, so the CheckedChanged
            // handler that may follow already sees the new mode.
            set { _宛名印刷モード = value; ラジオボタンデフォルト制御(); }
        }
        #endregion

        #region 初期化処理
        /// <summary>
        /// Builds the list for the overdue-days filter. VALUE is later passed to Convert.ToInt32 in
        /// 督促ラベルデータ作成処理, so each non-blank value must be a plain integer. The blank row stands for
        /// no minimum.
        /// </summary>
        private void 延滞コンボボックス作成(ComboBox cmb)
        {
            DataTable dt = new DataTable();

            // VALUE holds the day count as text and NAME holds the caption the user sees.
            dt.Columns.Add("VALUE", typeof(System.String));
            dt.Columns.Add("NAME", typeof(System.String));

            // A blank first entry, so the list can show no threshold.
            DataRow dr = dt.NewRow();
            dr["VALUE"] = "";
            dr["NAME"] = "";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["VALUE"] = "5";
            dr["NAME"] = "5日以上";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["VALUE"] = "10";
            dr["NAME"] = "10日以上";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["VALUE"] = "15";
            dr["NAME"] = "15日以上";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["VALUE"] = "20";
            dr["NAME"] = "20日以上";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["VALUE"] = "25";
            dr["NAME"] = "25日以上";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["VALUE"] = "30";
            dr["NAME"] = "30日以上";
            dt.Rows.Add(dr);
            dr = dt.NewRow();
            dr["VALUE"] = "60";
            dr["NAME"] = "60日以上";
            dt.Rows.Add(dr);



            // Assigning a new DataTable replaces the previous list, so running this from both Load
            // and Initialize does not duplicate the entries.
            cmb.DataSource = dt;

            cmb.DisplayMember = "NAME";
            cmb.ValueMember = "VALUE";
            // DropDownList prevents free typing, so SelectedValue is always one of the VALUE
            // strings above.
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Initialize
        /// </summary>
        /// <remarks>ctlAtenaInsatsuの初期表示処理</remarks>
        public void Initialize()
        {
            // Resets the control to its empty state for reuse. It rebuilds the combo, resets all
            // date ranges, clears the text filters, unchecks every filter box and empties the
            // grid. It does not change the mode or rerun ラジオボタン制御.
            延滞コンボボックス作成(cmb督促ラベル延滞);

            // Resets every FROM picker to the first of the current month and every TO picker to
            // now.
            入金予定日初期化処理();
            txb宛名ラベル顧客管理番号.Text = "";
            txb宛名ラベル顧客名カナ.Text = "";

            txb督促ラベル顧客管理番号.Text = "";
            txb督促ラベル顧客名カナ.Text = "";

            // Unchecking a box that was checked raises its CheckedChanged handler, which disables
            // the matching input again. A box that was already unchecked raises nothing, and its
            // input is already disabled.
            ckb宛名ラベル顧客管理番号.Checked = false;
            ckb宛名ラベル顧客名カナ.Checked = false;
            ckb宛名ラベル入会日.Checked = false;
            ckb宛名ラベル入金日.Checked = false;
            ckb宛名ラベル入金予定日.Checked = false;

            ckb督促ラベル延滞.Checked = false;
            ckb督促ラベル顧客管理番号.Checked = false;
            ckb督促ラベル顧客名カナ.Checked = false;
            ckb督促ラベル入金予定日.Checked = false;


            // Clearing the bound table empties the grid; the DataSource is reassigned to the same
            // table, so the column set stays the same.
            dt宛名印刷.Clear();
            dgv宛名印刷.DataSource = dt宛名印刷;
            btn印刷.Enabled = false;
            btn全解除.Enabled = false;
            btn全選択.Enabled = false;

            // These columns are hidden in both modes; ラジオボタン制御 switches only 未納額, 入金予定金額 and
            // 入会年月日.
            dgv宛名印刷.Columns["金額種類"].Visible = false;
            dgv宛名印刷.Columns["入金予定年月"].Visible = false;
        }

        /// <summary>
        /// ctlAtenaInsatsu_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>コントロールのLoad時の処理</remarks>
        private void ctlAtenaInsatsu_Load(object sender, EventArgs e)
        {

            // Runs once when the control is first shown: it fills the combo, sets default dates,
            // binds the grid, applies the mode layout and disables the buttons until a search
            // returns rows.
            延滞コンボボックス作成(cmb督促ラベル延滞);
            入金予定日初期化処理();

            // The grid must be bound before InitView and before any column is looked up by name,
            // because the named columns come from the DtAtenaInsatsu schema.
            dgv宛名印刷.DataSource = dt宛名印刷;
            dgv宛名印刷.InitView();

            // Applies the panel and column visibility for the current _宛名印刷モード. In the designer
            // pnl宛名ラベル starts hidden, so this is what shows the right panel at first display.
            ラジオボタン制御();

            // Hidden after InitView, so these two columns stay hidden whatever InitView sets.
            dgv宛名印刷.Columns["金額種類"].Visible = false;
            dgv宛名印刷.Columns["入金予定年月"].Visible = false;

            btn印刷.Enabled = false;
            btn全解除.Enabled = false;
            btn全選択.Enabled = false;
        }

        /// <summary>
        /// 各所入金予定日初期化処理
        /// </summary>
        /// <remarks>各所入金予定日初期化処理</remarks>
        private void 入金予定日初期化処理()
        {
            // The day count in strDay is not read by any of the assignments below.
            DateTime dt = System.DateTime.Now;
            string strDay = System.DateTime.DaysInMonth(
                System.Convert.ToInt32(dt.ToString("yyyy")),
                System.Convert.ToInt32(System.DateTime.Now.ToString("MM"))
                ).ToString().PadLeft(2, '0');

            // Formatting the date as "yyyy/MM" and appending "/01" gives the first day of the
            // current month; for example, a call on day 17 sets FROM to day 1 of that month. The
            // TO value keeps the current time, but the searches read only yyyyMMdd, so the time
            // has no effect.
            this.dtp宛名ラベル入金予定日FROM.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp宛名ラベル入金予定日TO.Value = System.DateTime.Now;

            this.dtp宛名ラベル入会日FROM.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp宛名ラベル入会日TO.Value = System.DateTime.Now;

            this.dtp宛名ラベル入金日FROM.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp宛名ラベル入金日TO.Value = System.DateTime.Now;

            this.dtp督促ラベル入金予定日FROM.Value = System.DateTime.Parse(System.DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp督促ラベル入金予定日TO.Value = System.DateTime.Now;
        }
        #endregion

        #region イベント
        /// <summary>
        /// Null until setDtKokyaku is called; both search methods then return with an empty grid.
        /// Each row must carry a DtKokyakuTsukiNyukin table in 月別入金情報 plus the name, number, date
        /// and prior-year amount columns that the searches read.
        /// </summary>
        private Utility.DtKokyaku dt顧客;
        /// <summary>
        /// setDtKokyaku
        /// </summary>
        /// <param name="dt"></param>
        /// <remarks>顧客データ情報取得</remarks>
        public void setDtKokyaku(Utility.DtKokyaku dt)
        {
            // Holds the caller's table itself, not a copy, so later changes by the caller show up
            // in the next search and in btn印刷_Click's lookups.
            this.dt顧客 = dt;
        }

        private Utility.DtGyotai dt業態;
        /// <summary>
        /// setDtGyotai
        /// </summary>
        /// <param name="dt"></param>
        /// <remarks>業態データ情報取得</remarks>
        public void setDtGyotai(Utility.DtGyotai dt)
        {
            this.dt業態 = dt;
        }

        /// <summary>
        /// 宛名印刷データ作成処理
        /// </summary>
        /// <remarks>宛名印刷データ作成処理</remarks>
        public void 宛名印刷データ作成処理()
        {
            // Dispatches on the radio buttons rather than on _宛名印刷モード.
            if (rbt宛名ラベル.Checked == true)
            {
                宛名ラベルデータ作成処理();
            }
            else if (rbt督促ラベル.Checked == true)
            {
                督促ラベルデータ作成処理();
            }
            else
            {
                // Reached only when neither radio button is checked; it falls back to the 宛名ラベル
                // search.
                宛名ラベルデータ作成処理();
            }

        }

        /// <summary>
        /// 宛名印刷データ作成処理(宛名ラベル用)
        /// </summary>
        /// <remarks>宛名印刷データ作成処理(宛名ラベル用)</remarks>
        public void 宛名ラベルデータ作成処理()
        {
            string strNyukinYoteiFrom, strNyukinYoteiTo
                , strNyukinFrom, strNyukinTo, strNyukaiFrom, strNyukaiTo;
            // Dates become fixed-width yyyyMMdd strings, so ordinal string comparison orders them
            // like dates. A stored empty value sorts before every FROM value and therefore never
            // falls inside a range.
            strNyukinYoteiFrom = dtp宛名ラベル入金予定日FROM.Value.ToString("yyyyMMdd");
            strNyukinYoteiTo = dtp宛名ラベル入金予定日TO.Value.ToString("yyyyMMdd");
            strNyukinFrom = dtp宛名ラベル入金日FROM.Value.ToString("yyyyMMdd");
            strNyukinTo = dtp宛名ラベル入金日TO.Value.ToString("yyyyMMdd");
            strNyukaiFrom = dtp宛名ラベル入会日FROM.Value.ToString("yyyyMMdd");
            strNyukaiTo = dtp宛名ラベル入会日TO.Value.ToString("yyyyMMdd");
            
            //現在処理日
            string strShoriDate = System.DateTime.Now.ToString("yyyyMMdd");

            string no_yyyyMM = "";

            // These flags are inverted: a filter whose box is unchecked starts as already
            // satisfied, so only the checked filters have to be met.
            bool boln入金予定日 = !ckb宛名ラベル入金予定日.Checked;
            bool boln入金日 = !ckb宛名ラベル入金日.Checked;
            bool boln対象 = false;
            string strKokyakuKanaKeyword = "";
            string strKokyakuKanaData = "";
            string strKanriNoKeyword = "";
            string strKanriNoData = "";

            // Uses the current culture's comparer for the kana prefix test below.
            CompareInfo MyCompareInfo;
            MyCompareInfo = System.Globalization.
                CultureInfo.CurrentCulture.CompareInfo;

            // The grid is emptied first, so an early return below still leaves no stale rows.
            dt宛名印刷.Clear();

            // With no customer table there is nothing to search, and the print buttons keep their
            // previous enabled state.
            if (dt顧客 == null)
            {
                return;
            }

            //-------------------------
            // 検索項目設定
            //-------------------------
            if (ckb宛名ラベル顧客名カナ.Checked == true)
            {
                // A checked box with an empty text box applies no filter, because only a non-empty
                // keyword is used below.
                strKokyakuKanaKeyword = txb宛名ラベル顧客名カナ.Text;
                if (string.IsNullOrEmpty(strKokyakuKanaKeyword) == false)
                {
                    // The keyword gets the same three steps as each customer value below: lower
                    // case, hiragana to katakana, then full width to half width. This makes, for
                    // example, a hiragana keyword and a full-width katakana name reach the same
                    // half-width katakana form.
                    strKokyakuKanaKeyword = strKokyakuKanaKeyword.ToLower();
                    strKokyakuKanaKeyword = Microsoft.VisualBasic.Strings.StrConv(
                        strKokyakuKanaKeyword, Microsoft.VisualBasic.VbStrConv.Katakana, 0);

                    strKokyakuKanaKeyword = Microsoft.VisualBasic.Strings.StrConv(
                        strKokyakuKanaKeyword, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                }
            }

            if (ckb宛名ラベル顧客管理番号.Checked == true)
            {
                // 管理番号 is normalized the same way, but it is matched by exact equality, not by
                // prefix.
                strKanriNoKeyword = txb宛名ラベル顧客管理番号.Text;
                if (string.IsNullOrEmpty(strKanriNoKeyword) == false)
                {
                    strKanriNoKeyword = strKanriNoKeyword.ToLower();
                    strKanriNoKeyword = Microsoft.VisualBasic.Strings.StrConv(
                        strKanriNoKeyword, Microsoft.VisualBasic.VbStrConv.Katakana, 0);

                    strKanriNoKeyword = Microsoft.VisualBasic.Strings.StrConv(
                        strKanriNoKeyword, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                }
            }

            // Each customer is kept or skipped on its own; the keyword and date strings computed
            // above do not change inside the loop.
            for (int i = 0; i < dt顧客.Rows.Count; i++)
            {
                //当該フォルダの情報を取得
                Utility.DtKokyakuTsukiNyukin dtFolder =
                    (Utility.DtKokyakuTsukiNyukin)dt顧客.Rows[i]["月別入金情報"];
                
                // Reset for every customer so that no value carries over from the previous one.
                no_yyyyMM = "";
                boln対象 = false;

                if (string.IsNullOrEmpty(strKokyakuKanaKeyword) == false)
                {
                    // The stored kana is normalized the same way as the keyword before the
                    // comparison.
                    strKokyakuKanaData = dt顧客.Rows[i]["顧客表示名カナ"].ToString().ToLower();
                    strKokyakuKanaData = Microsoft.VisualBasic.Strings.StrConv(strKokyakuKanaData,
                    Microsoft.VisualBasic.VbStrConv.Katakana, 0);
                    strKokyakuKanaData = Microsoft.VisualBasic.Strings.StrConv(strKokyakuKanaData,
                    Microsoft.VisualBasic.VbStrConv.Narrow, 0);

                    // The customer's kana must start with the keyword; IgnoreWidth also absorbs
                    // any width difference that StrConv left behind.
                    if (MyCompareInfo.IsPrefix(strKokyakuKanaData, strKokyakuKanaKeyword, CompareOptions.IgnoreWidth) != true)
                    {
                        continue;
                    }
                }

                if (string.IsNullOrEmpty(strKanriNoKeyword) == false)
                {
                    strKanriNoData = dt顧客.Rows[i]["管理番号"].ToString().ToLower();
                    strKanriNoData = Microsoft.VisualBasic.Strings.StrConv(strKanriNoData,
                    Microsoft.VisualBasic.VbStrConv.Katakana, 0);
                    strKanriNoData = Microsoft.VisualBasic.Strings.StrConv(strKanriNoData,
                    Microsoft.VisualBasic.VbStrConv.Narrow, 0);

                    // An exact match on the normalized number is required; a partial number
                    // matches nothing.
                    if (strKanriNoKeyword != strKanriNoData)
                    {
                        continue;
                    }
                }

                //入会日
                if (ckb宛名ラベル入会日.Checked.Equals(true) == false ||
                ( 
                (strNyukaiFrom.CompareTo(dt顧客.Rows[i]["入会年月日"].ToString()) <= 0) &&
                   (strNyukaiTo.CompareTo(dt顧客.Rows[i]["入会年月日"].ToString()) >= 0))
                   )
                {
                    // The flags are reset per customer, because a true value left over from the
                    // previous customer would otherwise count for this one.
                    boln入金予定日 = !ckb宛名ラベル入金予定日.Checked;
                    boln入金日 = !ckb宛名ラベル入金日.Checked;
                    // Each row offers up to three scheduled dates and three paid dates. A flag set
                    // by any slot in any row stays set, so the scheduled-date match and the
                    // paid-date match may come from different rows. Because the loop must run at
                    // least once to set boln対象, a customer with no 月別入金情報 rows is never listed,
                    // even with both filters off.
                    for (int j = 0; j < dtFolder.Rows.Count; j++)
                    {
                        if (boln入金予定日 == false)
                        {
                            //入金予定日
                            if ((strNyukinYoteiFrom.CompareTo(dtFolder.Rows[j]["入金予定年月日１"].ToString()) <= 0) &&
                                (strNyukinYoteiTo.CompareTo(dtFolder.Rows[j]["入金予定年月日１"].ToString()) >= 0))
                            {
                                boln入金予定日 = true;
                            }
                        }
                        if (boln入金日 == false)
                        {
                            //入金日
                            if ((strNyukinFrom.CompareTo(dtFolder.Rows[j]["入金年月日１"].ToString()) <= 0) &&
                                (strNyukinTo.CompareTo(dtFolder.Rows[j]["入金年月日１"].ToString()) >= 0))
                            {
                                boln入金日 = true;
                            }
                        }


                        if (boln入金予定日 == false)
                        {
                            //入金予定日
                            if ((strNyukinYoteiFrom.CompareTo(dtFolder.Rows[j]["入金予定年月日２"].ToString()) <= 0) &&
                                (strNyukinYoteiTo.CompareTo(dtFolder.Rows[j]["入金予定年月日２"].ToString()) >= 0))
                            {
                                boln入金予定日 = true;
                            }
                        }
                        if (boln入金日 == false)
                        {
                            //入金日
                            if ((strNyukinFrom.CompareTo(dtFolder.Rows[j]["入金年月日２"].ToString()) <= 0) &&
                                (strNyukinTo.CompareTo(dtFolder.Rows[j]["入金年月日２"].ToString()) >= 0))
                            {
                                boln入金日 = true;
                            }
                        }

                        if (boln入金予定日 == false)
                        {
                            //入金予定日
                            if ((strNyukinYoteiFrom.CompareTo(dtFolder.Rows[j]["入金予定年月日３"].ToString()) <= 0) &&
                                (strNyukinYoteiTo.CompareTo(dtFolder.Rows[j]["入金予定年月日３"].ToString()) >= 0))
                            {
                                boln入金予定日 = true;
                            }
                        }
                        if (boln入金日 == false)
                        {
                            //入金日
                            if ((strNyukinFrom.CompareTo(dtFolder.Rows[j]["入金年月日３"].ToString()) <= 0) &&
                                (strNyukinTo.CompareTo(dtFolder.Rows[j]["入金年月日３"].ToString()) >= 0))
                            {
                                boln入金日 = true;
                            }
                        }

                        // As soon as both conditions hold, the customer qualifies and the
                        // remaining rows are skipped.
                        if (boln入金予定日 == true)
                        {
                            if (boln入金日 == true)
                            {
                                boln対象 = true;
                                break;
                            }
                        }
                    }
                    // Customers who fail the 入会日 test never reach this point and are not listed.
                    if (boln対象 == true)
                    {
                        DataRow dr;
                        dr = dt宛名印刷.NewRow();
                        dr["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                        dr["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"].ToString();
                        dr["ユニーク名称"] = dt顧客.Rows[i]["ユニーク名称"].ToString();
                        dr["管理番号"] = dt顧客.Rows[i]["管理番号"].ToString();
                        // 入会年月日 is expected as yyyyMMdd; the Substring calls turn it into
                        // yyyy/MM/dd, and a non-empty value shorter than 8 characters would throw.
                        no_yyyyMM = dt顧客.Rows[i]["入会年月日"].ToString();

                        if (string.IsNullOrEmpty(no_yyyyMM) == false)
                        {
                            dr["入会年月日"] = no_yyyyMM.Substring(0, 4) + "/" +
                            no_yyyyMM.Substring(4, 2) + "/" + no_yyyyMM.Substring(6, 2);
                        }
                        else
                        {
                            dr["入会年月日"] = "";
                        }

                        // Amount columns are hidden in this mode, so fixed zeros and an empty 金額種類
                        // are written.
                        dr["入金予定金額"] = 0;
                        dr["未納額"] = 0;
                        dr["金額種類"] = "";
                        dt宛名印刷.Rows.Add(dr);
                    }
                }
            }

            // The grid row count is read after the bound table has been filled, and
            // AllowUserToAddRows is off, so the count equals the number of rows found.
            if (dgv宛名印刷.Rows.Count > 0)
            {
                btn印刷.Enabled = true;

                btn全解除.Enabled = true;
                btn全選択.Enabled = true;
            }
            else
            {
                btn印刷.Enabled = false;
                btn全解除.Enabled = false;
                btn全選択.Enabled = false;
            }

        }

        /// <summary>
        /// 宛名印刷データ作成処理(督促ラベル用)
        /// </summary>
        /// <remarks>宛名印刷データ作成処理(督促ラベル用)</remarks>
        public void 督促ラベルデータ作成処理()
        {
            string strNyukinYoteiFrom, strNyukinYoteiTo, 延滞;
            // The same yyyyMMdd string comparison as the 宛名ラベル search is used for the
            // scheduled-date range.
            strNyukinYoteiFrom = dtp督促ラベル入金予定日FROM.Value.ToString("yyyyMMdd");
            strNyukinYoteiTo = dtp督促ラベル入金予定日TO.Value.ToString("yyyyMMdd");
            延滞 = cmb督促ラベル延滞.SelectedValue.ToString();
            string strKanenkingaku = "";
            //現在処理日
            string strShoriDate = System.DateTime.Now.ToString("yyyyMMdd");
            // intNyukinZan is the running balance: all payments, minus the prior-year net, minus
            // every scheduled amount in order. A negative value means the customer is short by
            // that amount.
            int intNyukinZan = 0;
            int 未納金額年 = 0;
            string strNyukinYoteiDate = "";
            string 入会年月日 = "";
            // GamenNyukinYoteigaku adds up the scheduled amounts of overdue slots that pass the
            // filters; GaitoumuNounigaku adds up the unpaid part of those same slots.
            int GamenNyukinYoteigaku = 0;
            int GaitoumuNounigaku = 0;
            long lng延滞 = 0;
            string 未納月 = "";
            string no_yyyyMM = "";
            string strKokyakuKanaKeyword = "";
            string strKokyakuKanaData = "";
            string strKanriNoKeyword = "";
            string strKanriNoData = "";

            CompareInfo MyCompareInfo;
            MyCompareInfo = System.Globalization.
                CultureInfo.CurrentCulture.CompareInfo;
            // TurikomiSaki records that the prior-year carry alone made the balance negative, and
            // zenZan keeps the balance at that moment.
            bool TurikomiSaki = false;
            int zenZan = 0;


            // The grid is emptied before the null check, the same as in the 宛名ラベル search.
            dt宛名印刷.Clear();

            if (dt顧客 == null)
            {
                return;
            }

            // The overdue threshold applies only while its box is checked; an empty string means
            // any positive number of overdue days qualifies.
            if (ckb督促ラベル延滞.Checked == true)
            {
                延滞 = cmb督促ラベル延滞.SelectedValue.ToString();
            }
            else
            {
                延滞 = "";
            }

            //-------------------------
            // 検索項目設定
            //-------------------------
            if (ckb督促ラベル顧客名カナ.Checked == true)
            {
                // Kana and number filters work exactly as in the 宛名ラベル search; this mode has no
                // 入会日 filter.
                strKokyakuKanaKeyword = txb督促ラベル顧客名カナ.Text;
                if (string.IsNullOrEmpty(strKokyakuKanaKeyword) == false)
                {
                    strKokyakuKanaKeyword = strKokyakuKanaKeyword.ToLower();
                    strKokyakuKanaKeyword = Microsoft.VisualBasic.Strings.StrConv(
                        strKokyakuKanaKeyword, Microsoft.VisualBasic.VbStrConv.Katakana, 0);

                    strKokyakuKanaKeyword = Microsoft.VisualBasic.Strings.StrConv(
                        strKokyakuKanaKeyword, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                }
            }

            if (ckb督促ラベル顧客管理番号.Checked == true)
            {
                strKanriNoKeyword = txb督促ラベル顧客管理番号.Text;
                if (string.IsNullOrEmpty(strKanriNoKeyword) == false)
                {
                    strKanriNoKeyword = strKanriNoKeyword.ToLower();
                    strKanriNoKeyword = Microsoft.VisualBasic.Strings.StrConv(
                        strKanriNoKeyword, Microsoft.VisualBasic.VbStrConv.Katakana, 0);

                    strKanriNoKeyword = Microsoft.VisualBasic.Strings.StrConv(
                        strKanriNoKeyword, Microsoft.VisualBasic.VbStrConv.Narrow, 0);
                }
            }



            // For each customer the balance is built in two passes over 月別入金情報: first every
            // payment is added, then every scheduled amount is subtracted slot by slot.
            for (int i = 0; i < dt顧客.Rows.Count; i++)
            {
                if (string.IsNullOrEmpty(strKokyakuKanaKeyword) == false)
                {
                    strKokyakuKanaData = dt顧客.Rows[i]["顧客表示名カナ"].ToString().ToLower();
                    strKokyakuKanaData = Microsoft.VisualBasic.Strings.StrConv(strKokyakuKanaData,
                    Microsoft.VisualBasic.VbStrConv.Katakana, 0);
                    strKokyakuKanaData = Microsoft.VisualBasic.Strings.StrConv(strKokyakuKanaData,
                    Microsoft.VisualBasic.VbStrConv.Narrow, 0);

                    if (MyCompareInfo.IsPrefix(strKokyakuKanaData, strKokyakuKanaKeyword, CompareOptions.IgnoreWidth) != true)
                    {
                        continue;
                    }
                }

                if (string.IsNullOrEmpty(strKanriNoKeyword) == false)
                {
                    strKanriNoData = dt顧客.Rows[i]["管理番号"].ToString().ToLower();
                    strKanriNoData = Microsoft.VisualBasic.Strings.StrConv(strKanriNoData,
                    Microsoft.VisualBasic.VbStrConv.Katakana, 0);
                    strKanriNoData = Microsoft.VisualBasic.Strings.StrConv(strKanriNoData,
                    Microsoft.VisualBasic.VbStrConv.Narrow, 0);

                    if (strKanriNoKeyword != strKanriNoData)
                    {
                        continue;
                    }
                }

                //当該フォルダの情報を取得
                Utility.DtKokyakuTsukiNyukin dtFolder =
                    (Utility.DtKokyakuTsukiNyukin)dt顧客.Rows[i]["月別入金情報"];
                // Every per-customer accumulator is reset here, so totals never leak from one
                // customer into the next.
                intNyukinZan = 0;
                未納金額年 = 0;
                GamenNyukinYoteigaku = 0;
                GaitoumuNounigaku = 0;
                未納月 = "";
                TurikomiSaki = false;
                zenZan = 0;
                no_yyyyMM = "";
                for (int j = 0; j < dtFolder.Rows.Count; j++)
                {
                    // PadLeft(1, '0') turns an empty value into "0" so Convert.ToInt32 can read
                    // it; longer strings pass through unchanged, for example "1500" stays 1500.
                    intNyukinZan += Convert.ToInt32(dtFolder.Rows[j]["入金額１"].ToString().PadLeft(1, '0'));
                    intNyukinZan += Convert.ToInt32(dtFolder.Rows[j]["入金額２"].ToString().PadLeft(1, '0'));
                    intNyukinZan += Convert.ToInt32(dtFolder.Rows[j]["入金額３"].ToString().PadLeft(1, '0'));
                }

                // The prior-year net is 前年未納金額 minus 前年過誤納金額, so an overpayment lowers what is
                // owed and can make the net negative.
                未納金額年 = Convert.ToInt32(dt顧客.Rows[i]["前年未納金額"].ToString().PadLeft(1, '0'));
                未納金額年 -= Convert.ToInt32(dt顧客.Rows[i]["前年過誤納金額"].ToString().PadLeft(1, '0'));

                // The net is taken off the payments. For example, payments 10000 with a net of
                // 3000 leave a balance of 7000, while no payments and a net of 3000 give -3000,
                // which the next check records as a 前年繰越 shortfall.
                intNyukinZan += 未納金額年 * -1;
                if (intNyukinZan < 0)
                {
                    未納月 += "前年繰越,";
                    TurikomiSaki = true;
                    zenZan = intNyukinZan;
                }
                for (int j = 0; j < dtFolder.Rows.Count; j++)
                {
                    // The literal written to the hidden 金額種類 column for every row produced by this
                    // search.
                    strKanenkingaku = "ERROR";
                    // Only slots with a positive scheduled amount take part; an empty or zero
                    // amount leaves the balance unchanged.
                    if (Convert.ToInt32(dtFolder.Rows[j]["入金予定金額１"].ToString().PadLeft(1, '0')) > 0)
                    {
                        // The amount is subtracted before the date and overdue checks, so the
                        // balance counts every schedule, including ones outside the date range or
                        // not yet due. Payments are therefore used up against schedules in the
                        // order the rows and slots are stored.
                        intNyukinZan -= Convert.ToInt32(dtFolder.Rows[j]["入金予定金額１"].ToString().PadLeft(1, '0'));

                        // With the date filter off every slot passes; with it on, the slot's
                        // scheduled date must lie within FROM..TO.
                        if (ckb督促ラベル入金予定日.Checked.Equals(false) || ((ckb督促ラベル入金予定日.Checked.Equals(true) == true &&
                            strNyukinYoteiFrom.CompareTo(dtFolder.Rows[j]["入金予定年月日１"].ToString()) <= 0 &&
                            strNyukinYoteiTo.CompareTo(dtFolder.Rows[j]["入金予定年月日１"].ToString()) >= 0)))
                        {

                            // This counts the days from the scheduled date to today's date at
                            // midnight. For example, a schedule on day 10 checked on day 25 of the
                            // same month gives 15; a schedule dated today or later gives 0 or less
                            // and is not treated as overdue.
                            lng延滞 = Microsoft.VisualBasic.DateAndTime.DateDiff(
                                Microsoft.VisualBasic.DateInterval.Day,
                                System.Convert.ToDateTime(dtFolder.Rows[j]["入金予定年月日１"].ToString().Substring(0, 4) + "/" +
                                dtFolder.Rows[j]["入金予定年月日１"].ToString().Substring(4, 2) + "/" +
                                dtFolder.Rows[j]["入金予定年月日１"].ToString().Substring(6, 2)),
                                System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")),
                                Microsoft.VisualBasic.FirstDayOfWeek.Sunday,
                                Microsoft.VisualBasic.FirstWeekOfYear.Jan1);

                            // Only slots whose date has already passed can count toward the label.
                            if (lng延滞 > 0)
                            {
                                // The threshold is inclusive: 15 overdue days pass a "15" setting
                                // but fail a "20" setting.
                                if (延滞.Equals(string.Empty) || (延滞.Equals(string.Empty) == false && lng延滞 >= Convert.ToInt32(延滞)))
                                {
                                    // Only a month the payments do not cover (the balance is
                                    // still negative after its slot) is listed.
                                    // Duplicate months are kept out by searching the "MM" text in
                                    // the comma list. The check compares only the month digits, so
                                    // the same month from different years is listed once.
                                    if (intNyukinZan < 0 && 未納月.IndexOf(dtFolder.Rows[j]["入金予定年月日１"].ToString().Substring(4, 2)) == -1)
                                    {
                                        未納月 = 未納月 + dtFolder.Rows[j]["入金予定年月日１"].ToString().Substring(4, 2) + ",";
                                    }
                                    // The last qualifying schedule wins, so no_yyyyMM ends up
                                    // holding the latest overdue slot processed.
                                    no_yyyyMM = dtFolder.Rows[j]["入金予定年月日１"].ToString().PadLeft(8, '0');
                                    // This slot's full scheduled amount is added to the displayed
                                    // total even when the payments cover it in part.
                                    GamenNyukinYoteigaku += Convert.ToInt32(dtFolder.Rows[j]["入金予定金額１"]);
                                    // The unpaid part of this slot is the smaller of the shortfall
                                    // and the slot amount. For example, a balance of +2000 before
                                    // a 5000 slot becomes -3000, which adds 3000; a next 5000 slot
                                    // takes the balance to -8000, and since 8000 is not below
                                    // 5000, it adds 5000.
                                    if (intNyukinZan < 0)
                                    {

                                        if (intNyukinZan * -1 < Convert.ToInt32(dtFolder.Rows[j]["入金予定金額１"].ToString()))
                                        {
                                            GaitoumuNounigaku += intNyukinZan * -1;
                                        }
                                        else
                                        {
                                            GaitoumuNounigaku += Convert.ToInt32(dtFolder.Rows[j]["入金予定金額１"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Slot 2 follows the same steps as slot 1, applied after slot 1 of the same
                    // row.
                    if (Convert.ToInt32(dtFolder.Rows[j]["入金予定金額２"].ToString().PadLeft(1, '0')) > 0)
                    {
                        intNyukinZan -= Convert.ToInt32(dtFolder.Rows[j]["入金予定金額２"].ToString().PadLeft(1, '0'));
                        if (ckb督促ラベル入金予定日.Checked.Equals(false) || ((ckb督促ラベル入金予定日.Checked.Equals(true) == true &&
                            strNyukinYoteiFrom.CompareTo(dtFolder.Rows[j]["入金予定年月日２"].ToString()) <= 0 &&
                            strNyukinYoteiTo.CompareTo(dtFolder.Rows[j]["入金予定年月日２"].ToString()) >= 0)))
                        {

                            lng延滞 = Microsoft.VisualBasic.DateAndTime.DateDiff(
                              Microsoft.VisualBasic.DateInterval.Day,
                              System.Convert.ToDateTime(dtFolder.Rows[j]["入金予定年月日２"].ToString().Substring(0, 4) + "/" +
                              dtFolder.Rows[j]["入金予定年月日２"].ToString().Substring(4, 2) + "/" +
                              dtFolder.Rows[j]["入金予定年月日２"].ToString().Substring(6, 2)),
                              System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")),
                              Microsoft.VisualBasic.FirstDayOfWeek.Sunday,
                              Microsoft.VisualBasic.FirstWeekOfYear.Jan1);

                            if (lng延滞 > 0)
                            {
                                if (延滞.Equals(string.Empty) || (延滞.Equals(string.Empty) == false && lng延滞 >= Convert.ToInt32(延滞)))
                                {
                                    if (intNyukinZan < 0 && 未納月.IndexOf(dtFolder.Rows[j]["入金予定年月日２"].ToString().Substring(4, 2)) == -1)
                                    {
                                        未納月 = 未納月 + dtFolder.Rows[j]["入金予定年月日２"].ToString().Substring(4, 2) + ",";
                                    }
                                    no_yyyyMM = dtFolder.Rows[j]["入金予定年月日２"].ToString().PadLeft(8, '0');
                                    GamenNyukinYoteigaku += Convert.ToInt32(dtFolder.Rows[j]["入金予定金額２"]);
                                    if (intNyukinZan < 0)
                                    {

                                        if (intNyukinZan * -1 < Convert.ToInt32(dtFolder.Rows[j]["入金予定金額２"].ToString()))
                                        {
                                            GaitoumuNounigaku += intNyukinZan * -1;
                                        }
                                        else
                                        {
                                            GaitoumuNounigaku += Convert.ToInt32(dtFolder.Rows[j]["入金予定金額２"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Slot 3 follows the same steps again, completing the row before the next
                    // row's slot 1.
                    if (Convert.ToInt32(dtFolder.Rows[j]["入金予定金額３"].ToString().PadLeft(1, '0')) > 0)
                    {
                        intNyukinZan -= Convert.ToInt32(dtFolder.Rows[j]["入金予定金額３"].ToString().PadLeft(1, '0'));
                        if (ckb督促ラベル入金予定日.Checked.Equals(false) || ((ckb督促ラベル入金予定日.Checked.Equals(true) == true &&
                            strNyukinYoteiFrom.CompareTo(dtFolder.Rows[j]["入金予定年月日３"].ToString()) <= 0 &&
                            strNyukinYoteiTo.CompareTo(dtFolder.Rows[j]["入金予定年月日３"].ToString()) >= 0)))
                        {

                            lng延滞 = Microsoft.VisualBasic.DateAndTime.DateDiff(
                              Microsoft.VisualBasic.DateInterval.Day,
                              System.Convert.ToDateTime(dtFolder.Rows[j]["入金予定年月日３"].ToString().Substring(0, 4) + "/" +
                              dtFolder.Rows[j]["入金予定年月日３"].ToString().Substring(4, 2) + "/" +
                              dtFolder.Rows[j]["入金予定年月日３"].ToString().Substring(6, 2)),
                              System.Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")),
                              Microsoft.VisualBasic.FirstDayOfWeek.Sunday,
                              Microsoft.VisualBasic.FirstWeekOfYear.Jan1);

                            if (lng延滞 > 0)
                            {
                                if (延滞.Equals(string.Empty) || (延滞.Equals(string.Empty) == false && lng延滞 >= Convert.ToInt32(延滞)))
                                {
                                    if (intNyukinZan < 0 && 未納月.IndexOf(dtFolder.Rows[j]["入金予定年月日３"].ToString().Substring(4, 2)) == -1)
                                    {
                                        未納月 = 未納月 + dtFolder.Rows[j]["入金予定年月日３"].ToString().Substring(4, 2) + ",";
                                    }
                                    no_yyyyMM = dtFolder.Rows[j]["入金予定年月日３"].ToString().PadLeft(8, '0');
                                    GamenNyukinYoteigaku += Convert.ToInt32(dtFolder.Rows[j]["入金予定金額３"]);
                                    if (intNyukinZan < 0)
                                    {

                                        if (intNyukinZan * -1 < Convert.ToInt32(dtFolder.Rows[j]["入金予定金額３"].ToString()))
                                        {
                                            GaitoumuNounigaku += intNyukinZan * -1;
                                        }
                                        else
                                        {
                                            GaitoumuNounigaku += Convert.ToInt32(dtFolder.Rows[j]["入金予定金額３"].ToString());
                                        }
                                    }
                                }
                            }
                        }
                    }




                }

                // A customer is considered only if the final balance is short. The row is built
                // only if some overdue slot passed the filters or there is a positive prior-year
                // net.
                if (intNyukinZan < 0)
                {
                    if (GamenNyukinYoteigaku > 0 || 未納金額年 > 0)
                    {
                        DataRow dr;
                        dr = dt宛名印刷.NewRow();
                        dr["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                        dr["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"].ToString();
                        dr["ユニーク名称"] = dt顧客.Rows[i]["ユニーク名称"].ToString();
                        dr["入会年月日"] = dt顧客.Rows[i]["入会年月日"].ToString();
                        // The stored yyyyMMdd value is reformatted to yyyy/MM/dd below; an empty
                        // value gives an empty cell.
                        入会年月日 = dt顧客.Rows[i]["入会年月日"].ToString();
                        if (string.IsNullOrEmpty(入会年月日) == false)
                        {
                            dr["入会年月日"] = 入会年月日.Substring(0, 4) + "/" +
                            入会年月日.Substring(4, 2) + "/" + 入会年月日.Substring(6, 2);
                        }
                        else
                        {
                            dr["入会年月日"] = "";
                        }
                        dr["管理番号"] = dt顧客.Rows[i]["管理番号"].ToString();

                        if (intNyukinZan < 0)
                        {
                            if (string.IsNullOrEmpty(no_yyyyMM) == false)
                            {
                                // Shows the year and month of the last qualifying slot, because
                                // each qualifying slot overwrites no_yyyyMM.
                                dr["入金予定年月"] = no_yyyyMM.Substring(0, 4) + "/" + no_yyyyMM.Substring(4, 2);
                            }
                            // No qualifying overdue slot, only prior-year debt: the displayed
                            // scheduled amount becomes the gross 前年未納金額.
                            if (GamenNyukinYoteigaku == 0 && 未納金額年 > 0)
                            {
                                // This uses the gross 前年未納金額, not the net after 前年過誤納金額.
                                GamenNyukinYoteigaku = Convert.ToInt32(dt顧客.Rows[i]["前年未納金額"].ToString().PadLeft(1, '0'));

                                if (TurikomiSaki == true)
                                {
                                    // When the carry caused the shortfall, the unpaid figure
                                    // becomes the carry shortfall plus GaitoumuNounigaku. For
                                    // example, zenZan -3000 and GaitoumuNounigaku 0 give a balance
                                    // of -3000, which shows as 未納額 3000.
                                    intNyukinZan = (GaitoumuNounigaku - zenZan) * -1;
                                }

                            }
                            else if (GamenNyukinYoteigaku + 未納金額年 == intNyukinZan * -1)
                            {
                                // When the overdue slots plus the prior-year net exactly equal the
                                // shortfall, the net is added to the displayed amount and the
                                // shortfall is shown unchanged. For example, slots 5000 and net
                                // 2000 with a shortfall of 7000 show 7000 for both.
                                GamenNyukinYoteigaku += 未納金額年;
                            }
                            else if (GamenNyukinYoteigaku < intNyukinZan * -1)
                            {
                                // The shortfall is larger than the overdue slots in scope, for
                                // example because of schedules not yet due or filtered out, so the
                                // unpaid figure is rebuilt from the slots in scope only.
                                GamenNyukinYoteigaku += Convert.ToInt32(dt顧客.Rows[i]["前年未納金額"].ToString().PadLeft(1, '0'));

                                if (TurikomiSaki == true)
                                {
                                    // With a carry shortfall, the unpaid part of the slots is
                                    // added to it. For example, GaitoumuNounigaku 3000 and zenZan
                                    // -2000 give a balance of -5000, which shows as 未納額 5000.
                                    intNyukinZan = (GaitoumuNounigaku - zenZan) * -1;
                                }
                                else
                                {
                                    // Without a carry shortfall, only the unpaid part of the slots
                                    // in scope is shown.
                                    intNyukinZan = GaitoumuNounigaku * -1;
                                }

                            }

                            // If no branch above applied, the displayed total and the full
                            // shortfall are kept as they are.
                            dr["入金予定金額"] = GamenNyukinYoteigaku;

                            // The balance is negative here, so flipping the sign gives a positive
                            // amount owed.
                            dr["未納額"] = intNyukinZan * -1;
                        }
                        else
                        {
                            dr["入金予定年月"] = "";
                            dr["入金予定金額"] = 0;
                            dr["未納額"] = 0;
                        }
                        dr["金額種類"] = strKanenkingaku;

                        if (string.IsNullOrEmpty(未納月) == false)
                        {
                            // Drops the trailing comma, for example "前年繰越,05," becomes "前年繰越,05".
                            未納月 = 未納月.Substring(0, 未納月.Length - 1);
                        }
                        dr["未納月"] = 未納月;

                        // After the recalculation the unpaid figure can be zero or below, for
                        // example when there is no carry shortfall and no slot was unpaid; such
                        // customers are left out of the grid.
                        if (Convert.ToInt32(dr["未納額"].ToString().PadLeft(1, '0')) > 0)
                        {
                            dt宛名印刷.Rows.Add(dr);
                        }


                    }
                }
            }

            // The buttons follow the number of rows found, the same as in the 宛名ラベル search.
            if (dgv宛名印刷.Rows.Count > 0)
            {
                btn印刷.Enabled = true;

                btn全解除.Enabled = true;
                btn全選択.Enabled = true;
            }
            else
            {
                btn印刷.Enabled = false;
                btn全解除.Enabled = false;
                btn全選択.Enabled = false;
            }

        }

        /// <summary>
        /// btn検索_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>ボタン：検索押下</remarks>
        private void btn検索_Click(object sender, EventArgs e)
        {
            // The search reads the filters each time it runs, so changing a filter has no effect
            // until 検索 is pressed again or the mode changes.
            宛名印刷データ作成処理();
        }

        /// <summary>
        /// 宛名印刷ラベル用データ作成
        /// </summary>
        /// <remarks>宛名印刷ラベル用データ作成</remarks>
        private void 宛名印刷ラベル用データ作成()
        {
            // Every grid row is copied, whether or not its check cell is set; only ユニーク名称 is
            // filled in each new row.
            dt宛名印刷ラベル用.Clear();
            DataRow dr;
            for (int i = 0; i < dgv宛名印刷.Rows.Count; i++)
            {
                dr = dt宛名印刷ラベル用.NewRow();
                // Convert.ToString turns a null cell value into an empty string instead of
                // throwing.
                dr["ユニーク名称"] = Convert.ToString(dgv宛名印刷.Rows[i].Cells["ユニーク名称"].Value);
                dt宛名印刷ラベル用.Rows.Add(dr);
            }

        }

        /// <summary>
        /// rbt宛名ラベル_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>宛名印刷：宛名ラベルラジオボタン変更</remarks>
        private void rbt宛名ラベル_CheckedChanged(object sender, EventArgs e)
        {
            // This is the only handler wired to the radio buttons. rbt宛名ラベル raises CheckedChanged
            // both when it is checked and when the click on rbt督促ラベル unchecks it, so this one
            // handler covers switching in either direction.
            if (rbt宛名ラベル.Checked == true)
            {
                this.宛名印刷モード = enm宛名印刷モード.宛名ラベル;
            }
            else if (rbt督促ラベル.Checked == true)
            {
                this.宛名印刷モード = enm宛名印刷モード.督促ラベル;
            }

            // The layout is applied before the search so that the right columns are visible when
            // the new rows arrive.
            ラジオボタン制御();
            // The search runs immediately in the new mode, which replaces rows built by the other
            // mode's search.
            宛名印刷データ作成処理();
        }

        /// <summary>
        /// btn印刷_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>宛名印刷：印刷ボタン押下</remarks>
        private void btn印刷_Click(object sender, EventArgs e)
        {
            // Collects full customer rows for the checked grid rows; in 督促ラベル mode the matching
            // computed grid rows are collected alongside them.
            Utility.DtKokyaku dt = new Utility.DtKokyaku();
            Utility.DtAtenaInsatsu dt督促リスト = new Utility.DtAtenaInsatsu();
            DataRow[] drs;
            int ItemCount = dgv宛名印刷.Rows.Count;
            for (int i = 0; i < ItemCount; i++)
            {
                // The check cell holds a bool, whose ToString for a checked row is "True".
                if (dgv宛名印刷.Rows[i].Cells[" "].Value.ToString() == "True")
                {
                    // A single quote in the name is doubled, as DataTable.Select filter syntax
                    // requires, so the name cannot end the string literal early. Only the first
                    // match is used.
                    drs = dt顧客.Select("ユニーク名称 = '" + dgv宛名印刷.Rows[i].Cells["ユニーク名称"].Value.ToString().Replace("'", "''") + "'");
                    if (drs.Length > 0)
                    {
                        // ImportRow copies the matched row into the new table, keeping its values
                        // and row state.
                        dt.ImportRow(drs[0]);
                        if (this.宛名印刷モード == enm宛名印刷モード.督促ラベル)
                        {
                            // The lookup uses the same ユニーク名称, this time in the table behind the
                            // grid, to pick up the computed amounts and months for the label.
                            drs = dt宛名印刷.Select("ユニーク名称 = '" + dgv宛名印刷.Rows[i].Cells["ユニーク名称"].Value.ToString().Replace("'", "''") + "'");
                            dt督促リスト.ImportRow(drs[0]);
                        }
                    }
                    else
                    {
                        // A single stale row stops the whole print, and no dialog is shown.
                        MessageBox.Show(strエラーメッセージ_該当顧客なし,
                    strエラータイトル, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }
                }
            }

            // The template dialog opens only when at least one checked row was found. In 宛名ラベル
            // mode the reminder list it receives stays empty.
            if (dt.Rows.Count > 0)
            {
                FormLabel.FormSelectLabelTemplate frm = new FormLabel.FormSelectLabelTemplate();
                frm.setDgv顧客リスト(dt);
                frm.setDgv督促リスト(dt督促リスト);
                // The dialog's mode follows the radio button, the same source the search used.
                if (this.rbt宛名ラベル.Checked == true)
                {
                    frm.宛名印刷モード = FormLabel.FormSelectLabelTemplate.enm宛名印刷モード.宛名ラベル;
                }
                else
                {
                    frm.宛名印刷モード = FormLabel.FormSelectLabelTemplate.enm宛名印刷モード.督促ラベル;
                }
                // ShowDialog blocks until the template form closes, and the form is disposed
                // straight afterwards.
                frm.ShowDialog();
                frm.Dispose();
            }
            else
            {
                MessageBox.Show(strエラーメッセージ,
                    strエラータイトル, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// btn全選択_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>印刷チェック全選択</remarks>
        private void btn全選択_Click(object sender, EventArgs e)
        {
            // Sets the check cell of every row shown in the grid.
            チェックボックス(true);
        }
        /// <summary>
        /// btn全解除_Click
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>印刷チェック全解除</remarks>
        private void btn全解除_Click(object sender, EventArgs e)
        {
            チェックボックス(false);
        }

        /// <summary>
        /// 印刷モードラジオボタン制御
        /// </summary>
        /// <remarks>印刷モードラジオボタン制御</remarks>
        private void ラジオボタン制御()
        {
            // Both panels sit at the same location in the designer, so exactly one of them is made
            // visible here.
            switch (this._宛名印刷モード)
            {
                case enm宛名印刷モード.宛名ラベル:
                    // The 宛名ラベル layout shows the join date and hides the two amount columns, which
                    // that search fills with zeros.
                    pnl宛名ラベル.Visible = true;
                    pnl督促ラベル.Visible = false;

                    // The named columns must exist in the bound table, so the grid has to be bound
                    // before this runs.
                    dgv宛名印刷.Columns["未納額"].Visible = false;
                    dgv宛名印刷.Columns["入金予定金額"].Visible = false;
                    dgv宛名印刷.Columns["入会年月日"].Visible = true;


                    break;
                case enm宛名印刷モード.督促ラベル:
                    pnl宛名ラベル.Visible = false;
                    pnl督促ラベル.Visible = true;

                    dgv宛名印刷.Columns["未納額"].Visible = true;
                    dgv宛名印刷.Columns["入金予定金額"].Visible = true;
                    dgv宛名印刷.Columns["入会年月日"].Visible = false;
                    break;
                // Any other enum value gets the 宛名ラベル layout.
                default:
                    pnl宛名ラベル.Visible = true;
                    pnl督促ラベル.Visible = false;

                    dgv宛名印刷.Columns["未納額"].Visible = false;
                    dgv宛名印刷.Columns["入金予定金額"].Visible = false;
                    dgv宛名印刷.Columns["入会年月日"].Visible = true;
                    break;
            }
        }
        /// <summary>
        /// 印刷モードラジオボタンデフォルト制御
        /// </summary>
        /// <remarks>印刷モードラジオボタンデフォルト制御</remarks>
        private void ラジオボタンデフォルト制御()
        {
            // This sets only the radio buttons; any layout change and new search come through
            // rbt宛名ラベル_CheckedChanged.
            switch (this._宛名印刷モード)
            {
                case enm宛名印刷モード.宛名ラベル:
                    rbt宛名ラベル.Checked = true;
                    break;
                case enm宛名印刷モード.督促ラベル:
                    rbt督促ラベル.Checked = true;
                    break;
                default:
                    rbt宛名ラベル.Checked = true;
                    break;
            }
        }

        /// <summary>
        /// チェックボックス
        /// </summary>
        /// <remarks>チェックボックス</remarks>
        private void チェックボックス(bool bolチェックボックス)
        {
            // The loop does nothing on an empty grid; in practice the buttons that call this are
            // disabled whenever the grid has no rows.
            int ItemCount = dgv宛名印刷.Rows.Count;
            if (ItemCount > 0)
            {
                for (int i = 0; i < ItemCount; i++)
                {
                    // Writing a bool keeps the cell value in a form that btn印刷_Click's "True"
                    // comparison recognizes.
                    dgv宛名印刷.Rows[i].Cells[" "].Value = bolチェックボックス;
                    
                }
            }
        }

        /// <summary>
        /// ckb宛名ラベル入金予定日_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>入金予定日チェックボックス変更</remarks>
        private void ckb宛名ラベル入金予定日_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the pickers only reflects the box; the search tests the checkbox itself,
            // not whether the pickers are enabled.
            dtp宛名ラベル入金予定日FROM.Enabled = ckb宛名ラベル入金予定日.Checked;
            dtp宛名ラベル入金予定日TO.Enabled = ckb宛名ラベル入金予定日.Checked;
        }

        /// <summary>
        /// ckb宛名ラベル顧客名カナ_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>顧客名(カナ)チェックボックス変更</remarks>
        private void ckb宛名ラベル顧客名カナ_CheckedChanged(object sender, EventArgs e)
        {
            // The text box is enabled and disabled with its box; a disabled box with text left in
            // it is ignored by the search because the checkbox is unchecked.
            txb宛名ラベル顧客名カナ.Enabled = ckb宛名ラベル顧客名カナ.Checked;
        }

        /// <summary>
        /// ckb宛名ラベル顧客管理番号_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>顧客管理番号チェックボックス変更</remarks>
        private void ckb宛名ラベル顧客管理番号_CheckedChanged(object sender, EventArgs e)
        {
            txb宛名ラベル顧客管理番号.Enabled = ckb宛名ラベル顧客管理番号.Checked;
        }

        /// <summary>
        /// ckb宛名ラベル入会日_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>入会日チェックボックス変更</remarks>
        private void ckb宛名ラベル入会日_CheckedChanged(object sender, EventArgs e)
        {
            dtp宛名ラベル入会日FROM.Enabled = ckb宛名ラベル入会日.Checked;
            dtp宛名ラベル入会日TO.Enabled = ckb宛名ラベル入会日.Checked;
        }

        /// <summary>
        /// ckb宛名ラベル入金日_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>入金日チェックボックス変更</remarks>
        private void ckb宛名ラベル入金日_CheckedChanged(object sender, EventArgs e)
        {
            dtp宛名ラベル入金日FROM.Enabled = ckb宛名ラベル入金日.Checked;
            dtp宛名ラベル入金日TO.Enabled = ckb宛名ラベル入金日.Checked;
        }

        /// <summary>
        /// ckb督促ラベル入金予定日_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>入金予定日チェックボックス変更</remarks>
        private void ckb督促ラベル入金予定日_CheckedChanged(object sender, EventArgs e)
        {
            dtp督促ラベル入金予定日FROM.Enabled = ckb督促ラベル入金予定日.Checked;
            dtp督促ラベル入金予定日TO.Enabled = ckb督促ラベル入金予定日.Checked;
        }

        /// <summary>
        /// ckb督促ラベル延滞_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>延滞チェックボックス変更</remarks>
        private void ckb督促ラベル延滞_CheckedChanged(object sender, EventArgs e)
        {
            // The combo follows its box; the search reads SelectedValue as the threshold only
            // while the box is checked.
            cmb督促ラベル延滞.Enabled = ckb督促ラベル延滞.Checked;
        }

        /// <summary>
        /// ckb督促ラベル顧客名カナ_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>顧客名(カナ)チェックボックス変更</remarks>
        private void ckb督促ラベル顧客名カナ_CheckedChanged(object sender, EventArgs e)
        {
            txb督促ラベル顧客名カナ.Enabled = ckb督促ラベル顧客名カナ.Checked;
        }
        /// <summary>
        /// ckb督促ラベル顧客管理番号_CheckedChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// <remarks>顧客管理番号チェックボックス変更</remarks>
        private void ckb督促ラベル顧客管理番号_CheckedChanged(object sender, EventArgs e)
        {
            txb督促ラベル顧客管理番号.Enabled = ckb督促ラベル顧客管理番号.Checked;
        }
        #endregion
    }
}
