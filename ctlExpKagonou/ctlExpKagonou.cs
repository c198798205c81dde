/*
 * Lists customers whose payments exceed what they owe, and exports that list to CSV. A caller
 * passes in the customer table through setDtKokyaku. Each search click walks every customer's
 * monthly schedule and builds a running balance: amounts due up to today, plus the prior-year
 * carry-over. It then subtracts each payment in order, and every payment dated on or before today
 * that leaves the balance below zero becomes a row of dt過誤納リスト, which the grid shows once Load has
 * bound it. Export copies those rows into dt過誤納リスト保存用 with reformatted values and passes that
 * table to KagonouCsvParser, with or without a header row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using Utility;

namespace ctlExpKagonou
{
    public partial class ctlExpKagonou :System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Codes held in the 入金業態区分１～３ columns; they are compared after Trim and mapped to the
        /// labels below.
        /// </summary>
        private const string CONST_業態_会員 = "0";
        private const string CONST_業態_会社 = "1";
        private const string CONST_業態_販売 = "2";

        /// <summary>
        /// Labels written to 金額種類 for codes "0", "1" and "2"; any other code gives an empty label.
        /// </summary>
        private const string CONST_金額種類_会員 = "会員売上";
        private const string CONST_金額種類_会社 = "売掛";
        private const string CONST_金額種類_販売 = "販売";

        /// <summary>
        /// Bound to the grid in Load, so Clear and Rows.Add on this table show up in the grid.
        /// Dates are stored here as yyyy/MM/dd text.
        /// </summary>
        private DtKagonouCsv dt過誤納リスト = new DtKagonouCsv();
        /// <summary>
        /// Export copy, rebuilt from dt過誤納リスト just before each save.
        /// </summary>
        private DtKagonouCsv dt過誤納リスト保存用 = new DtKagonouCsv();
        /// <summary>
        /// Stays null until setDtKokyaku is called; a search before that leaves the list empty.
        /// Each row must carry a DtKokyakuTsukiNyukin in its 月別入金情報 column.
        /// </summary>
        private DtKokyaku dt顧客;
        private DtGyotai dt業態;

        /// <summary>
        /// The designer code wires Load, the two button clicks and CheckedChanged to the handlers
        /// below.
        /// </summary>
        public ctlExpKagonou()
        {
            InitializeComponent();
        }

        #region 初期化処理

        /// <summary>
        /// UCの初期化処理
        /// </summary>
        public void Initialize()
        {
            // Resets the control for another use without rebinding the grid. Setting Checked to
            // false raises CheckedChanged only if the box was checked, so the pickers are also
            // disabled explicitly below.
            入金日初期化処理();
            //過誤納エクスポートボタンの初期状態（Disable）
            this.btnエクスポート.Enabled = false;
            // Clearing the bound table also empties the grid.
            this.dt過誤納リスト.Clear();
            this.ckb検索入金日.Checked = false;
            this.dtp入金日FROM.Enabled = false;
            this.dtp入金日TO.Enabled = false;
        }


        /// <summary>
        /// UCのロード処理
        /// </summary>
        private void ctlExpKagonou_Load(object sender, EventArgs e)
        {
            // Runs when the control first loads; the grid binding set here lasts for the life of
            // the control, and InitView styles the grid after its columns exist.
            入金日初期化処理();

            //過誤納エクスポートボタンの初期状態（Disable）
            this.btnエクスポート.Enabled = false;

            //グリッドにテーブルをデータソースとして紐づける
            this.dgv過誤納リスト.DataSource = this.dt過誤納リスト;

            //グリッドのスタイル設定
            this.dgv過誤納リスト.InitView();

            // The checkbox starts unchecked, so the range pickers start disabled to match.
            this.dtp入金日FROM.Enabled = false;
            this.dtp入金日TO.Enabled = false;
        }

        private void 入金日初期化処理()
        {
            // Rebuilds the first day of the current month from the "yyyy/MM" text, so FROM is
            // always the 1st of this month and TO is now; only the yyyyMMdd part of either is used
            // later.
            this.dtp入金日FROM.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM") + "/01");
            this.dtp入金日TO.Value = DateTime.Now;

        }

        #endregion

        #region 各情報セット

        /// <summary>
        /// 顧客情報セット
        /// </summary>
        /// <param name="dt"></param>
        public void setDtKokyaku(DtKokyaku dt)
        {
            // Stores the reference; the search reads the table's rows at the time it runs.
            this.dt顧客 = dt;
        }

        /// <summary>
        /// 業態情報セット
        /// </summary>
        /// <param name="dt"></param>
        public void setDtGyotai(DtGyotai dt)
        {
            this.dt業態 = dt;
        }

        #endregion

        #region 過誤データ作成

        /// <summary>
        /// Rebuilds the overpayment list from dt顧客, then enables export only if rows were produced.
        /// It can be called directly, and the search button also calls it.
        /// </summary>
        public void 過誤納リストデータ作成処理()
        {
            string strKakunin;
            // yyyyMMdd text compared with the 入金年月日 columns as strings, which only orders
            // correctly when both sides are eight-digit dates. It is used only while the checkbox
            // is checked.
            string strStartDay = this.dtp入金日FROM.Value.ToString("yyyyMMdd");
            string strEndDay = this.dtp入金日TO.Value.ToString("yyyyMMdd");
            string strKind = "";
            string strToday;
            // Running balance for one customer: positive means money still owed, negative means
            // overpaid.
            int intNyushutsutn = 0;
            int intKagonou = 0;
            DataRow dr;
            // Needs at least one row whose 処理開始年月 has four or more characters; its first four
            // characters become the year of the carry-forward row's date.
            DtSagyouYukouKikan dt作業有効期間 = SagyouYukouKikanParser.作業有効期間読込();
            string strSagyoukikan = dt作業有効期間.Rows[0]["処理開始年月"].ToString().Substring(0, 4);

            //データを初期化
            this.dt過誤納リスト.Clear();

            //顧客情報が取れていない場合は処理終了
            if (this.dt顧客 == null)
            {
                // The list was already cleared above, so the grid shows nothing.
                return;
            }

            //当月迄の入金額102-入金額103-入金額104の合計値算出によるマイナス値の絞込及び過誤納額の算出（顧客数分回す）※以下（１）
            for (int i = 0; i < this.dt顧客.Rows.Count; i++)
            {
                // The column must hold a DtKokyakuTsukiNyukin, or the cast throws.
                DtKokyakuTsukiNyukin dt月別入金情報 = (DtKokyakuTsukiNyukin)this.dt顧客.Rows[i]["月別入金情報"];

                // Reset for each customer so balances never leak between customers.
                intNyushutsutn = 0;

                //（２）
                for (int j = 0; j < dt月別入金情報.Rows.Count; j++)
                {
                    //入金額１より入金予定日が当日より大きい場合は不要なので除外する
                    if (!dt月別入金情報.Rows[j]["入金予定年月日１"].ToString().Equals(""))
                    {
                        // Rebuilds the yyyyMMdd schedule date as yyyy/MM/dd and counts days from
                        // it to today, ignoring the time of day. Zero or more means the date is
                        // today or earlier, so the amount is due; a date one day ahead gives -1
                        // and is skipped.
                        if (Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[j]["入金予定年月日１"].ToString().Substring(0, 4) + "/" + dt月別入金情報.Rows[j]["入金予定年月日１"].ToString().Substring(4, 2) + "/" + dt月別入金情報.Rows[j]["入金予定年月日１"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) >= 0)
                        {
                            // PadLeft(1,'0') turns an empty value into "0", so a blank amount adds
                            // nothing; non-empty text is left as is.
                            intNyushutsutn += Convert.ToInt32(dt月別入金情報.Rows[j]["入金予定金額１"].ToString().PadLeft(1, '0'));
                        }
                    }
                    //入金額２より入金予定日が当日より大きい場合は不要なので除外する
                    if (!dt月別入金情報.Rows[j]["入金予定年月日２"].ToString().Equals(""))
                    {
                        // Same check as schedule 1, for date and amount 2.
                        if (Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[j]["入金予定年月日２"].ToString().Substring(0, 4) + "/" + dt月別入金情報.Rows[j]["入金予定年月日２"].ToString().Substring(4, 2) + "/" + dt月別入金情報.Rows[j]["入金予定年月日２"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) >= 0)
                        {
                            intNyushutsutn += Convert.ToInt32(dt月別入金情報.Rows[j]["入金予定金額２"].ToString().PadLeft(1, '0'));
                        }
                    }
                    //入金額３より入金予定日が当日より大きい場合は不要なので除外する
                    if (!dt月別入金情報.Rows[j]["入金予定年月日３"].ToString().Equals(""))
                    {
                        // Same check as schedule 1, for date and amount 3.
                        if (Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[j]["入金予定年月日３"].ToString().Substring(0, 4) + "/" + dt月別入金情報.Rows[j]["入金予定年月日３"].ToString().Substring(4, 2) + "/" + dt月別入金情報.Rows[j]["入金予定年月日３"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) >= 0)
                        {
                            intNyushutsutn += Convert.ToInt32(dt月別入金情報.Rows[j]["入金予定金額３"].ToString().PadLeft(1, '0'));
                        }
                    }
                }

                // Example: due to date 10000, prior unpaid 0, prior overpayment 15000 gives 10000
                // + 0 - 15000 = -5000.
                intNyushutsutn += Convert.ToInt32(this.dt顧客.Rows[i]["前年未納金額"].ToString().PadLeft(1, '0'));
                intNyushutsutn -= Convert.ToInt32(this.dt顧客.Rows[i]["前年過誤納金額"].ToString().PadLeft(1, '0'));

                //マイナスの場合だけ取り出す
                if (intNyushutsutn < 0)
                {
                    // Carry-forward row, added before any payment is subtracted and not filtered
                    // by the date checkbox. With -5000 above, 入金額 is 15000 and 過誤納額 is 5000.
                    dr = this.dt過誤納リスト.NewRow();
                    dr["入金年月日"] = strSagyoukikan + "/01/01";
                    dr["顧客表示名カナ"] = this.dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                    dr["顧客表示名"] = this.dt顧客.Rows[i]["顧客表示名"].ToString();
                    dr["管理番号"] = this.dt顧客.Rows[i]["管理番号"].ToString();
                    intKagonou = 0;
                    // TryParse leaves 0 when the value is not a number.
                    int.TryParse(this.dt顧客.Rows[i]["前年過誤納金額"].ToString(), out intKagonou);
                    dr["入金額"] = intKagonou;
                    dr["過誤納額"] = intNyushutsutn * (-1);
                    dr["金額種類"] = "前年繰越";

                    dt過誤納リスト.Rows.Add(dr);
                }

                //（３）
                for (int k = 0; k < dt月別入金情報.Rows.Count; k++)
                {
                    //每回目の入金分から順に処理を行う
                    //入金額１
                    if (Convert.ToInt32(dt月別入金情報.Rows[k]["入金額１"].ToString().PadLeft(1, '0')) > 0)
                    {
                        //引く
                        intNyushutsutn -= Convert.ToInt32(dt月別入金情報.Rows[k]["入金額１"].ToString().PadLeft(1, '0'));

                        //入金日での処理
                        if (ckb検索入金日.Checked.Equals(false) || (ckb検索入金日.Checked.Equals(true)
                            && strStartDay.CompareTo(dt月別入金情報.Rows[k]["入金年月日１"].ToString()) <= 0
                            && strEndDay.CompareTo(dt月別入金情報.Rows[k]["入金年月日１"].ToString()) >= 0))
                        {
                            //処理年月日の明細を取り出す
                            if (Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[k]["入金年月日１"].ToString().Substring(0, 4) + "/" + dt月別入金情報.Rows[k]["入金年月日１"].ToString().Substring(4, 2) + "/" + dt月別入金情報.Rows[k]["入金年月日１"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) >= 0
                            && intNyushutsutn < 0)
                            {
                                // Reached when payment 1 is positive, falls inside the date range
                                // if the checkbox is on, is dated on or before today, and leaves
                                // the balance negative once subtracted. The subtraction happens
                                // before those checks, so payments outside the range or in the
                                // future still lower the balance that later payments see.
                                // PadLeft(8,'0') keeps the Substring calls in range for short
                                // values.
                                strToday = dt月別入金情報.Rows[k]["入金年月日１"].ToString().PadLeft(8, '0');
                                dr = this.dt過誤納リスト.NewRow();
                                dr["入金年月日"] = strToday.Substring(0, 4) + "/" + strToday.Substring(4, 2) + "/" + strToday.Substring(6, 2);
                                dr["顧客表示名カナ"] = this.dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                                dr["顧客表示名"] = this.dt顧客.Rows[i]["顧客表示名"].ToString();
                                dr["管理番号"] = this.dt顧客.Rows[i]["管理番号"].ToString();
                                dr["入金額"] = Convert.ToInt32(dt月別入金情報.Rows[k]["入金額１"].ToString());

                                // The overpaid part is the smaller of the overall surplus and this
                                // payment. Example: owed 3000, pay 5000 gives a balance of -2000,
                                // so 2000 is listed; a further 4000 gives -6000, and since 6000 is
                                // not below 4000 the whole 4000 is listed.
                                if (intNyushutsutn * (-1) < Convert.ToInt32(dt月別入金情報.Rows[k]["入金額１"].ToString()))
                                {
                                    dr["過誤納額"] = intNyushutsutn * (-1);
                                }
                                else
                                {
                                    dr["過誤納額"] = Convert.ToInt32(dt月別入金情報.Rows[k]["入金額１"].ToString());
                                }

                                // Maps the trimmed business code to its label; an unknown code
                                // falls to the empty label below.
                                if (dt月別入金情報.Rows[k]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_会員))
                                {
                                    strKind = CONST_金額種類_会員;
                                }
                                else if (dt月別入金情報.Rows[k]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_会社))
                                {
                                    strKind = CONST_金額種類_会社;
                                }
                                else if (dt月別入金情報.Rows[k]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_販売))
                                {
                                    strKind = CONST_金額種類_販売;
                                }
                                else
                                {
                                    // strKind is set on every branch, so a label never carries
                                    // over from an earlier row.
                                    strKind = "";
                                }

                                dr["金額種類"] = strKind;
                                this.dt過誤納リスト.Rows.Add(dr);
                            }
                        }
                    }

                    //入金額２
                    if (Convert.ToInt32(dt月別入金情報.Rows[k]["入金額２"].ToString().PadLeft(1, '0')) > 0)
                    {
                        //引く
                        intNyushutsutn -= Convert.ToInt32(dt月別入金情報.Rows[k]["入金額２"].ToString().PadLeft(1, '0'));

                        //入金日での処理
                        if (ckb検索入金日.Checked.Equals(false) || (ckb検索入金日.Checked.Equals(true)
                            && strStartDay.CompareTo(dt月別入金情報.Rows[k]["入金年月日２"].ToString()) <= 0
                            && strEndDay.CompareTo(dt月別入金情報.Rows[k]["入金年月日２"].ToString()) >= 0))
                        {
                            //処理年月日の明細を取り出す
                            if (Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[k]["入金年月日２"].ToString().Substring(0, 4) + "/" + dt月別入金情報.Rows[k]["入金年月日２"].ToString().Substring(4, 2) + "/" + dt月別入金情報.Rows[k]["入金年月日２"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) >= 0
                            && intNyushutsutn < 0)
                            {

                                // Same steps as payment 1, using the 入金年月日２, 入金額２ and 入金業態区分２
                                // columns. Within a month row payments run 1, 2, 3, so this sees
                                // the balance already reduced by payment 1.
                                strToday = dt月別入金情報.Rows[k]["入金年月日２"].ToString().PadLeft(8, '0');
                                dr = this.dt過誤納リスト.NewRow();
                                dr["入金年月日"] = strToday.Substring(0, 4) + "/" + strToday.Substring(4, 2) + "/" + strToday.Substring(6, 2);
                                dr["顧客表示名カナ"] = this.dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                                dr["顧客表示名"] = this.dt顧客.Rows[i]["顧客表示名"].ToString();
                                dr["管理番号"] = this.dt顧客.Rows[i]["管理番号"].ToString();
                                dr["入金額"] = Convert.ToInt32(dt月別入金情報.Rows[k]["入金額２"].ToString());

                                // Same smaller-of rule as payment 1, applied to amount 2.
                                if (intNyushutsutn * (-1) < Convert.ToInt32(dt月別入金情報.Rows[k]["入金額２"].ToString()))
                                {
                                    dr["過誤納額"] = intNyushutsutn * (-1);
                                }
                                else
                                {
                                    dr["過誤納額"] = Convert.ToInt32(dt月別入金情報.Rows[k]["入金額２"].ToString());
                                }

                                if (dt月別入金情報.Rows[k]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_会員))
                                {
                                    strKind = CONST_金額種類_会員;
                                }
                                else if (dt月別入金情報.Rows[k]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_会社))
                                {
                                    strKind = CONST_金額種類_会社;
                                }
                                else if (dt月別入金情報.Rows[k]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_販売))
                                {
                                    strKind = CONST_金額種類_販売;
                                }
                                else
                                {
                                    strKind = "";
                                }

                                dr["金額種類"] = strKind;
                                this.dt過誤納リスト.Rows.Add(dr);
                            }
                        }
                    }

                    //入金額３
                    if (Convert.ToInt32(dt月別入金情報.Rows[k]["入金額３"].ToString().PadLeft(1, '0')) > 0)
                    {
                        //引く
                        intNyushutsutn -= Convert.ToInt32(dt月別入金情報.Rows[k]["入金額３"].ToString().PadLeft(1, '0'));

                        //入金日での処理
                        if (ckb検索入金日.Checked.Equals(false) || (ckb検索入金日.Checked.Equals(true)
                            && strStartDay.CompareTo(dt月別入金情報.Rows[k]["入金年月日３"].ToString()) <= 0
                            && strEndDay.CompareTo(dt月別入金情報.Rows[k]["入金年月日３"].ToString()) >= 0))
                        {
                            //処理年月日の明細を取り出す
                            if (Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[k]["入金年月日３"].ToString().Substring(0, 4) + "/" + dt月別入金情報.Rows[k]["入金年月日３"].ToString().Substring(4, 2) + "/" + dt月別入金情報.Rows[k]["入金年月日３"].ToString().Substring(6, 2)), Convert.ToDateTime(System.DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1)) >= 0
                            && intNyushutsutn < 0)
                            {
                                // Same steps as payment 1, using the columns numbered ３; it is the
                                // last payment handled for this month row before the next row.
                                strToday = dt月別入金情報.Rows[k]["入金年月日３"].ToString().PadLeft(8, '0');
                                dr = this.dt過誤納リスト.NewRow();
                                dr["入金年月日"] = strToday.Substring(0, 4) + "/" + strToday.Substring(4, 2) + "/" + strToday.Substring(6, 2);
                                dr["顧客表示名カナ"] = this.dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                                dr["顧客表示名"] = this.dt顧客.Rows[i]["顧客表示名"].ToString();
                                dr["管理番号"] = this.dt顧客.Rows[i]["管理番号"].ToString();
                                dr["入金額"] = Convert.ToInt32(dt月別入金情報.Rows[k]["入金額３"].ToString());
                                // Same smaller-of rule as payment 1, applied to amount 3.
                                if (intNyushutsutn * (-1) < Convert.ToInt32(dt月別入金情報.Rows[k]["入金額３"].ToString()))
                                {
                                    dr["過誤納額"] = intNyushutsutn * (-1);
                                }
                                else
                                {
                                    dr["過誤納額"] = Convert.ToInt32(dt月別入金情報.Rows[k]["入金額３"].ToString());

                                }

                                if (dt月別入金情報.Rows[k]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_会員))
                                {
                                    strKind = CONST_金額種類_会員;
                                }
                                else if (dt月別入金情報.Rows[k]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_会社))
                                {
                                    strKind = CONST_金額種類_会社;
                                }
                                else if (dt月別入金情報.Rows[k]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_販売))
                                {
                                    strKind = CONST_金額種類_販売;
                                }
                                else
                                {
                                    strKind = "";
                                }

                                dr["金額種類"] = strKind;
                                this.dt過誤納リスト.Rows.Add(dr);
                            }
                        }
                    }
                }
            }

            //過誤納リストにデータが存在する場合、過誤納エクスポートボタンを有効化する
            if (this.dgv過誤納リスト.Rows.Count > 0)
            {
                // The grid's row count matches the table's, because the designer disallows the
                // user-added new row.
                this.btnエクスポート.Enabled = true;
            }
            else
            {
                this.btnエクスポート.Enabled = false;
            }
        }

        #endregion

        #region ControllEvent

        //過誤納リスト検索ボタン押下
        private void btn検索_Click(object sender, EventArgs e)
        {
            // The checkbox and pickers are read when the list is built, so changing them has no
            // effect until the next search.
            this.過誤納リストデータ作成処理();
        }

        //過誤納エクスポートボタン押下
        private void btnエクスポート_Click(object sender, EventArgs e)
        {
            // Yes saves with a header row, No saves without one, and Cancel does nothing.
            DialogResult iResult = MessageBox.Show(
                "過誤納リストを出力します。\nまた、先頭行に見出しも出力しますか？",
                "エクスポート処理",
                MessageBoxButtons.YesNoCancel,
                MessageBoxIcon.Question);
            if (iResult == DialogResult.Yes)
            {
                // Rebuilt from the current list before each save so the file matches what the grid
                // shows.
                this.過誤納リスト保存用ＣＳＶデータ作成();
                //見出しありの出力
                try
                {
                    // Only IOException is caught; other exceptions from the save leave this
                    // handler.
                    KagonouCsvParser.過誤納リストCSV保存見出しあり(this.dt過誤納リスト保存用);
                }
                catch (IOException)
                {
                    MessageBox.Show("過誤納リストのエクスポート処理が失敗しました。");
                    return;
                }

            }
            else if (iResult == DialogResult.No)
            {
                this.過誤納リスト保存用ＣＳＶデータ作成();
                //見出しなしの出力
                try
                {
                    // Same save without the header row; only IOException is caught here too.
                    KagonouCsvParser.過誤納リストCSV保存(this.dt過誤納リスト保存用);
                }
                catch (IOException)
                {
                    MessageBox.Show("過誤納リストのエクスポート処理が失敗しました。");
                    return;
                }
            }
        }

        /// <summary>
        /// 過誤納リストＣＳＶ保存用データ作成
        /// </summary>
        private void 過誤納リスト保存用ＣＳＶデータ作成()
        {
            //クリア
            this.dt過誤納リスト保存用.Clear();

            // Copies every list row in order; the grid's table itself is left unchanged.
            DataRow dr;

            for (int i = 0; i < this.dt過誤納リスト.Rows.Count; i++)
            {
                //作成
                dr = this.dt過誤納リスト保存用.NewRow();
                // Turns the yyyy/MM/dd display date back into yyyyMMdd.
                dr["入金年月日"] = this.dt過誤納リスト.Rows[i]["入金年月日"].ToString().Replace("/", string.Empty);
                dr["顧客表示名カナ"] = this.dt過誤納リスト.Rows[i]["顧客表示名カナ"].ToString();
                dr["顧客表示名"] = this.dt過誤納リスト.Rows[i]["顧客表示名"].ToString();
                // The exported 管理番号 carries a leading apostrophe; the grid copy keeps the plain
                // value.
                dr["管理番号"] = "'" + this.dt過誤納リスト.Rows[i]["管理番号"].ToString();
                // Any commas are removed so the amounts are written as bare digits.
                dr["入金額"] = this.dt過誤納リスト.Rows[i]["入金額"].ToString().Replace(",", string.Empty);
                dr["過誤納額"] = this.dt過誤納リスト.Rows[i]["過誤納額"].ToString().Replace(",", string.Empty);
                dr["金額種類"] = this.dt過誤納リスト.Rows[i]["金額種類"].ToString();
                //追加
                this.dt過誤納リスト保存用.Rows.Add(dr);
            }
        }

        #endregion

        #region 入金日

        private void ckb検索入金日_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are enabled only while the filter is on; the search ignores their values
            // while it is off.
            if (this.ckb検索入金日.Checked.Equals(true))
            {
                this.dtp入金日FROM.Enabled = true;
                this.dtp入金日TO.Enabled = true;
            }
            else
            {
                this.dtp入金日FROM.Enabled = false;
                this.dtp入金日TO.Enabled = false;
            }
        }

        #endregion
    }
}
