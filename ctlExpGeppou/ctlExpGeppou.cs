/*
 * Builds a monthly payment report for a chosen range of payment months and exports it as CSV. The
 * host passes in the customer table through setDtKokyaku. The Load handler fills both month combo
 * boxes, binds the grid to dt月報ＣＳＶ and disables export. A search walks every customer's nested
 * monthly payment rows, sums up to three payment slots by type code and appends one report row per
 * type found, which the bound grid then shows. Export copies those rows into dt月報保存用ＣＳＶ in
 * file-ready form and passes it to GeppouCsvParser, with or without a heading line.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using Utility;

namespace ctlExpGeppou
{
    public partial class ctlExpGeppou : UserControl
    {
        //業態
        private const string CONST_業態_会員 = "0";
        private const string CONST_業態_会社 = "1";
        private const string CONST_業態_販売 = "2";
        //月報見出し
        private const string CONST_金額種類_会員 = "会員売上";         
        /// <summary>
        /// Labels written to 金額種類 for the member, company and sales buckets; rows in the other
        /// bucket get an empty label instead.
        /// </summary>
        private const string CONST_金額種類_会社 = "売掛";
        private const string CONST_金額種類_販売 = "販売";
        /// <summary>
        /// Customer table supplied by setDtKokyaku; each of its rows must carry a
        /// DtKokyakuTsukiNyukin in the 月別入金情報 column. While it is null, a search only clears the
        /// report.
        /// </summary>
        private DtKokyaku dt顧客;
        private DtGyotai dt業態;
        /// <summary>
        /// Report rows shown in the grid, which is bound to this table in the Load handler; each
        /// search rebuilds it and Initialize clears it.
        /// </summary>
        DtGeppouCsv dt月報ＣＳＶ = new DtGeppouCsv();
        /// <summary>
        /// Export copy of the report, rebuilt from dt月報ＣＳＶ before every save.
        /// </summary>
        DtGeppouCsv dt月報保存用ＣＳＶ = new DtGeppouCsv();
        public ctlExpGeppou()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Must be called before searching; only the reference is kept, so the table is read afresh
        /// on each search.
        /// </summary>
        public void setDtKokyaku(DtKokyaku dt)
        {
            dt顧客 = dt;
        }
        public void setDtGyotai(DtGyotai dt)
        {
            dt業態 = dt;
        }
        /// <summary>
        /// 表示データ初期化処理
        /// </summary>
        private void 入金月初期化処理()
        {
            // Selection is by item value: the current month loses its leading zero, e.g. "03"
            // becomes 3 and then "3", which equals a string item added by 入金月コンボボックス作成.
            cmb入金月From.SelectedItem = Convert.ToInt32(DateTime.Now.ToString("MM")).ToString();
            cmb入金月To.SelectedItem = Convert.ToInt32(DateTime.Now.ToString("MM")).ToString();
        }

        /// <summary>
        /// 入金月コンボボックス作成
        /// </summary>
        /// <param name="cmb"></param>
        private void 入金月コンボボックス作成(ComboBox cmb)
        {
            cmb.Items.Add("1");
            cmb.Items.Add("2");
            cmb.Items.Add("3");
            cmb.Items.Add("4");
            cmb.Items.Add("5");
            cmb.Items.Add("6");
            cmb.Items.Add("7");
            cmb.Items.Add("8");
            cmb.Items.Add("9");
            cmb.Items.Add("10");
            cmb.Items.Add("11");
            cmb.Items.Add("12");
            // The index is the month minus one, e.g. March gives index 2, which is item "3".
            cmb.SelectedIndex = int.Parse(System.DateTime.Today.ToString("MM")) - 1;
            // DropDownList keeps the user from typing a value outside the twelve items.
            cmb.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Public, so the host can rebuild the report without the button; it reads the combo
        /// selections, so Load must already have filled them.
        /// </summary>
        public void 月報リストデータ作成処理()
        {
            // Both bounds are inclusive and compare the month only, ignoring the year; a range
            // such as From 11 To 2 matches no payment.
            int int入金月From = Convert.ToInt16(cmb入金月From.SelectedItem);
            int int入金月To = Convert.ToInt16(cmb入金月To.SelectedItem);
            string str現在西暦 = DateTime.Now.ToString("yyyyMMdd");
            string str入金日会員 = "";
            string str入金日会社 = "";
            string str入金日販売 = "";
            string str入金日その他 = "";

            DtKokyakuTsukiNyukin dt月別入金情報;
            DataRow row;
            int int会員 = 0;
            int int会社 = 0;
            int int販売 = 0;
            int intその他 = 0;
            // Cleared first so each search replaces the previous result; with no customer table
            // the method stops here, and the export button keeps its previous state.
            dt月報ＣＳＶ.Clear();
            if (null == dt顧客)  return;
            for (int i = 0; i < dt顧客.Rows.Count; i++)
            {   
                // The cast fails if the column holds anything other than a DtKokyakuTsukiNyukin,
                // such as DBNull.
                dt月別入金情報 = (DtKokyakuTsukiNyukin)dt顧客.Rows[i]["月別入金情報"];
                for (int j = 0; j < dt月別入金情報.Rows.Count; j++)
                {
                    // Totals and dates restart for every nested row, so two nested rows of the
                    // same customer produce separate report rows rather than one merged total.
                    int会員 = 0;
                    int会社 = 0;
                    int販売 = 0;
                    intその他 = 0;
                    str入金日会員 = "";
                    str入金日会社 = "";
                    str入金日販売 = "";
                    str入金日その他 = "";
                    if (!dt月別入金情報.Rows[j]["入金額１"].ToString().Trim().Equals(string.Empty))
                    {
                        // The month is read from characters 5 and 6 of the raw date text, so dates
                        // must be yyyyMMdd-style with at least six characters; 20240315 gives
                        // month 3, and a shorter string throws.
                        if (int入金月From <= System.Convert.ToInt32(dt月別入金情報.Rows[j]["入金年月日１"].ToString().Substring(4, 2)) && int入金月To >= System.Convert.ToInt32(dt月別入金情報.Rows[j]["入金年月日１"].ToString().Substring(4, 2)))
                        {
                            if (dt月別入金情報.Rows[j]["入金額１"].ToString() != "")
                            {
                                // Every type code is trimmed, so a code stored as " 0" still counts
                                // as a member payment.
                                if (dt月別入金情報.Rows[j]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_会員))
                                {
                                    // Padded to eight characters and cut to yyyy/MM, so 20240315
                                    // becomes 2024/03. When several slots share a type, the date
                                    // kept is that of the last matching slot, while the amounts
                                    // add up.
                                    str入金日会員 = dt月別入金情報.Rows[j]["入金年月日１"].ToString().PadLeft(8,'0');
                                    str入金日会員= str入金日会員.Substring(0, 4) + "/" + str入金日会員.Substring(4, 2);
                                    // Amount text that is not numeric makes Convert.ToInt32 throw,
                                    // which ends the search.
                                    int会員 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額１"]);
                                }
                                else if (dt月別入金情報.Rows[j]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_会社))
                                {
                                    str入金日会社 = dt月別入金情報.Rows[j]["入金年月日１"].ToString().PadLeft(8, '0');
                                    str入金日会社 = str入金日会社.Substring(0, 4) + "/" + str入金日会社.Substring(4, 2);
                                    int会社 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額１"]);
                                }
                                else if (dt月別入金情報.Rows[j]["入金業態区分１"].ToString().Trim().Equals(CONST_業態_販売))
                                {
                                    str入金日販売 = dt月別入金情報.Rows[j]["入金年月日１"].ToString().PadLeft(8, '0');
                                    str入金日販売 = str入金日販売.Substring(0, 4) + "/" + str入金日販売.Substring(4, 2);
                                    int販売 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額１"]);
                                }
                                else
                                {
                                    str入金日その他 = dt月別入金情報.Rows[j]["入金年月日１"].ToString().PadLeft(8, '0');
                                    str入金日その他 = str入金日その他.Substring(0, 4) + "/" + str入金日その他.Substring(4, 2);
                                    intその他 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額１"]);
                                }
                            }
                        }
                    }
                    // Slot 2 goes through the same month filter and type buckets as slot 1 and
                    // adds into the same totals.
                    if (!dt月別入金情報.Rows[j]["入金額２"].ToString().Trim().Equals(string.Empty))
                    {
                        if (int入金月From <= System.Convert.ToInt32(dt月別入金情報.Rows[j]["入金年月日２"].ToString().Substring(4, 2)) && int入金月To >= System.Convert.ToInt32(dt月別入金情報.Rows[j]["入金年月日２"].ToString().Substring(4, 2)))
                        {
                            if (dt月別入金情報.Rows[j]["入金額２"].ToString() != "")
                            {
                                if (dt月別入金情報.Rows[j]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_会員))
                                {
                                    str入金日会員 = dt月別入金情報.Rows[j]["入金年月日２"].ToString().PadLeft(8, '0');
                                    str入金日会員 = str入金日会員.Substring(0, 4) + "/" + str入金日会員.Substring(4, 2);
                                    int会員 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額２"]);
                                }
                                else if (dt月別入金情報.Rows[j]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_会社))
                                {
                                    str入金日会社 = dt月別入金情報.Rows[j]["入金年月日２"].ToString().PadLeft(8, '0');
                                    str入金日会社 = str入金日会社.Substring(0, 4) + "/" + str入金日会社.Substring(4, 2);
                                    int会社 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額２"]);
                                }
                                else if (dt月別入金情報.Rows[j]["入金業態区分２"].ToString().Trim().Equals(CONST_業態_販売))
                                {
                                    str入金日販売 = dt月別入金情報.Rows[j]["入金年月日２"].ToString().PadLeft(8, '0');
                                    str入金日販売 = str入金日販売.Substring(0, 4) + "/" + str入金日販売.Substring(4, 2);
                                    int販売 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額２"]);
                                }
                                else
                                {
                                    str入金日その他 = dt月別入金情報.Rows[j]["入金年月日２"].ToString().PadLeft(8, '0');
                                    str入金日その他 = str入金日その他.Substring(0, 4) + "/" + str入金日その他.Substring(4, 2);
                                    intその他 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額２"]);
                                }
                            }
                        }
                    }
                    // Slot 3 likewise; e.g. slot 1 of type 0 on 20240315 for 1000 and slot 3 of
                    // type 0 on 20240420 for 500, with months 3 to 4, yield one member row of
                    // 2024/04 and 1500.
                    if (!dt月別入金情報.Rows[j]["入金額３"].ToString().Trim().Equals(string.Empty))
                    {
                        if (int入金月From <= System.Convert.ToInt32(dt月別入金情報.Rows[j]["入金年月日３"].ToString().Substring(4, 2)) && int入金月To >= System.Convert.ToInt32(dt月別入金情報.Rows[j]["入金年月日３"].ToString().Substring(4, 2)))
                        {
                            if (dt月別入金情報.Rows[j]["入金額３"].ToString() != "")
                            {
                                if (dt月別入金情報.Rows[j]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_会員))
                                {
                                    str入金日会員 = dt月別入金情報.Rows[j]["入金年月日３"].ToString().PadLeft(8, '0');
                                    str入金日会員 = str入金日会員.Substring(0, 4) + "/" + str入金日会員.Substring(4, 2);
                                    int会員 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額３"]);
                                }
                                else if (dt月別入金情報.Rows[j]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_会社))
                                {
                                    str入金日会社 = dt月別入金情報.Rows[j]["入金年月日３"].ToString().PadLeft(8, '0');
                                    str入金日会社 = str入金日会社.Substring(0, 4) + "/" + str入金日会社.Substring(4, 2);
                                    int会社 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額３"]);
                                }
                                else if (dt月別入金情報.Rows[j]["入金業態区分３"].ToString().Trim().Equals(CONST_業態_販売))
                                {
                                    str入金日販売 = dt月別入金情報.Rows[j]["入金年月日３"].ToString().PadLeft(8, '0');
                                    str入金日販売 = str入金日販売.Substring(0, 4) + "/" + str入金日販売.Substring(4, 2);
                                    int販売 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額３"]);
                                }
                                else
                                {
                                    str入金日その他 = dt月別入金情報.Rows[j]["入金年月日３"].ToString().PadLeft(8, '0');
                                    str入金日その他 = str入金日その他.Substring(0, 4) + "/" + str入金日その他.Substring(4, 2);
                                    intその他 += Convert.ToInt32(dt月別入金情報.Rows[j]["入金額３"]);
                                }
                            }
                        }
                    }
                    // A non-empty date shows that at least one slot of this type matched, so its
                    // row is emitted even when the total is zero.
                    if (str入金日会員 != "")
                    {
                        row = dt月報ＣＳＶ.NewRow();
                        row["入金年月"] = str入金日会員;
                        row["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                        row["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"].ToString();
                        row["管理番号"] = dt顧客.Rows[i]["管理番号"].ToString();
                        row["入金額"] = int会員;
                        row["金額種類"] = CONST_金額種類_会員;
                        dt月報ＣＳＶ.Rows.Add(row);
                    }
                    if (str入金日会社 != "")
                    {
                        row = dt月報ＣＳＶ.NewRow();
                        row["入金年月"] = str入金日会社;
                        row["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                        row["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"].ToString();
                        row["管理番号"] = dt顧客.Rows[i]["管理番号"].ToString();
                        row["入金額"] = int会社;
                        row["金額種類"] = CONST_金額種類_会社;
                        dt月報ＣＳＶ.Rows.Add(row);
                    }
                    if (str入金日販売 != "")
                    {
                        row = dt月報ＣＳＶ.NewRow();
                        row["入金年月"] = str入金日販売;
                        row["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                        row["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"].ToString();
                        row["管理番号"] = dt顧客.Rows[i]["管理番号"].ToString();
                        row["入金額"] = int販売;
                        row["金額種類"] = CONST_金額種類_販売;
                        dt月報ＣＳＶ.Rows.Add(row);
                    }
                    if (str入金日その他 != "")
                    {
                        row = dt月報ＣＳＶ.NewRow();
                        row["入金年月"] = str入金日その他;
                        row["顧客表示名カナ"] = dt顧客.Rows[i]["顧客表示名カナ"].ToString();
                        row["顧客表示名"] = dt顧客.Rows[i]["顧客表示名"].ToString();
                        row["管理番号"] = dt顧客.Rows[i]["管理番号"].ToString();
                        row["入金額"] = intその他;
                        // Rows for unrecognised type codes carry an empty 金額種類 label.
                        row["金額種類"] = "";
                        dt月報ＣＳＶ.Rows.Add(row);
                    }
                }
            }
            // The grid is bound to dt月報ＣＳＶ, so its row count reflects the rows just added; export
            // is enabled only when the search found something.
            if (dgv月報.Rows.Count > 0)
            {
                btnエクスポート.Enabled = true;
            }
            else
            {
                btnエクスポート.Enabled = false;
            }
        }

        private void btn検索_Click(object sender, EventArgs e)
        {
            月報リストデータ作成処理();
        }
        /// <summary>
        /// エクスポート
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnエクスポート_Click(object sender, EventArgs e)
        {
            // Yes saves with a heading line, No saves without one, and Cancel or closing the
            // dialog does nothing.
            DialogResult dr = MessageBox.Show("月報を出力します。\nまた、先頭行に見出しも出力しますか？", "エクスポート処理", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (dr.Equals(DialogResult.Yes))
            {
                // The export copy is rebuilt from the current report rows, so the file reflects
                // the last search.
                月報リスト保存用ＣＳＶデータ作成();
                // Only IOException is caught and reported; any other exception from the save
                // propagates to the caller.
                try
                {
                    GeppouCsvParser.月報リストCSV保存見出しあり(dt月報保存用ＣＳＶ);
                }
                catch (IOException)
                {
                    MessageBox.Show("月報のエクスポート処理が失敗しました。");
                }
            }
            else if (dr.Equals(DialogResult.No))
            {
                月報リスト保存用ＣＳＶデータ作成();
                try
                {
                    GeppouCsvParser.月報リストCSV保存(dt月報保存用ＣＳＶ);
                }
                catch (IOException)
                {
                    MessageBox.Show("月報のエクスポート処理が失敗しました。");
                }
            }
        }
        /// <summary>
        /// 表示データ初期化
        /// </summary>
        public void Initialize()
        {
            // Clearing the bound table also empties the grid; both months return to the current
            // month and export stays disabled until the next search.
            dt月報ＣＳＶ.Clear();
            
            入金月初期化処理();
            btnエクスポート.Enabled = false;
        }
        /// <summary>
        /// ロード処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ctlExpGeppou_Load(object sender, EventArgs e)
        {
            // Each call appends twelve items, so the combos are filled once, here, before the
            // month selection is applied.
            入金月コンボボックス作成(cmb入金月From);
            入金月コンボボックス作成(cmb入金月To);
            dgv月報.DataSource = dt月報ＣＳＶ;
            入金月初期化処理();
            dgv月報.InitView();
            btnエクスポート.Enabled = false;
        }
        /// <summary>
        /// 月報ＣＳＶエクスポート用データ作成処理
        /// </summary>
        private void 月報リスト保存用ＣＳＶデータ作成()
        {
            // Converts display rows into file form: 2024/04 becomes 202404, the management number
            // gets a leading apostrophe, and commas are stripped from the amount's text.
            dt月報保存用ＣＳＶ.Clear();
            DataRow row;
            for (int i = 0; i < dt月報ＣＳＶ.Rows.Count; i++)
            {
                row = dt月報保存用ＣＳＶ.NewRow();
                row["入金年月"] = dt月報ＣＳＶ.Rows[i]["入金年月"].ToString().Replace("/", string.Empty);
                row["顧客表示名カナ"] = dt月報ＣＳＶ.Rows[i]["顧客表示名カナ"].ToString();
                row["顧客表示名"] = dt月報ＣＳＶ.Rows[i]["顧客表示名"].ToString();
                // The displayed table keeps the number without the apostrophe; only the export
                // copy carries it.
                row["管理番号"] = "'" + dt月報ＣＳＶ.Rows[i]["管理番号"].ToString();
                row["入金額"] = dt月報ＣＳＶ.Rows[i]["入金額"].ToString().Replace(",", string.Empty);
                row["金額種類"] = dt月報ＣＳＶ.Rows[i]["金額種類"].ToString();
                dt月報保存用ＣＳＶ.Rows.Add(row);
            }

        }

    }

}
