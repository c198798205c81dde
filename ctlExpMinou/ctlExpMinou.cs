/*
 * Builds and exports a list of overdue payments in a WinForms user control. The host passes in
 * customer data through setDtKokyaku. The search button then runs 未納リストデータ作成処理. For each customer
 * it starts from the amount received and the prior-year carryover, subtracts each scheduled amount
 * in turn, and writes a row into dt未納リスト (the table bound to the grid) for each past-due amount
 * that is still uncovered. The overdue combo and the optional scheduled-date range narrow which
 * rows are listed. The export button copies those rows into dt未納リスト保存用 in CSV form and hands them
 * to MinouCsvParser, with or without a header line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Utility;

namespace ctlExpMinou
{
    public partial class ctlExpMinou : UserControl
    {
        /// <summary>
        /// Customer table supplied by the host through setDtKokyaku; each row carries a nested
        /// 月別入金情報 table. While it is null, a search only clears the list.
        /// </summary>
        private DtKokyaku dt顧客 = null;
        /// <summary>
        /// Stored by setDtGyotai; the search reads the business type from 入金予定業態区分 in each monthly
        /// row instead of this table.
        /// </summary>
        private DtGyotai dt業態 = null;
        /// <summary>
        /// Rows shown in the grid. Load binds it as the grid's DataSource, so clearing or adding
        /// rows here changes what is displayed.
        /// </summary>
        private DtMinouCsv dt未納リスト = new DtMinouCsv();
        /// <summary>
        /// Export copy of the listed rows, rebuilt from dt未納リスト before each CSV save.
        /// </summary>
        private DtMinouCsv dt未納リスト保存用 = new DtMinouCsv();

        #region 定数宣言

        // 顧客業態
        const string CONST_業態_会員 = "0";
        /// <summary>
        /// Compared with the trimmed 入金予定業態区分 of each monthly row. Code 0 takes the per-slot labels
        /// 月額, 年額 or 臨時; codes 1 and 2 map to the labels below; any other non-blank code leaves the
        /// label as ERROR.
        /// </summary>
        const string CONST_業態_会社 = "1";
        const string CONST_業態_販売 = "2";
        // 金額種類
        const string CONST_金額種類_会社 = "売掛";
        /// <summary>
        /// Labels written to 金額種類 for scheduled amounts whose business code is 1 or 2.
        /// </summary>
        const string CONST_金額種類_販売 = "販売";

        #endregion


        /// <summary>
        /// Only creates the designer controls; the combo, the dates and the grid binding are set up
        /// later in Load.
        /// </summary>
        public ctlExpMinou()
        {
            InitializeComponent();
        }
        #region 延滞日数コンボボックス作成
        // 延滞日数コンボボックス作成
        private void 延滞コンボボックス作成(ComboBox cmb)
        {
            // Fills the overdue combo from an in-memory table: VALUE holds the minimum number of
            // days as a string and NAME holds the text shown.
            DataTable dt = new DataTable();

            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("NAME", typeof(string));

            // The first, empty entry means no threshold, so the search lists every past-due amount
            // whatever its delay.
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

            // DropDownList stops free typing, so SelectedValue is one of the VALUE strings that
            // the search converts to a day count.
            cmb.DataSource = dt;
            cmb.DisplayMember = "NAME";
            cmb.ValueMember = "VALUE";
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
        }
        #endregion

        #region イベントハンドラ

        #region 共通

        // 初期化処理
        public void Initialize()
        {
            // 延滞日数コンボボックス作成
            延滞コンボボックス作成(cmb延滞);
            //入金予定日
            入金予定日初期化処理();
            // エクスポートボタン使用不可
            btnエクスポート.Enabled = false;
            // 明細読込用データテーブルを初期化
            dt未納リスト.Clear();
            //入金予定日の検索使用不可
            this.ckb検索入金予定日.Checked = false;
            // Unchecking the box above already disables the pickers through CheckedChanged when it
            // was checked. These lines cover the case where it was already unchecked and no event
            // fires. Unlike Load, this does not rebind the grid.
            dtp入金予定日FROM.Enabled = false;
            dtp入金予定日TO.Enabled = false;
        }

        // OnLoad
        private void ctlExpMinou_Load(object sender, EventArgs e)
        {
            // 延滞日数コンボボックス作成
            延滞コンボボックス作成(cmb延滞);
            //入金予定日
            入金予定日初期化処理();
            // エクスポートボタン使用不可
            btnエクスポート.Enabled = false;
            // 明細データテーブルを登録
            dgv未納リスト.DataSource = dt未納リスト;
            // The grid's DataSource is set only here, so later Clear and Rows.Add calls on dt未納リスト
            // show in the grid without rebinding.
            dgv未納リスト.InitView();
            //入金予定日の検索使用不可
            dtp入金予定日FROM.Enabled = false;
            // The pickers start disabled to match the unchecked filter box; CheckedChanged toggles
            // them from then on.
            dtp入金予定日TO.Enabled = false;
     
        }

        #endregion

        #region 入金予定日
        /*******入金予定情報初期化処理*******/
        private void 入金予定日初期化処理()
        {
            //検索対象の「月初日～本日」を再セットする
            DateTime dt = DateTime.Now;
            int day = DateTime.DaysInMonth(Convert.ToInt32(dt.ToString("yyyy")), Convert.ToInt32(DateTime.Now.ToString("MM")));
            string end = (day.ToString()).PadLeft(2, '0');
            // FROM becomes the first of the current month by formatting yyyy/MM, appending /01 and
            // parsing the result back. TO becomes now, including the time of day, which is
            // harmless because the search formats both values as yyyyMMdd.
            dtp入金予定日FROM.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM") + "/01");
            dtp入金予定日TO.Value = DateTime.Now;

        }
        #endregion

        #region 顧客データ
        // 顧客データ設定
        public void setDtKokyaku(DtKokyaku dt)
        {
            // Keeps the reference only, so the next search reads whatever the table then holds.
            dt顧客 = dt;
        }
        #endregion

        #region 業態データ
        // 業態データ設定
        public void setDtGyotai(DtGyotai dt)
        {
            // Keeps the reference for later use by this control.
            dt業態 = dt;
        }
        #endregion

        #region データセットに値を設定
        /// <summary>
        /// Rebuilds dt未納リスト from dt顧客 on each call. Per customer, a running balance starts as the
        /// total received minus prior-year unpaid plus prior-year overpaid. Each positive scheduled
        /// amount is then subtracted, slot 1 to 3 within each month row. A slot is listed while the
        /// balance stays negative and the slot passes the date, past-due and overdue filters.
        /// </summary>
        public void 未納リストデータ作成処理()
        {
            // Dates are formatted as yyyyMMdd so they compare character by character with the
            // stored 8-digit scheduled dates; for equal-length digit strings this order matches
            // date order.
            String 基準期間１ = dtp入金予定日FROM.Value.ToString("yyyyMMdd");
            String 基準期間２ = dtp入金予定日TO.Value.ToString("yyyyMMdd");
            // Needs the combo filled by Load or Initialize first; the value is empty or a day
            // count such as 15.
            string 延滞 = cmb延滞.SelectedValue.ToString();
            string 金額種類 = "";
            string system = DateTime.Now.ToString("yyyyMMdd");
            int 未納金額 = 0;
            int データ集計件数 = 0;

            /*** 作業有効期限（開始年月）読み込み ***/
            DtSagyouYukouKikan dt作業有効期間;
            dt作業有効期間 = SagyouYukouKikanParser.作業有効期間読込();
            // Keeps only the first four characters (the year) of the first row's 処理開始年月; the
            // carryover row is dated January 1 of that year. The read needs at least one row.
            string start = dt作業有効期間.Rows[0]["処理開始年月"].ToString().Substring(0, 4);
            

            // Cleared before the null check, so a search without customer data leaves an empty
            // list.
            dt未納リスト.Clear();
            //dt顧客がnullの場合は処理を終了
            if (dt顧客 == null)
            {
                return;
            }
            
            //未納金額検索条件設定　必須
            延滞 = cmb延滞.SelectedValue.ToString();

            //顧客データループ
            for (int n = 0; n < dt顧客.Rows.Count; n++)
            {
                //月別入金情報取得
                DtKokyakuTsukiNyukin dt月別入金情報 = (DtKokyakuTsukiNyukin)dt顧客.Rows[n]["月別入金情報"];
                #region 未納金額

                // The balance restarts for each customer; a negative value means scheduled or
                // carried-over amounts exceed what was received.
                未納金額 = 0;

                //月別入金情報ループ　・・・入金額
                for (int cnt = 0; cnt < dt月別入金情報.Rows.Count; cnt++)
                {
                    // PadLeft(1, '0') turns an empty field into "0" and leaves any non-empty text
                    // unchanged, so blank amounts add nothing.
                    未納金額 += Convert.ToInt32(dt月別入金情報.Rows[cnt]["入金額１"].ToString().PadLeft(1, '0'));
                    未納金額 += Convert.ToInt32(dt月別入金情報.Rows[cnt]["入金額２"].ToString().PadLeft(1, '0'));
                    未納金額 += Convert.ToInt32(dt月別入金情報.Rows[cnt]["入金額３"].ToString().PadLeft(1, '0'));
                }
                
                //前年繰越（未納）として判断
                未納金額 -= Convert.ToInt32(dt顧客.Rows[n]["前年未納金額"].ToString().PadLeft(1, '0'));
                //前年繰越（過誤納）として判断
                未納金額 += Convert.ToInt32(dt顧客.Rows[n]["前年過誤納金額"].ToString().PadLeft(1, '0'));

                
                // Example: received 3000, prior unpaid 5000 and overpaid 0 give -2000, so a 前年繰越
                // row shows 5000 scheduled and 2000 unpaid. This row ignores the date range and
                // the overdue filter.
                if (未納金額 < 0)
                {
                    DataRow dr;
                    dr = dt未納リスト.NewRow();

                    //前年繰越（未納）
                    dr["入金予定年月日"] = start + "/01/01";
                    dr["顧客表示名カナ"] = dt顧客.Rows[n]["顧客表示名カナ"].ToString();
                    dr["顧客表示名"] = dt顧客.Rows[n]["顧客表示名"].ToString();
                    dr["管理番号"] = dt顧客.Rows[n]["管理番号"].ToString();
                    //前年未納金額はintへの変換に失敗した場合0とする
                    int 前年未納金額 = 0;
                    int.TryParse(dt顧客.Rows[n]["前年未納金額"].ToString(), out 前年未納金額);
                    dr["入金予定金額"] = 前年未納金額;
                    dr["未納額"] = 未納金額 * -1;
                    dr["金額種類"] = "前年繰越";

                    dt未納リスト.Rows.Add(dr);
                }

                #endregion

                // Month rows are taken in table row order, and all three slots subtract from the
                // same balance. Money received therefore covers the carryover first, then earlier
                // rows and slots before later ones.
                for (int i = 0; i < dt月別入金情報.Rows.Count; i++)
                {
                    // Reset for each month row. Rows with a blank business code are skipped
                    // entirely, so their scheduled amounts are never subtracted.
                    金額種類 = "ERROR";
                    //検索予定がある場合
                    if (!dt月別入金情報.Rows[i]["入金予定業態区分"].ToString().Trim().Equals(""))
                    {
                        if (dt月別入金情報.Rows[i]["入金予定業態区分"].ToString().Trim().Equals(CONST_業態_会社))
                        {
                            //売掛
                            金額種類 = CONST_金額種類_会社;
                        }
                        else if (dt月別入金情報.Rows[i]["入金予定業態区分"].ToString().Trim().Equals(CONST_業態_販売))
                        {
                            //販売
                            金額種類 = CONST_金額種類_販売;
                        }
                        //入金予定情報１
                        if (Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額１"].ToString().PadLeft(1, '0')) > 0)
                        {
                            //データテーブルに値を設定する
                            未納金額 -= Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額１"].ToString().PadLeft(1, '0'));
                            // The amount was already subtracted above, so slots outside the date
                            // range still use up money received. The range, inclusive at both
                            // ends, only decides whether this slot is listed.
                            if (ckb検索入金予定日.Checked == false || (ckb検索入金予定日.Checked == true && 基準期間１.CompareTo(dt月別入金情報.Rows[i]["入金予定年月日１"].ToString()) <= 0
                                && 基準期間２.CompareTo(dt月別入金情報.Rows[i]["入金予定年月日１"].ToString()) >= 0))
                            {
                                //入金予定日の設定が検索基準内ならデータテーブルに値設定
                                Int64 予定から日数 = DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[i]["入金予定年月日１"].ToString().Substring(0, 4) + "/" +
                                                dt月別入金情報.Rows[i]["入金予定年月日１"].ToString().Substring(4, 2) + "/" +
                                                dt月別入金情報.Rows[i]["入金予定年月日１"].ToString().Substring(6, 2)), Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);

                                // 予定から日数 is today minus the scheduled date in whole days, parsed
                                // from the yyyyMMdd string as yyyy/MM/dd. An amount due today
                                // gives 0 and is not listed; only past dates qualify.
                                if (予定から日数 > 0)
                                {
                                    // An empty threshold lists every past-due slot. Otherwise,
                                    // with threshold 15, a slot 15 days late is listed and one 14
                                    // days late is skipped.
                                    if ((延滞.Equals(string.Empty) || (!延滞.Equals(string.Empty) && 予定から日数 >= Convert.ToInt32(延滞))))
                                    {
                                        // Listed only while the balance after this slot is still
                                        // negative, meaning this amount is not fully covered.
                                        if (未納金額 < 0)
                                        {

                                            // Padding to eight characters lets the Substring calls
                                            // split the date into yyyy/MM/dd for display.
                                            string 入金予定年月日１ = dt月別入金情報.Rows[i]["入金予定年月日１"].ToString().PadLeft(8, '0');

                                            DataRow dr;
                                            dr = dt未納リスト.NewRow();

                                            //入金予定情報１
                                            dr["入金予定年月日"] = 入金予定年月日１.Substring(0, 4) + "/" + 入金予定年月日１.Substring(4, 2) + "/" + 入金予定年月日１.Substring(6, 2);
                                            dr["顧客表示名カナ"] = dt顧客.Rows[n]["顧客表示名カナ"].ToString();
                                            dr["顧客表示名"] = dt顧客.Rows[n]["顧客表示名"].ToString();
                                            dr["管理番号"] = dt顧客.Rows[n]["管理番号"].ToString();
                                            // 入金予定金額 holds the whole scheduled amount, while 未納額
                                            // below holds only the part not covered.
                                            dr["入金予定金額"] = Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額１"]);

                                            //月額
                                            if (dt月別入金情報.Rows[i]["入金予定業態区分"].ToString().Trim().Equals(CONST_業態_会員))
                                            {
                                                金額種類 = "月額";
                                            }

                                            //入金予定金額の方が小さい(もしくは同じ)場合は、入金予定額を未納額にセット
                                            //入金予定金額の方が大きい場合は、未納額をそのまま未納として表示
                                            if ((未納金額 * -1) < Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額１"].ToString()))
                                            {
                                                dr["未納額"] = 未納金額 * -1;
                                            }
                                            else
                                            {
                                                dr["未納額"] = Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額１"].ToString());
                                            }
                                            // Codes 1 and 2 keep the label chosen at the top of
                                            // the month row; code 0 uses the slot's own label set
                                            // just above.
                                            dr["金額種類"] = 金額種類;

                                            dt未納リスト.Rows.Add(dr);
                                        }
                                    }
                                }                                
                            }
                        }

                        //入金予定情報２　入金予定情報１と同様の処理
                        if (Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額２"].ToString().PadLeft(1, '0')) > 0)
                        {
                            // Slot 2 repeats slot 1's steps on the 入金予定金額２ and 入金予定年月日２ columns,
                            // starting from the balance slot 1 left.
                            未納金額 -= Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額２"].ToString().PadLeft(1, '0'));
                            if (ckb検索入金予定日.Checked == false || (ckb検索入金予定日.Checked == true && 基準期間１.CompareTo(dt月別入金情報.Rows[i]["入金予定年月日２"].ToString()) <= 0
                                && 基準期間２.CompareTo(dt月別入金情報.Rows[i]["入金予定年月日２"].ToString()) >= 0))
                            {
                                Int64 予定から日数 = DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[i]["入金予定年月日２"].ToString().Substring(0, 4) + "/" +
                                                dt月別入金情報.Rows[i]["入金予定年月日２"].ToString().Substring(4, 2) + "/" +
                                                dt月別入金情報.Rows[i]["入金予定年月日２"].ToString().Substring(6, 2)), Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);

                                if (予定から日数 > 0)
                                {
                                    if ((延滞.Equals(string.Empty) || (!延滞.Equals(string.Empty) && 予定から日数 >= Convert.ToInt32(延滞))))
                                    {
                                        if (未納金額 < 0)
                                        {
                                            string 入金予定年月日２ = dt月別入金情報.Rows[i]["入金予定年月日２"].ToString().PadLeft(8, '0');

                                            //明細データ行にデータを設定
                                            DataRow dr;
                                            dr = dt未納リスト.NewRow();

                                            //入金予定情報２
                                            dr["入金予定年月日"] = 入金予定年月日２.Substring(0, 4) + "/" + 入金予定年月日２.Substring(4, 2) + "/" + 入金予定年月日２.Substring(6, 2);
                                            dr["顧客表示名カナ"] = dt顧客.Rows[n]["顧客表示名カナ"].ToString();
                                            dr["顧客表示名"] = dt顧客.Rows[n]["顧客表示名"].ToString();
                                            dr["管理番号"] = dt顧客.Rows[n]["管理番号"].ToString();
                                            dr["入金予定金額"] = Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額２"]);

                                            //年額
                                            if (dt月別入金情報.Rows[i]["入金予定業態区分"].ToString().Trim().Equals(CONST_業態_会員))
                                            {
                                                // For code 0, slot 2 is labelled 年額.
                                                金額種類 = "年額";
                                            }

                                            //入金予定金額の方が小さい(もしくは同じ)場合は、入金予定額を未納額にセット
                                            //入金予定金額の方が大きい場合は、未納額をそのまま未納として表示
                                            if ((未納金額 * -1) < Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額２"].ToString()))
                                            {
                                                dr["未納額"] = 未納金額 * -1;
                                            }
                                            else
                                            {
                                                dr["未納額"] = Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額２"].ToString());
                                            }
                                            dr["金額種類"] = 金額種類;

                                            dt未納リスト.Rows.Add(dr);
                                        }
                                    }
                                }
                            }
                        }

                        //入金予定情報３　入金予定情報１と同様の処理
                        if (Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額３"].ToString().PadLeft(1, '0')) > 0)
                        {
                            // Slot 3 follows the same steps with the third columns, after slots 1
                            // and 2 have reduced the balance.
                            未納金額 -= Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額３"].ToString().PadLeft(1, '0'));
                            if (ckb検索入金予定日.Checked == false || (ckb検索入金予定日.Checked == true && 基準期間１.CompareTo(dt月別入金情報.Rows[i]["入金予定年月日３"].ToString()) <= 0
                                && 基準期間２.CompareTo(dt月別入金情報.Rows[i]["入金予定年月日３"].ToString()) >= 0))
                            {
                                Int64 予定から日数 = DateAndTime.DateDiff(DateInterval.Day, Convert.ToDateTime(dt月別入金情報.Rows[i]["入金予定年月日３"].ToString().Substring(0, 4) + "/" +
                                                dt月別入金情報.Rows[i]["入金予定年月日３"].ToString().Substring(4, 2) + "/" +
                                                dt月別入金情報.Rows[i]["入金予定年月日３"].ToString().Substring(6, 2)), Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")), FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);

                                if (予定から日数 > 0)
                                {
                                    if ((延滞.Equals(string.Empty) || (!延滞.Equals(string.Empty) && 予定から日数 >= Convert.ToInt32(延滞))))
                                    {
                                        if (未納金額 < 0)
                                        {
                                            string 入金予定年月日３ = dt月別入金情報.Rows[i]["入金予定年月日３"].ToString().PadLeft(8, '0');

                                            DataRow dr;
                                            dr = dt未納リスト.NewRow();

                                            //入金予定情報３
                                            dr["入金予定年月日"] = 入金予定年月日３.Substring(0, 4) + "/" + 入金予定年月日３.Substring(4, 2) + "/" + 入金予定年月日３.Substring(6, 2);
                                            dr["顧客表示名カナ"] = dt顧客.Rows[n]["顧客表示名カナ"].ToString();
                                            dr["顧客表示名"] = dt顧客.Rows[n]["顧客表示名"].ToString();
                                            dr["管理番号"] = dt顧客.Rows[n]["管理番号"].ToString();
                                            dr["入金予定金額"] = Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額３"]);

                                            //臨時
                                            if (dt月別入金情報.Rows[i]["入金予定業態区分"].ToString().Trim().Equals(CONST_業態_会員))
                                            {
                                                // For code 0, slot 3 is labelled 臨時.
                                                金額種類 = "臨時";
                                            }

                                            //入金予定金額の方が小さい(もしくは同じ)場合は、入金予定額を未納額にセット
                                            //入金予定金額の方が大きい場合は、未納額をそのまま未納として表示
                                            if ((未納金額 * -1) < Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額３"].ToString()))
                                            {
                                                dr["未納額"] = 未納金額 * -1;
                                            }
                                            else
                                            {
                                                dr["未納額"] = Convert.ToInt32(dt月別入金情報.Rows[i]["入金予定金額３"].ToString());
                                            }
                                            dr["金額種類"] = 金額種類;

                                            dt未納リスト.Rows.Add(dr);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The grid is bound to dt未納リスト and user row adding is off, so its row count reflects
            // the rows added above; export stays disabled when nothing was listed.
            if (dgv未納リスト.Rows.Count > 0)
            {
                btnエクスポート.Enabled = true;
            }
            else
            {
                btnエクスポート.Enabled = false;
            }
        }
        #endregion

        #endregion

        //ボタンイベント
        private void btn検索_Click(object sender, EventArgs e)
        {
            // Each click rebuilds the list from the current customer data, filters and today's
            // date.
            未納リストデータ作成処理();
           
        }

        /// <summary>
        /// Yes exports with a header line, No exports without one, and Cancel does nothing. Both
        /// export paths rebuild dt未納リスト保存用 first; only IOException is caught and reported.
        /// </summary>
        private void btnエクスポート_Click(object sender, EventArgs e)
        {

            DialogResult result = MessageBox.Show("未納リストを出力します。\nまた、先頭行に見出しも出力しますか？", "エクスポート処理", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            //「はい」が選択された時、見出し有りで出力
            if (result.Equals(DialogResult.Yes))
            {
                // Rebuilt right before saving so the file matches the list currently shown.
                未納リスト保存用ＣＳＶデータ作成();
               
                // ファイルの形式で保存する
                try
                {
                    MinouCsvParser.未納リストCSV保存見出しあり(dt未納リスト保存用);
                }
                catch (System.IO.IOException)
                {
                    MessageBox.Show("未納リストのエクスポート処理が失敗しました。");
                }
            }
            //「いいえ」が選択された時、見出し無しで出力
            else if (result.Equals(DialogResult.No))
            {
                未納リスト保存用ＣＳＶデータ作成();

                // ファイルの形式で保存する
                try
                {
                    MinouCsvParser.未納リストCSV保存(dt未納リスト保存用);
                }
                catch (System.IO.IOException)
                {
                    MessageBox.Show("未納リストのエクスポート処理が失敗しました。");
                }
            }
        }
        // 差込項目に従って、データグリットのリストをCSVデータテーブルに書き込む
        private void 未納リスト保存用ＣＳＶデータ作成()
        {
            // ファイルの書き込みの際に、データグリッドの値が残っている場合は、不正なファイルと参照され読み込めなくなる
            dt未納リスト保存用.Clear();

            // Each listed row is converted: slashes are removed from the date (yyyy/MM/dd becomes
            // yyyyMMdd), commas are removed from both amounts, and the other text is copied as is.
            for (int i = 0; i < dt未納リスト.Rows.Count; i++)
            {
                DataRow dr;
                dr = dt未納リスト保存用.NewRow();

                dr["入金予定年月日"] = dt未納リスト.Rows[i]["入金予定年月日"].ToString().Replace("/", string.Empty);
                dr["顧客表示名カナ"] = dt未納リスト.Rows[i]["顧客表示名カナ"].ToString();
                dr["顧客表示名"] = dt未納リスト.Rows[i]["顧客表示名"].ToString();
                // The apostrophe prefix is added only in the export copy; the grid keeps the plain
                // 管理番号.
                dr["管理番号"] = "'" + dt未納リスト.Rows[i]["管理番号"].ToString();
                dr["入金予定金額"] = dt未納リスト.Rows[i]["入金予定金額"].ToString().Replace(",", string.Empty);
                dr["未納額"] = dt未納リスト.Rows[i]["未納額"].ToString().Replace(",", string.Empty);
                dr["金額種類"] = dt未納リスト.Rows[i]["金額種類"].ToString();
                //CSVデータ出力用データテーブルデータ設定処理
                dt未納リスト保存用.Rows.Add(dr);
            }
        }

        /// <summary>
        /// Only enables or disables the pickers; the search reads the checkbox itself to decide
        /// whether the date range applies.
        /// </summary>
        private void ckb検索入金予定日_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb検索入金予定日.Checked == true)
            {
                dtp入金予定日FROM.Enabled = true;
                dtp入金予定日TO.Enabled = true;
            }
            else
            {
                dtp入金予定日FROM.Enabled = false;
                dtp入金予定日TO.Enabled = false;
            }
        }

    }
}
