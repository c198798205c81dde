/*
 * Loads customer rows from a CSV file through KokyakuParser, shows them in the grid, and lets the
 * host take a normalized copy after the user confirms registration. After a load with no parse
 * errors, each customer's nested 12-row monthly payment table is filled with scheduled dates and
 * amounts. This depends on the work-period table passed to setDtSagyouYukouKikan, so that call
 * must come before the CSV is opened; otherwise the monthly tables are left as parsed. tmpDt顧客
 * holds the loaded data shared by all methods. The 登録 button and blnEditStatus are enabled
 * together only while error-free rows are shown, and 顧客ＣＳＶデータ解放 resets all of this state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utility;

namespace ctlImpKokyaku
{
    public partial class ctlImpKokyaku : UserControl
    {
        /// <summary>
        /// Title and body of the OK/Cancel warning shown by btn登録_Click before the host is
        /// notified.
        /// </summary>
        private const string strタイトル顧客ＣＳＶ取込 = "登録";
        private const string strメッセージ顧客ＣＳＶ取込 =
            "表示内容を顧客データとして取り込みます。" + "\n" +
            "※現在の顧客データは、入金予定・実績を含めて全て消去されます。" + "\n\n" +
            "よろしいですか？";

        //顧客情報インポートでデータが更新されたときに発行するイベントハンドラ
        private 登録ボタンイベントHandler _登録処理;
        /// <summary>
        /// The accessors route subscriptions into the private delegate so that btn登録_Click can test
        /// it for null and invoke it directly.
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click
        {
            add
            {
                _登録処理 += value;
            }
            remove
            {
                _登録処理 -= value;
            }
        }
        /// <summary>
        /// Replaced by the parser's table on each successful load; every conversion method reads
        /// from this table.
        /// </summary>
        DtKokyaku tmpDt顧客;                    //取込データ
        DtKokyaku tmpDt顧客表示用 = new DtKokyaku();        //表示用データ
        /// <summary>
        /// Rebuilt from tmpDt顧客 on every call to 顧客ＣＳＶデータ取得; callers receive a Copy of it, never
        /// this instance.
        /// </summary>
        DtKokyaku tmpDt顧客更新用 = new DtKokyaku();        //呼び出し元への受け渡し用データ

        /// <summary>
        /// Set only through setDtSagyouYukouKikan; only its first row (処理開始年月 and 処理終了年月) is read.
        /// </summary>
        DtSagyouYukouKikan dTable作業有効;

        /// <summary>
        /// Binds the grid to an empty table so its columns exist before any load; 登録 stays disabled
        /// until a CSV loads cleanly.
        /// </summary>
        public ctlImpKokyaku()
        {
            InitializeComponent();

            tmpDt顧客 = new DtKokyaku();
            this.dgv顧客インポート.DataSource = tmpDt顧客;

            this.dgv顧客インポート.InitViewCsv();
            this.btnCSV.Enabled = true;
            this.btn登録.Enabled = false;
        }

        /// <summary>
        /// Clears all loaded data and disables 登録; a host can call this to reset the control before
        /// reuse.
        /// </summary>
        public void Initialize()
        {
            this.顧客ＣＳＶデータ解放();
        }

        /// <summary>
        /// CSVを開くボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCSV_Click(object sender, EventArgs e)
        {
            // The parser appends one row per problem to dtError, and the header checkbox decides
            // whether the first CSV line is skipped.
            DtKokyakuCsvError dtError = new DtKokyakuCsvError();
            DtKokyaku dt = KokyakuParser.顧客CSV読込(dtError, this.ckb見出し付き.Checked);
            // A null result leaves every field and the button state unchanged.
            if (!(dt == null))
            {
                this.tmpDt顧客 = dt;
                // With any error, the rows are shown in the error dialog along with the CSV path
                // and then discarded, so nothing from a faulty file can be registered.
                if (dtError.Rows.Count > 0)
                {
                    //取込エラー時の処理
                    formKokyakuCsvErrorView.formKokyakuCsvErrorView f = new formKokyakuCsvErrorView.formKokyakuCsvErrorView();
                    f.setDtKokyakuCsvError(dtError);
                    f.setＣＳＶファイル(KokyakuParser.顧客ＣＳＶパス取得());

                    f.ShowDialog();
                    f.Dispose();
                    this.tmpDt顧客.Clear();
                }
                else
                {
                    //パーサーより呼出し側事務所の区分を取得する為会員展開処理は呼出し側に変更
                    for (int empIndex = 0; empIndex < this.tmpDt顧客.Rows.Count; empIndex++)
                    {

                        // Each row's 月別入金情報 cell holds its own DtKokyakuTsukiNyukin, which is
                        // changed in place; empIndex lets the expansion read that customer's dates
                        // and amounts.
                        月別入金情報会員展開処理((DtKokyakuTsukiNyukin)this.tmpDt顧客.Rows[empIndex]["月別入金情報"], empIndex);
                    }
                    //DataGridViewに展開する
                    this.dgv顧客インポート.DataSource = this.tmpDt顧客;
                    this.dgv顧客インポート.InitViewCsv();
                }

                // 登録 is enabled only when the grid has rows and the parse produced no errors; any
                // other outcome disables it and clears the edit flag.
                if (this.dgv顧客インポート.Rows.Count > 0 && dtError.Rows.Count == 0)
                {
                    this.btn登録.Enabled = true;
                    this.blnEditStatus = true;
                }
                else
                {
                    this.btn登録.Enabled = false;
                    this.blnEditStatus = false;
                }
            }
        }

        /// <summary>
        /// 取込データの取得
        /// </summary>
        /// <returns>取込データ</returns>
        public DtKokyaku 顧客ＣＳＶデータ取得()
        {
            // The update table is rebuilt here rather than at load time, so it always reflects the
            // current tmpDt顧客, and the Copy keeps later clears from affecting the caller.
            this.顧客インポート登録データ作成();
            return (DtKokyaku)this.tmpDt顧客更新用.Copy();
        }
        /// <summary>
        /// 取込データを解放
        /// </summary>
        public void 顧客ＣＳＶデータ解放()
        {
            // Clearing tmpDt顧客 also empties the grid, because the grid is bound to that same
            // table.
            this.tmpDt顧客更新用.Clear();
            this.tmpDt顧客表示用.Clear();
            this.tmpDt顧客.Clear();
            this.btn登録.Enabled = false;
            this.blnEditStatus = false;
        }

        /// <summary>
        /// 登録ボタン押下時の処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {
            // Cancel returns with the data still loaded, so the user can press 登録 again later.
            if (MessageBox.Show(strメッセージ顧客ＣＳＶ取込, strタイトル顧客ＣＳＶ取込, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) != DialogResult.OK)
                return;

            // The control writes no data itself; registration happens only through the host's
            // handler.
            if (this._登録処理 != null)     //呼び出し側でイベントを受けてくれてたら通知する
            {
                this._登録処理();
            }
        }

        /// <summary>
        /// 取込データより登録データを作成
        /// </summary>
        private void 顧客インポート登録データ作成()
        {
            // Clears the update table first, so repeated calls never accumulate duplicate rows.
            System.Data.DataRow rowNew;
            this.tmpDt顧客更新用.Clear();
            if (this.tmpDt顧客 == null)
                return;
            for (int intIndex = 0; intIndex < this.tmpDt顧客.Rows.Count; intIndex++)
            {
                rowNew = this.tmpDt顧客更新用.NewRow();
                // The " " column is always initialized to the string "false" for every row.
                rowNew[" "] = "false";
                rowNew["ユニーク名称"] = this.tmpDt顧客.Rows[intIndex]["ユニーク名称"];
                rowNew["管理番号"] = this.tmpDt顧客.Rows[intIndex]["管理番号"];
                rowNew["顧客表示名"] = this.tmpDt顧客.Rows[intIndex]["顧客表示名"];
                rowNew["顧客表示名カナ"] = this.tmpDt顧客.Rows[intIndex]["顧客表示名カナ"];
                rowNew["部署"] = this.tmpDt顧客.Rows[intIndex]["部署"];
                rowNew["担当者"] = this.tmpDt顧客.Rows[intIndex]["担当者"];
                rowNew["郵便番号１"] = this.tmpDt顧客.Rows[intIndex]["郵便番号１"];
                rowNew["郵便番号２"] = this.tmpDt顧客.Rows[intIndex]["郵便番号２"];
                rowNew["住所１"] = this.tmpDt顧客.Rows[intIndex]["住所１"];
                rowNew["住所２"] = this.tmpDt顧客.Rows[intIndex]["住所２"];
                rowNew["電話番号"] = this.tmpDt顧客.Rows[intIndex]["電話番号"];
                rowNew["連絡先電話番号"] = this.tmpDt顧客.Rows[intIndex]["連絡先電話番号"];
                rowNew["ＦＡＸ番号"] = this.tmpDt顧客.Rows[intIndex]["ＦＡＸ番号"];
                rowNew["メールアドレス"] = this.tmpDt顧客.Rows[intIndex]["メールアドレス"];
                rowNew["メモ"] = this.tmpDt顧客.Rows[intIndex]["メモ"];
                // Dates written with slashes are normalized to yyyyMMdd; dates without slashes
                // pass through unchanged.
                rowNew["入会年月日"] = 日付フォーマット変更(this.tmpDt顧客.Rows[intIndex]["入会年月日"].ToString());
                rowNew["初回入金予定年月日"] = 日付フォーマット変更(this.tmpDt顧客.Rows[intIndex]["初回入金予定年月日"].ToString());
                rowNew["退会年月日"] = 日付フォーマット変更(this.tmpDt顧客.Rows[intIndex]["退会年月日"].ToString());
                rowNew["最終入金予定年月日"] = 日付フォーマット変更(this.tmpDt顧客.Rows[intIndex]["最終入金予定年月日"].ToString());
                // Thousands separators are stripped from amounts, so "1,200" is stored as "1200".
                rowNew["月会費金額"] = this.tmpDt顧客.Rows[intIndex]["月会費金額"].ToString().Replace(",", string.Empty);
                rowNew["月会費入金日"] = this.tmpDt顧客.Rows[intIndex]["月会費入金日"];
                rowNew["年会費金額"] = this.tmpDt顧客.Rows[intIndex]["年会費金額"].ToString().Replace(",", string.Empty);
                rowNew["年会費入金月"] = this.tmpDt顧客.Rows[intIndex]["年会費入金月"];
                rowNew["年会費入金日"] = this.tmpDt顧客.Rows[intIndex]["年会費入金日"];
                rowNew["最終入金年月日"] = 日付フォーマット変更(this.tmpDt顧客.Rows[intIndex]["最終入金年月日"].ToString());
                rowNew["最終回金額"] = this.tmpDt顧客.Rows[intIndex]["最終回金額"].ToString().Replace(",", string.Empty);
                rowNew["前年未納金額"] = this.tmpDt顧客.Rows[intIndex]["前年未納金額"].ToString().Replace(",", string.Empty);
                rowNew["前年過誤納金額"] = this.tmpDt顧客.Rows[intIndex]["前年過誤納金額"].ToString().Replace(",", string.Empty);
                // The same nested monthly table object that was filled during loading is assigned
                // to the new row.
                rowNew["月別入金情報"] = (DtKokyakuTsukiNyukin)this.tmpDt顧客.Rows[intIndex]["月別入金情報"];
                rowNew["登録年月日"] = this.tmpDt顧客.Rows[intIndex]["登録年月日"].ToString();
                rowNew["更新年月日"] = this.tmpDt顧客.Rows[intIndex]["更新年月日"].ToString();
                this.tmpDt顧客更新用.Rows.Add(rowNew);

            }
        }

        /// <summary>
        /// Only strings containing '/' are parsed with the current culture and reformatted, e.g.
        /// "2024/1/5" becomes "20240105"; "20240105" and the empty string are returned as they are.
        /// </summary>
        private string 日付フォーマット変更(string str)
        {
            string strReturn = str;
            if (str.LastIndexOf('/') >= 0)
            {
                strReturn = DateTime.Parse(str).ToString("yyyyMMdd");
            }

            return strReturn;
        }
        
        /// <summary>
        /// 取込データより表示データを作成
        /// </summary>
        private void 顧客インポート表示データ作成()
        {
            // The display counterpart of 顧客インポート登録データ作成, turning stored values into
            // slash-separated dates and comma-grouped amounts.
            string sDate;
            System.Data.DataRow rowNew;
            this.tmpDt顧客表示用.Clear();
            if (this.tmpDt顧客 == null)
                return;
            for (int intIndex = 0; intIndex < this.tmpDt顧客.Rows.Count; intIndex++)
            {
                rowNew = this.tmpDt顧客表示用.NewRow();
                rowNew[" "] = "false";
                rowNew["ユニーク名称"] = this.tmpDt顧客.Rows[intIndex]["ユニーク名称"];
                rowNew["管理番号"] = this.tmpDt顧客.Rows[intIndex]["管理番号"];
                rowNew["顧客表示名"] = this.tmpDt顧客.Rows[intIndex]["顧客表示名"];
                rowNew["顧客表示名カナ"] = this.tmpDt顧客.Rows[intIndex]["顧客表示名カナ"];
                rowNew["部署"] = this.tmpDt顧客.Rows[intIndex]["部署"];
                rowNew["担当者"] = this.tmpDt顧客.Rows[intIndex]["担当者"];
                rowNew["郵便番号１"] = this.tmpDt顧客.Rows[intIndex]["郵便番号１"];
                rowNew["郵便番号２"] = this.tmpDt顧客.Rows[intIndex]["郵便番号２"];
                rowNew["住所１"] = this.tmpDt顧客.Rows[intIndex]["住所１"];
                rowNew["住所２"] = this.tmpDt顧客.Rows[intIndex]["住所２"];
                rowNew["電話番号"] = this.tmpDt顧客.Rows[intIndex]["電話番号"];
                rowNew["ＦＡＸ番号"] = this.tmpDt顧客.Rows[intIndex]["ＦＡＸ番号"];
                rowNew["メールアドレス"] = this.tmpDt顧客.Rows[intIndex]["メールアドレス"];
                rowNew["メモ"] = this.tmpDt顧客.Rows[intIndex]["メモ"];
                sDate = this.tmpDt顧客.Rows[intIndex]["入会年月日"].ToString();
                // Only exactly eight-character values are split, e.g. "20240115" becomes
                // "2024/01/15"; any other length is copied as it is.
                if (sDate.Length == 8)
                {
                    rowNew["入会年月日"] = sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2);
                }
                else
                {
                    rowNew["入会年月日"] = sDate; 
                }

                sDate = this.tmpDt顧客.Rows[intIndex]["初回入金予定年月日"].ToString();
                if (sDate.Length == 8)
                {
                    rowNew["初回入金予定年月日"] = sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2);
                }
                else
                {
                    rowNew["初回入金予定年月日"] = sDate; 
                }

                sDate = this.tmpDt顧客.Rows[intIndex]["退会年月日"].ToString();
                if (sDate.Length == 8)
                {
                    rowNew["退会年月日"] = sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2);
                }
                else
                {
                    rowNew["退会年月日"] = sDate; 
                }

                sDate = this.tmpDt顧客.Rows[intIndex]["最終入金予定年月日"].ToString();
                if (sDate.Length == 8)
                {
                    rowNew["最終入金予定年月日"] = sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2);
                }
                else
                {
                    rowNew["最終入金予定年月日"] = sDate; 
                }

                // PadLeft(1, '0') turns an empty amount into "0", so a blank shows as "0"; "1200"
                // shows as "1,200" with N0.
                rowNew["月会費金額"] = Convert.ToInt32(this.tmpDt顧客.Rows[intIndex]["月会費金額"].ToString().PadLeft(1, '0')).ToString("N0");
                
                sDate = this.tmpDt顧客.Rows[intIndex]["月会費入金日"].ToString();
                if (sDate.Length == 8)
                {
                    rowNew["月会費入金日"] = sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2);
                }
                else
                {
                    rowNew["月会費入金日"] = sDate;
                }

                rowNew["年会費金額"] = Convert.ToInt32(this.tmpDt顧客.Rows[intIndex]["年会費金額"].ToString().PadLeft(1, '0')).ToString("N0");
                rowNew["年会費入金月"] = this.tmpDt顧客.Rows[intIndex]["年会費入金月"];
                rowNew["年会費入金日"] = this.tmpDt顧客.Rows[intIndex]["年会費入金日"];

                sDate = this.tmpDt顧客.Rows[intIndex]["最終入金年月日"].ToString();
                if (sDate.Length == 8)
                {
                    rowNew["最終入金年月日"] = sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2);
                }
                else
                {
                    rowNew["最終入金年月日"] = sDate;
                }

                rowNew["最終回金額"] = Convert.ToInt32(this.tmpDt顧客.Rows[intIndex]["最終回金額"].ToString().PadLeft(1, '0')).ToString("N0");
                rowNew["前年未納金額"] = Convert.ToInt32(this.tmpDt顧客.Rows[intIndex]["前年未納金額"].ToString().PadLeft(1, '0')).ToString("N0");
                rowNew["前年過誤納金額"] = Convert.ToInt32(this.tmpDt顧客.Rows[intIndex]["前年過誤納金額"].ToString().PadLeft(1, '0')).ToString("N0");
                rowNew["月別入金情報"] = (DtKokyakuTsukiNyukin)this.tmpDt顧客.Rows[intIndex]["月別入金情報"];

                sDate = this.tmpDt顧客.Rows[intIndex]["登録年月日"].ToString();
                if (sDate.Length == 8)
                {
                    rowNew["登録年月日"] = sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2);
                }
                else
                {
                    rowNew["登録年月日"] = sDate;
                }

                sDate = this.tmpDt顧客.Rows[intIndex]["更新年月日"].ToString();
                if (sDate.Length == 8)
                {
                    rowNew["更新年月日"] = sDate.Substring(0, 4) + "/" + sDate.Substring(4, 2) + "/" + sDate.Substring(6, 2);
                }
                else
                {
                    rowNew["更新年月日"] = sDate;
                }

                this.tmpDt顧客表示用.Rows.Add(rowNew);

            }
        }
        
        /// <summary>
        /// 会員月別入金情報展開処理
        /// </summary>
        /// <param name="dt">顧客月別入金データ</param>
        /// <param name="rowIndex">処理行</param>
        private void 月別入金情報会員展開処理(DtKokyakuTsukiNyukin dt, int rowIndex)
        {
            // Fills the 12 monthly rows with the monthly fee (金額１/年月日１) and the annual fee
            // (金額２/年月日２) for the months where the customer's payment period overlaps the work
            // period. All dates are compared as yyyyMMdd strings.
            string strShoriDateFrom = string.Empty;                 //事務所情報に登録されている作業有効期間（処理年月）
            string strShoriDateTo = string.Empty;
            string strNyukinYoteiDate1 = ((DataTable)tmpDt顧客).Rows[rowIndex]["初回入金予定年月日"].ToString();     //入金予定年月日１（初回入金予定年月日）
            string strNyukinYoteiDate2 = ((DataTable)tmpDt顧客).Rows[rowIndex]["最終入金予定年月日"].ToString();     //入金予定年月日２（最終入金予定年月日）
            string ss = "99";
            string kk = "99";
            string tt = "99";
            string sKingaku = "0";
            string kKingaku = "0";
            string sLastKingaku = string.Empty;                     //最終回金額
            string ss2 = string.Empty;
            int iFrom = 0;
            int diFrom = 0;
            int iTo = 0;
            int diTo = 0;
            int i = 0;
            string sDayEnd = string.Empty;
            string YDtFrom;
            string YDtTo;
            bool 年会費判定 = false;
            bool 月会費判定 = false;

            // Any table without exactly 12 rows is left untouched, because row index n stands for
            // calendar month n+1.
            if (((DataTable)dt).Rows.Count != 12)   //データ不正エラー
            {
                return;
            }
            // Without a work period there is no year to assign, so nothing is expanded.
            if (this.dTable作業有効 == null || ((DataTable)this.dTable作業有効).Rows.Count <= 0)   //事務所情報より作業有効期間を取得できないとき
            {
                return;
            }
            // Each row gets the year of 処理開始年月 plus its month, e.g. start "202404" gives "202401"
            // through "202412".
            for (int i2 = 0; i2 < ((DataTable)dt).Rows.Count; i2++)
            {
                ((DataTable)dt).Rows[i2]["処理年月"] = ((DataTable)this.dTable作業有効).Rows[0]["処理開始年月"].ToString().Substring(0, 4) + (i2 + 1).ToString().PadLeft(2, '0');
            }
            // Start "202404" and end "202503" become "20240401" and "20250331"; appending "31"
            // puts the end after every real day of that month.
            strShoriDateFrom = ((DataTable)this.dTable作業有効).Rows[0]["処理開始年月"].ToString() + "01";
            strShoriDateTo = ((DataTable)this.dTable作業有効).Rows[0]["処理終了年月"].ToString() + "31";
            // A blank first date becomes "000000", which sorts before any real date, so the
            // work-start branch below is always taken for it.
            if (strNyukinYoteiDate1.Equals(string.Empty))
            {
                strNyukinYoteiDate1 = "000000";
            }
            // A blank last date becomes "999999", which sorts after any real date, so the work-end
            // branch below is always taken for it.
            if (strNyukinYoteiDate2.Equals(string.Empty))
            {
                strNyukinYoteiDate2 = "999999";

            }
            else if (!String.IsNullOrEmpty(this.tmpDt顧客.Rows[rowIndex]["月会費金額"].ToString()))
            {
                // The special final amount is used only when both a last payment date and a
                // monthly fee are present.
                sLastKingaku = this.tmpDt顧客.Rows[rowIndex]["最終回金額"].ToString();
            }
            // The monthly fee counts only when both amount and day are non-blank; otherwise ss
            // stays "99".
            if (!this.tmpDt顧客.Rows[rowIndex]["月会費金額"].ToString().Trim().Equals(string.Empty) && !this.tmpDt顧客.Rows[rowIndex]["月会費入金日"].ToString().Trim().Equals(string.Empty))
            {
                sKingaku = this.tmpDt顧客.Rows[rowIndex]["月会費金額"].ToString();
                ss = this.tmpDt顧客.Rows[rowIndex]["月会費入金日"].ToString().PadLeft(2, '0');   //０詰め（２桁対応）した入金日を保持
                月会費判定 = true;     //月会費情報が存在するとき
            }
            // The annual fee needs amount, month and day all non-blank; i holds its month number,
            // so its row index is i-1.
            if (!this.tmpDt顧客.Rows[rowIndex]["年会費金額"].ToString().Trim().Equals(string.Empty) && !this.tmpDt顧客.Rows[rowIndex]["年会費入金月"].ToString().Trim().Equals(string.Empty) && !this.tmpDt顧客.Rows[rowIndex]["年会費入金日"].ToString().Trim().Equals(string.Empty))
            {
                kKingaku = this.tmpDt顧客.Rows[rowIndex]["年会費金額"].ToString();
                kk = this.tmpDt顧客.Rows[rowIndex]["年会費入金月"].ToString().PadLeft(2, '0');  //０詰め（２桁対応）した入金月を保持
                tt = this.tmpDt顧客.Rows[rowIndex]["年会費入金日"].ToString().PadLeft(2, '0');   //０詰め（２桁対応）した入金日を保持
                i = Convert.ToInt32(kk);
                年会費判定 = true;   //年会費情報が存在するとき
            }
            // Nothing is changed when there is neither a monthly fee nor an annual fee.
            if (年会費判定.Equals(false) && 月会費判定.Equals(false))	//入金予定情報がない場合は展開しない
            {
                return;
            }

            // A customer whose last payment date is before the work start gets no schedule at all.
            if (strShoriDateFrom.CompareTo(strNyukinYoteiDate2) > 0)	//作業開始日が顧客最終入金日より大きい場合は展開しない
            {
                return;
            }
            // When payments began before the work period, the range starts on the 1st of the
            // work-start month; otherwise it starts on the customer's first payment date.
            if (strShoriDateFrom.CompareTo(strNyukinYoteiDate1) > 0)	//作業開始日が顧客初回入金日より大きい場合、作業開始日以降のすべての期間を入金予定として作成する
            {
                iFrom = Convert.ToInt32(strShoriDateFrom.Substring(4, 2));
                ss2 = "01";
                diFrom = Convert.ToInt32(ss2);
                YDtFrom = strShoriDateFrom.Substring(4, 2) + ss2;
            }
            else
            {
                iFrom = Convert.ToInt32(strNyukinYoteiDate1.Substring(4, 2));
                diFrom = Convert.ToInt32(strNyukinYoteiDate1.Substring(6, 2));
                YDtFrom = strNyukinYoteiDate1.Substring(4, 2) + strNyukinYoteiDate1.Substring(6, 2);
            }

            // When payments continue past the work period, the range ends on the last real day of
            // the work-end month, e.g. 2024-02 gives day 29.
            if (strShoriDateTo.CompareTo(strNyukinYoteiDate2) < 0)	//作業終了日が顧客最終入金日より小さい場合、作業終了日を作業期間の終了月日とする
            {
                iTo = Convert.ToInt32(strShoriDateTo.Substring(4, 2));
                int pDaysInMonth = DateTime.DaysInMonth(Convert.ToInt32(strShoriDateTo.Substring(0, 4)), Convert.ToInt32(strShoriDateTo.Substring(4, 2)));
                sDayEnd = pDaysInMonth.ToString().PadLeft(2, '0');
                diTo = Convert.ToInt32(sDayEnd);
                YDtTo = strShoriDateTo.Substring(4, 2) + sDayEnd;	//作業終了月日
            }
            else
            {
                // Otherwise the range ends on the customer's last payment month and day.
                iTo = Convert.ToInt32(strNyukinYoteiDate2.Substring(4, 2));
                diTo = Convert.ToInt32(strNyukinYoteiDate2.Substring(6, 2));
                YDtTo = strNyukinYoteiDate2.Substring(4, 2) + strNyukinYoteiDate2.Substring(6, 2);
            }

            // The annual fee is kept only if its MMdd falls inside the From–To MMdd window, e.g.
            // "0610" is kept within "0115"–"1231".
            if (年会費判定.Equals(true))					//年会費情報のあるとき
            {
                if (YDtFrom.CompareTo(kk + tt) <= 0 && YDtTo.CompareTo(kk + tt) >= 0)	//作業期間に年会費情報があるとき、年会費情報を保持
                {
                    年会費判定 = true;
                }
                else
                {
                    年会費判定 = false;
                }
            }

            // A month is outside the range if it lies before iFrom or after iTo, if it is the
            // first month and the range starts after the pay day, or if it is the last month and
            // the range ends before the pay day.
            for (int intIndex = 0; intIndex < ((DataTable)dt).Rows.Count; intIndex++)
            {
                //表示期間外、かつ、入金予定の金額が入力されていないとき、入金予定年月日、入金予定金額及び取得情報判別区分を空白とする
                if (iFrom > iTo || intIndex < iFrom - 1 || intIndex > iTo - 1 || (intIndex == iFrom - 1 && diFrom > Convert.ToInt32(ss)) || (intIndex == iTo - 1 && diTo < Convert.ToInt32(ss)))
                {
                    // Only rows whose 区分 is "0" or empty are cleared, so rows carrying any other
                    // 区分 keep their values. 区分 itself is blanked only when 金額３ is empty.
                    if (((DataTable)dt).Rows[intIndex]["入金予定業態区分"].Equals("0") || ((DataTable)dt).Rows[intIndex]["入金予定業態区分"].Equals(string.Empty))	//表示期間外かつ取得情報判別区分が０又は空白なら業態区分を空白にする
                    {
                        ((DataTable)dt).Rows[intIndex]["入金予定金額１"] = string.Empty;
                        ((DataTable)dt).Rows[intIndex]["入金予定年月日１"] = string.Empty;

                        if (((DataTable)dt).Rows[intIndex]["入金予定金額３"].Equals(string.Empty))
                        {
                            ((DataTable)dt).Rows[intIndex]["入金予定業態区分"] = string.Empty;
                        }
                    }
                }
                else if ((((DataTable)dt).Rows[intIndex]["入金予定業態区分"].Equals(string.Empty)) || (((DataTable)dt).Rows[intIndex]["入金予定業態区分"].Equals("0")))	//表示期間内かつ入金予定業態区分が０又は空白
                {
                    // With a monthly fee, the 区分 is set to "0" and the due date is placed in that
                    // row's 処理年月.
                    if (月会費判定.Equals(true))					//月会費情報のある時
                    {
                        ((DataTable)dt).Rows[intIndex]["入金予定業態区分"] = "0";                           //業態区分に０（会費）を入力

                        string tempDD = string.Empty;										//作業期間の月末をとるための変数
                        // The pay day is capped at the month's length using two-digit string
                        // comparison, e.g. 処理年月 "202402" with ss "31" gives "20240229".
                        int pTempDD = DateTime.DaysInMonth(Convert.ToInt32(((DataTable)dt).Rows[intIndex]["処理年月"].ToString().Substring(0, 4)), Convert.ToInt32(((DataTable)dt).Rows[intIndex]["処理年月"].ToString().Substring(4, 2)));
                        tempDD = pTempDD.ToString().PadLeft(2, '0');
                        if (tempDD.CompareTo(ss) < 0)	//処理年月の日数が月別入金情報の入金日より小さいとき（来年来月のため２月３１日対応）
                        {
                            //月別入金情報処理年月の日数を月別入金情報にセットする
                            ((DataTable)dt).Rows[intIndex]["入金予定年月日１"] = ((DataTable)dt).Rows[intIndex]["処理年月"].ToString() + tempDD;
                        }
                        else	//処理年月の日数が月別入金情報の入金日より大きいとき
                        {
                            ((DataTable)dt).Rows[intIndex]["入金予定年月日１"] = ((DataTable)dt).Rows[intIndex]["処理年月"].ToString() + ss;    //月別入金情報に月会費入金日及び入金月を編集する
                        }
                        // Without a final amount, each in-range month gets the regular monthly
                        // fee.
                        if (string.IsNullOrEmpty(sLastKingaku))
                        {
                            ((DataTable)dt).Rows[intIndex]["入金予定金額１"] = sKingaku;
                        }
                        //最終入金年月日情報に最終回金額が存在し、前月情報に月別入金情報金額が存在する場合、
                        //最終入金年月日の月別入金情報の金額を最終入金額にし前月の金額を月会費金額にする
                        else
                        {
                            ((DataTable)dt).Rows[intIndex]["入金予定金額１"] = sLastKingaku;

                            // Each month first takes the final amount and then resets the previous
                            // month to the regular fee. With months 4–6 in range, only month 6
                            // keeps the final amount.
                            if (intIndex != 0 && !string.IsNullOrEmpty(((DataTable)dt).Rows[intIndex - 1]["入金予定金額１"].ToString()))
                            {
                                ((DataTable)dt).Rows[intIndex - 1]["入金予定金額１"] = sKingaku;
                            }
                        }
                    }
                    else
                    {
                        // Without a monthly fee, in-range rows lose their monthly date and amount,
                        // and 区分 is blanked when 金額３ is empty.
                        if (((DataTable)dt).Rows[intIndex]["入金予定金額３"].Equals(string.Empty))
                        {
                            ((DataTable)dt).Rows[intIndex]["入金予定業態区分"] = string.Empty;
                        }
                        ((DataTable)dt).Rows[intIndex]["入金予定年月日１"] = string.Empty;
                        ((DataTable)dt).Rows[intIndex]["入金予定金額１"] = string.Empty;
                    }
                }

                //年会費情報がある時、年会費情報の編集を行う
                if (年会費判定.Equals(true) && intIndex == i - 1)
                {
                    // Only the row for the annual month (index i-1) gets the annual fee; every
                    // other row has 年月日２ and 金額２ cleared.
                    sDayEnd = string.Empty;
                    ((DataTable)dt).Rows[intIndex]["入金予定業態区分"] = "0";                           //業態区分に０（会費）を入力

                    int pSdate = DateTime.DaysInMonth(Convert.ToInt32(((DataTable)dt).Rows[intIndex]["処理年月"].ToString().Substring(0, 4)), Convert.ToInt32(((DataTable)dt).Rows[intIndex]["処理年月"].ToString().Substring(4, 2)));
                    sDayEnd = pSdate.ToString().PadLeft(2, '0');
                    // The annual pay day is capped at the month's length in the same way as the
                    // monthly day.
                    if (sDayEnd.CompareTo(tt) < 0)	//処理年月の日数が月別入金情報の入金日より小さいときの
                    {
                        //月別入金情報に処理年月の日数を月別入金情報にセットする
                        ((DataTable)dt).Rows[intIndex]["入金予定年月日２"] = ((DataTable)dt).Rows[intIndex]["処理年月"].ToString() + sDayEnd;
                    }
                    else	//処理年月の日数が月別入金情報の入金日より大きいとき
                    {
                        ((DataTable)dt).Rows[intIndex]["入金予定年月日２"] = ((DataTable)dt).Rows[intIndex]["処理年月"].ToString() + tt;    //年会費入金日及び入金月を編集
                    }
                    ((DataTable)dt).Rows[intIndex]["入金予定金額２"] = kKingaku;
                }
                else
                {
                    ((DataTable)dt).Rows[intIndex]["入金予定年月日２"] = string.Empty;
                    ((DataTable)dt).Rows[intIndex]["入金予定金額２"] = string.Empty;
                }
            }
        }

        /// <summary>
        /// Exposes blnEditStatus read-only; it is true only while an error-free load with rows is
        /// shown.
        /// </summary>
        [Browsable(false), Description("出金仕訳画面の編集状態を返します。")]
        public bool editingStatus
        {
            get
            {
                return this.blnEditStatus;
            }
        }
        /// <summary>
        /// Set by btnCSV_Click and reset by 顧客ＣＳＶデータ解放, always together with the 登録 button's
        /// Enabled state.
        /// </summary>
        private bool blnEditStatus;

        /// <summary>
        /// Must be called before opening a CSV, because the monthly expansion reads this table
        /// during loading and does nothing without it.
        /// </summary>
        public void setDtSagyouYukouKikan(Utility.DtSagyouYukouKikan dt)
        {
            this.dTable作業有効 = dt;
        
        }

        /// <summary>
        /// Opens the help form non-modally with the call kind for this import screen, so the user
        /// can keep working in the control.
        /// </summary>
        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            formHelp.FormHelp f = new formHelp.FormHelp();
            f.dialogCallStatus = (int)formHelp.FormHelp.CallKind.impKokyaku;
            f.Show();
        }
    }
}
