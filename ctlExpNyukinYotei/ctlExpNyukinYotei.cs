/*
 * Lists each customer's scheduled payments in a grid and exports them to CSV. The host passes in a
 * customer table through setDtKokyaku. The search button then runs 入金予定リストデータ作成処理, which walks
 * every customer's monthly payment rows and copies each positive scheduled amount that passes the
 * date filter into dt入金予定リスト. The Load handler binds that table to the grid. The search turns the
 * export button on when the grid has rows and off when it has none. Exporting copies the list into
 * a second table in CSV form and passes it to NyukinYoteiCsvParser, with or without a header row.
 * The checkbox switches the filter between "today or later" and the FROM–TO range set in the
 * pickers.
 */
using System;
using System.Data;
using System.IO;
using Utility;
using Microsoft.VisualBasic;
using System.Windows.Forms;

namespace ctlExpNyukinYotei
{
    public partial class ctlExpNyukinYotei : UserControl
    {

        // 定数
        //

        // 業態区分
        private const string CONST_業態_会員 = "0";  // 「会員」
        /// <summary>
        /// Codes in 入金予定業態区分 map to an amount kind during the search. Code 1 becomes 売掛 and code 2
        /// becomes 販売. Code 0 instead gets a kind per amount slot (月額, 年額, 臨時), and any other code
        /// leaves the kind as ERROR.
        /// </summary>
        private const string CONST_業態_会社 = "1";  // 「会社」
        private const string CONST_業態_販売 = "2";  // 「販売」

        // 金額種類
        private const string CONST_金額種類_会社 = "売掛";  // 「売掛」
        private const string CONST_金額種類_販売 = "販売";  // 「販売」


        // ***********************************************************************
        // * メンバ変数定義
        // ***********************************************************************
        //
        // 顧客数分の情報を保持(コンボボックスのセット&付き合い月のトータル用)
        private DtKokyaku dt顧客;

        // 業態情報(コンボボックスのセット用)
        private DtGyotai dt業態;

        /// <summary>入金予定リスト</summary>
        private DtNyukinYoteiCsv dt入金予定リスト = new DtNyukinYoteiCsv();

        /// <summary>入金予定リスト(保存用)</summary>
        private DtNyukinYoteiCsv dt入金予定リスト保存用 = new DtNyukinYoteiCsv();


        public ctlExpNyukinYotei()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns the control to its start state for reuse: dates reset, list emptied, export off
        /// and range filter off. Unchecking the box raises CheckedChanged only when it was checked,
        /// so the pickers are also disabled directly here.
        /// </summary>
        public void Initialize()
        {

            入金予定日初期化処理();
            btnエクスポート.Enabled = false;
            dt入金予定リスト.Clear();
            ckb検索入金予定日.Checked = false;
            dtp入金予定日FROM.Enabled = false;
            dtp入金予定日TO.Enabled = false;
            
        }

        /// <summary>
        /// Runs when the control is first loaded. Initialize repeats the resets but does not bind
        /// the grid again, so the binding made here stays in place for the life of the control.
        /// </summary>
        private void ctlExpNyukinYotei_Load(object sender, EventArgs e)
        {

            //月初めの日付にする
            入金予定日初期化処理();

            // 初期はエクスポートボタンを押せないようにする
            this.btnエクスポート.Enabled = false;

            // 顧客情報リスト setデータソース
            this.dgv入金予定リスト.DataSource = dt入金予定リスト;
            // 顧客情報リスト setデータソース(初期化処理 外でやると見出しが表示されない。)
            this.dgv入金予定リスト.InitView();

            // 入金予定日
            this.dtp入金予定日FROM.Enabled = false;
            this.dtp入金予定日TO.Enabled = false;
        }

        private void 入金予定日初期化処理()
        {
            DateTime dtime = DateTime.Now;
            String str年月日;

            DateTime setDT = dtime;
            int 月 = System.DateTime.DaysInMonth(Convert.ToInt32(dtime.ToString("yyyy")), Convert.ToInt32(DateTime.Now.ToString("MM")));
  
            str年月日 = 月.ToString().PadLeft(2, '0');

            // FROM starts on day 1 of the current month and TO at the current date and time. The
            // search uses only the date part of each, formatted as yyyyMMdd.
            dtp入金予定日FROM.Value = DateTime.Parse(DateTime.Now.ToString("yyyy/MM") + "/01");
            dtp入金予定日TO.Value = DateTime.Now;
            

        }

        /// <summary>
        /// 顧客情報データテーブルをセットする
        /// </summary>
        public void setDtKokyaku(DtKokyaku dt)
        {
            // Must be called before a search. With no table set, the search only clears the list.
            this.dt顧客 = dt;
        }

        /// <summary>
        /// 業態データテーブルをセットする
        /// </summary>
        public void setDtGyotai(DtGyotai dt)
        {
            this.dt業態 = dt;
        }

        /// <summary>
        /// 画面中央の「入金予定リスト」のデータ作成処理
        /// </summary>
        public void 入金予定リストデータ作成処理()
        {
            string FROM日付;
            string TO日付;
            string str金額種類;

            // 顧客情報データソース
            DtKokyaku dt = this.dt顧客;

            // 月次入金情報データソース
            DtKokyakuTsukiNyukin dtTuki;

            // レコード
            DataRow dr;

            // カウンター顧客
            int cntKokyaku;
            // カウンター月次入金情報
            int cntNyukin;
            
            // 入金予定差分日数
            long 入金予定差分日数;

            // 入金予定年月日
            string 入金予定年月日;

            // 入金予定年月日のFROM～TO
            //
            DateTime time;

            // Times of day are dropped here: both bounds become 8-digit yyyyMMdd strings, which
            // are later compared as text against the stored dates.
            time = dtp入金予定日FROM.Value;
            FROM日付 = time.ToString("yyyyMMdd");

            time = dtp入金予定日TO.Value;
            TO日付 = time.ToString("yyyyMMdd");

            // 金額種類
            str金額種類 = "";

            // 「システム日付」
            DateTime cDate = DateTime.Now;
            String str現在年月日 = cDate.ToString("yyyyMMdd");

            // リストデータをクリアする
            dt入金予定リスト.Clear();

            #region 処理

            //
            if (dt == null)
            {
                // With no customer table the list stays cleared, and the export button keeps its
                // previous state because the enable step at the end is skipped.
                return;
            }

            // 顧客情報リストと付き合い月リストを生成する
            for (cntKokyaku = 0; cntKokyaku < dt.Rows.Count; cntKokyaku++)
            {
                // 月次入金情報データを取得
                dtTuki = (DtKokyakuTsukiNyukin)dt.Rows[cntKokyaku]["月別入金情報"];


                // 付き合い月の情報はnullの場合もあり（その場合はカウント数は0）
                for (cntNyukin = 0; cntNyukin < dtTuki.Rows.Count; cntNyukin++)
                {
                    // Reset for each monthly row. The kind chosen next is shared by all three
                    // amount slots of that row, and member rows overwrite it slot by slot.
                    str金額種類 = "ERROR";
                    // 会員
                    // 入金予定金額１
                    if (!dtTuki.Rows[cntNyukin]["入金予定業態区分"].ToString().Trim().Equals(""))
                    {
                        // Only the trimmed code is matched here. An unknown code, or code 0, keeps
                        // ERROR at this point; an exact "0" is replaced when each slot's row is
                        // added.
                        switch (dtTuki.Rows[cntNyukin]["入金予定業態区分"].ToString().Trim())
                        { 
                            case CONST_業態_会社:
                                str金額種類 = CONST_金額種類_会社;
                                break;
                            case CONST_業態_販売:
                                str金額種類 = CONST_金額種類_販売;
                                break;
                        }

                        // PadLeft(1, '0') turns an empty value into "0", so a blank amount counts
                        // as zero and the slot is skipped. A non-numeric value makes
                        // Convert.ToInt32 throw.
                        if (Convert.ToInt32(dtTuki.Rows[cntNyukin]["入金予定金額１"].ToString().PadLeft(1, '0')) > 0)
                        {
                            // Starts positive, so the slot is left out unless one of the branches
                            // below sets the value to zero or less.
                            入金予定差分日数 = 1;

                            // 入金予定年月日の未入力あの場合は入金予定差分日数にマイナス
                            if (ckb検索入金予定日.Checked.Equals(false))
                            {
                                // DateDiff returns today minus the scheduled date in days. A date
                                // after today gives a negative number and today gives 0, and both
                                // are kept; yesterday gives 1 and is dropped. The stored date must
                                // be at least 8 characters long here, or Substring throws.
                                入金予定差分日数 = DateAndTime.DateDiff(DateInterval.Day,
                                    Convert.ToDateTime(dtTuki.Rows[cntNyukin]["入金予定年月日１"].ToString().Substring(0, 4) + "/" +
                                    dtTuki.Rows[cntNyukin]["入金予定年月日１"].ToString().Substring(4, 2) + "/" +
                                    dtTuki.Rows[cntNyukin]["入金予定年月日１"].ToString().Substring(6, 2)),
                                    Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")),
                                    FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            }
                            else
                            {
                                // Comparing the 8-digit strings as text keeps FROM <= date <= TO,
                                // inclusive at both ends. A date equal to either bound gives
                                // CompareTo 0 and passes. Outside the range the value stays 1 and
                                // the slot is dropped.
                                if(ckb検索入金予定日.Checked.Equals(true) &&
                                   FROM日付.CompareTo(dtTuki.Rows[cntNyukin]["入金予定年月日１"].ToString()) <= 0 &&
                                   TO日付  .CompareTo(dtTuki.Rows[cntNyukin]["入金予定年月日１"].ToString()) >= 0 )
                                {
                                    入金予定差分日数 = -1;
                                }

                            }

                            if (入金予定差分日数 <= 0 )
                            {
                                // PadLeft(8) only lengthens a short value so the Substring calls
                                // below cannot run past its end; a full 8-character date is
                                // unchanged.
                                入金予定年月日 = dtTuki.Rows[cntNyukin]["入金予定年月日１"].ToString().PadLeft(8, '0');

                                dr = dt入金予定リスト.NewRow();

                                dr["入金予定年月日"] = 入金予定年月日.Substring(0, 4) + "/" +
                                                 入金予定年月日.Substring(4, 2) + "/" +
                                                 入金予定年月日.Substring(6, 2);

                                dr["顧客表示名カナ"] = dt.Rows[cntKokyaku]["顧客表示名カナ"].ToString();
                                dr["顧客表示名"] = dt.Rows[cntKokyaku]["顧客表示名"].ToString();
                                dr["管理番号"] = dt.Rows[cntKokyaku]["管理番号"].ToString();
                                // The raw value is converted without padding. It cannot be empty
                                // here, because the check above already parsed it as a positive
                                // number.
                                dr["入金予定金額"] = Convert.ToInt32(dtTuki.Rows[cntNyukin]["入金予定金額１"]);
                                // Member rows get 月額 for slot 1. str金額種類 carries over between
                                // slots, so slots 2 and 3 set their own kind again before writing
                                // it.
                                if (dtTuki.Rows[cntNyukin]["入金予定業態区分"].ToString().Equals(CONST_業態_会員))
                                {
                                    str金額種類 = (string)"月額";
                                }

                                dr["金額種類"] = str金額種類;

                                dt入金予定リスト.Rows.Add(dr);
                            }
                        }

                        // 金額２
                        if (Convert.ToInt32(dtTuki.Rows[cntNyukin]["入金予定金額２"].ToString().PadLeft(1, '0')) > 0)
                        {
                            // Slot 2 repeats the slot 1 rules using 入金予定年月日２ and 入金予定金額２; a member
                            // row's kind becomes 年額.
                            入金予定差分日数 = 1;

                            // 入金予定年月日の未入力あの場合は入金予定差分日数にマイナス
                            if (ckb検索入金予定日.Checked.Equals(false))
                            {
                                入金予定差分日数 = DateAndTime.DateDiff(DateInterval.Day,
                                    Convert.ToDateTime(dtTuki.Rows[cntNyukin]["入金予定年月日２"].ToString().Substring(0, 4) + "/" +
                                    dtTuki.Rows[cntNyukin]["入金予定年月日２"].ToString().Substring(4, 2) + "/" +
                                    dtTuki.Rows[cntNyukin]["入金予定年月日２"].ToString().Substring(6, 2)),
                                    Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")),
                                    FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            }
                            else
                            {
                                if (ckb検索入金予定日.Checked.Equals(true) &&
                                   FROM日付.CompareTo(dtTuki.Rows[cntNyukin]["入金予定年月日２"].ToString()) <= 0 &&
                                   TO日付.CompareTo(dtTuki.Rows[cntNyukin]["入金予定年月日２"].ToString()) >= 0)
                                {
                                    入金予定差分日数 = -1;
                                }

                            }

                            if (入金予定差分日数 <= 0)
                            {
                                入金予定年月日 = dtTuki.Rows[cntNyukin]["入金予定年月日２"].ToString().PadLeft(8, '0');

                                dr = dt入金予定リスト.NewRow();

                                dr["入金予定年月日"] = 入金予定年月日.Substring(0, 4) + "/" +
                                                 入金予定年月日.Substring(4, 2) + "/" +
                                                 入金予定年月日.Substring(6, 2);

                                dr["顧客表示名カナ"] = dt.Rows[cntKokyaku]["顧客表示名カナ"].ToString();
                                dr["顧客表示名"] = dt.Rows[cntKokyaku]["顧客表示名"].ToString();
                                dr["管理番号"] = dt.Rows[cntKokyaku]["管理番号"].ToString();
                                dr["入金予定金額"] = Convert.ToInt32(dtTuki.Rows[cntNyukin]["入金予定金額２"]);
                                if (dtTuki.Rows[cntNyukin]["入金予定業態区分"].ToString().Equals(CONST_業態_会員))
                                {
                                    str金額種類 = (string)"年額";
                                }

                                dr["金額種類"] = str金額種類;

                                dt入金予定リスト.Rows.Add(dr);
                            }
                        }

                        // 金額３
                        if (Convert.ToInt32(dtTuki.Rows[cntNyukin]["入金予定金額３"].ToString().PadLeft(1, '0')) > 0)
                        {
                            // Slot 3 follows the same rules, written as an else-if; a member row's
                            // kind becomes 臨時.
                            入金予定差分日数 = 1;

                            // 入金予定年月日の未入力あの場合は入金予定差分日数にマイナス
                            if (ckb検索入金予定日.Checked.Equals(false))
                            {
                                入金予定差分日数 = DateAndTime.DateDiff(DateInterval.Day,
                                    Convert.ToDateTime(dtTuki.Rows[cntNyukin]["入金予定年月日３"].ToString().Substring(0, 4) + "/" +
                                    dtTuki.Rows[cntNyukin]["入金予定年月日３"].ToString().Substring(4, 2) + "/" +
                                    dtTuki.Rows[cntNyukin]["入金予定年月日３"].ToString().Substring(6, 2)),
                                    Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")),
                                    FirstDayOfWeek.Sunday, FirstWeekOfYear.Jan1);
                            }
                            else if( ckb検索入金予定日.Checked.Equals(true) &&
                                   FROM日付.CompareTo(dtTuki.Rows[cntNyukin]["入金予定年月日３"].ToString()) <= 0 &&
                                   TO日付  .CompareTo(dtTuki.Rows[cntNyukin]["入金予定年月日３"].ToString()) >= 0 )
                            {
                                入金予定差分日数 = -1;
                            }

                            if (入金予定差分日数 <= 0)
                            {
                                入金予定年月日 = dtTuki.Rows[cntNyukin]["入金予定年月日３"].ToString().PadLeft(8, '0');

                                dr = dt入金予定リスト.NewRow();

                                dr["入金予定年月日"] = 入金予定年月日.Substring(0, 4) + "/" +
                                                 入金予定年月日.Substring(4, 2) + "/" +
                                                 入金予定年月日.Substring(6, 2);

                                dr["顧客表示名カナ"] = dt.Rows[cntKokyaku]["顧客表示名カナ"].ToString();
                                dr["顧客表示名"] = dt.Rows[cntKokyaku]["顧客表示名"].ToString();
                                dr["管理番号"] = dt.Rows[cntKokyaku]["管理番号"].ToString();
                                dr["入金予定金額"] = Convert.ToInt32(dtTuki.Rows[cntNyukin]["入金予定金額３"]);
                                if (dtTuki.Rows[cntNyukin]["入金予定業態区分"].ToString().Equals(CONST_業態_会員))
                                {
                                    str金額種類 = (string)"臨時";
                                }

                                dr["金額種類"] = str金額種類;

                                dt入金予定リスト.Rows.Add(dr);
                            }
                        }
                        
                    }
                }

            }
            #endregion
            // The grid is bound to dt入金予定リスト and, with AllowUserToAddRows off in the designer, has
            // no placeholder row. Its count therefore equals the number of rows added above.
            if (dgv入金予定リスト.Rows.Count > 0)
            {
                // エクスポートボタンを有効にする
                btnエクスポート.Enabled = true;
            }
            else
            {
                btnエクスポート.Enabled = false;
            }

        }

        /// <summary>
        /// 検索ボタン押下
        /// </summary>
        private void btn検索_Click(object sender, EventArgs e)
        {

            //入金予定リストを作成する
            入金予定リストデータ作成処理();

        }

        /// <summary>
        /// エクスポートボタン押下
        /// </summary>
        private void btnエクスポート_Click(object sender, EventArgs e)
        {
            // Yes writes a header line, No writes without one, and Cancel closes the dialog
            // without building or writing anything.
            DialogResult result = MessageBox.Show("入金予定リストを出力します。\nまた、先頭行に見出しも出力しますか？",
                                                  "エクスポート処理", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);

            // YESの時は見出しも付けて保存させる
            if (result.Equals(DialogResult.Yes))
            {
                // 入金予定リスト(保存用)
                入金予定リスト保存用ＣＳＶデータ作成();
                // Only IOException is caught and reported; any other exception from the parser
                // goes up to the caller.
                try
                {
                    NyukinYoteiCsvParser.入金予定リストCSV保存見出しあり(dt入金予定リスト保存用);
                }
                catch (IOException)
                {
                    MessageBox.Show("入金予定リストのエクスポート処理が失敗しました。");
                }

            }
            // NOの時は見出し無しで保存させる
            else if (result.Equals(DialogResult.No))
            {
                // 入金予定リスト(保存用)
                入金予定リスト保存用ＣＳＶデータ作成();

                try
                {
                    NyukinYoteiCsvParser.入金予定リストCSV保存(dt入金予定リスト保存用);
                }
                catch (IOException)
                {
                    MessageBox.Show("入金予定リストのエクスポート処理が失敗しました。");
                }
            }

        }

        /// <summary>
        /// CSV用に修正
        /// </summary>
        private void 入金予定リスト保存用ＣＳＶデータ作成()
        {
            // 入金予定リスト(保存用)クリア
            dt入金予定リスト保存用.Clear();

            #region
            //入金予定リスト(保存用)を作成する
            for (int i = 0; i < dt入金予定リスト.Rows.Count; i++)
            {
                // One save row is made per list row, in the same order. The Clear above keeps
                // repeated exports from piling up rows.
                DataRow dr = dt入金予定リスト保存用.NewRow();
                // The slashes added for display are removed, so the date goes back to its stored
                // yyyyMMdd form.
                dr["入金予定年月日"] = dt入金予定リスト.Rows[i]["入金予定年月日"].ToString().Replace("/", string.Empty); ;
                dr["顧客表示名カナ"] = dt入金予定リスト.Rows[i]["顧客表示名カナ"].ToString();
                dr["顧客表示名"] = dt入金予定リスト.Rows[i]["顧客表示名"].ToString();
                // The management number is written with a leading apostrophe, and the next line
                // strips any comma from the amount text. The other columns are copied as text
                // unchanged.
                dr["管理番号"] = "'" + dt入金予定リスト.Rows[i]["管理番号"].ToString();
                dr["入金予定金額"] = dt入金予定リスト.Rows[i]["入金予定金額"].ToString().Replace(",", string.Empty);
                dr["金額種類"] = dt入金予定リスト.Rows[i]["金額種類"].ToString();

                dt入金予定リスト保存用.Rows.Add(dr);
            }
            #endregion
        }





        /// <summary>
        /// Only enables or disables the pickers. The search reads the checkbox when it runs, so a
        /// change takes effect only on the next search.
        /// </summary>
        private void ckb検索入金予定日_CheckedChanged(object sender, EventArgs e)
        {
            if (ckb検索入金予定日.Checked.Equals(true))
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
