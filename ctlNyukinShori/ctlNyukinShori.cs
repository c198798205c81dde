/*
 * A Windows Forms user control that lists customers with outstanding payments and records checked
 * rows as actual payments in their customer data. A search builds a DtNyukinShori table from the
 * customer table and from planned and actual payment tables derived from it. It formats and sorts
 * the rows, binds them to the grid and keeps a copy. That copy is the baseline for highlighting
 * edited cells and for the editingStatus property. Registration writes each checked row into the
 * first free of three payment slots in the matching month of that customer's nested monthly table,
 * saves all customers once, repeats the search and raises 登録Click. setdt顧客 must be called before
 * searching, registering or validating dates, because all three read the customer table it stores.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using dgvCalendarColumn;
using Utility;
using formHelp;

namespace ctlNyukinShori
{
    /// <summary>
    /// The host supplies customer data through setdt顧客, can poll editingStatus before leaving the
    /// screen, and is told through 登録Click when a registration pass ends.
    /// </summary>
    public class ctlNyukinShori : UserControl
    {
        private const string str入金実績登録タイトル = "入金実績登録";
        /// <summary>
        /// Shown when the month row already holds amounts in all three slots; the customer display
        /// name and the amount are put in front of it.
        /// </summary>
        private const string str入金実績登録メッセージ = "円の実績登録はできません。\n入金情報画面で実績登録を確認してください";
        /// <summary>
        /// Invoked with no arguments at the end of the register handler.
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;

        /// <summary>
        /// Shown when rows were checked but none of them could be written, for example when no
        /// customer matched a row's unique name.
        /// </summary>
        private const string str登録処理実行完了メッセージ = "実績登録をしませんでした。\n登録処理の前にユニーク名称の変更、\n該当する顧客情報が削除された可能性があります。\n顧客情報や入金情報を確認してください。";
        /// <summary>
        /// Set as the cell error text of the payment date column when its year differs from the
        /// working year.
        /// </summary>
        private const string str入金実績登録登録エラー_年 = "指定の入金日は作業有効期間内ではありません。\n   入金日と作業有効期間を同年に指定してください";
        private const string str入金実績登録お知らせメッセージ = "登録する行には、チェックボックスにチェックをしてください";
        private const string str入金実績登録入力エラーメッセージ = "登録行に入力エラーが存在します。\n修正してください。";
        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "入金実績を登録しました";
        private const string str登録完了エラー有メッセージ = "入金実績を登録しました。\n一部登録ができなかったものがありますので、\n顧客情報や入金情報を確認してください。";

        private Utility.DtShiwakeKouza dt入金口座 = new Utility.DtShiwakeKouza();      //入金口座情報
        /// <summary>
        /// Shared with the host by reference: registration writes payment slots, last payment date
        /// and update time straight into these rows and then saves this same table.
        /// </summary>
        private Utility.DtKokyaku dt顧客;                                         //顧客情報
        /// <summary>
        /// Null before the first search and after Initialize, emptied by the clear button, and
        /// otherwise the bound table as it was right after the last search.
        /// </summary>
        private System.Data.DataTable copyDataTable;   //顧客情報のコピー

        //編集状態のフラグ値
        private bool blnEditStatus;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lbl検索入金予定年月日範囲;
        private System.Windows.Forms.DateTimePicker dtp検索入金予定年月日終了;
        private System.Windows.Forms.DateTimePicker dtp検索入金予定年月日開始;
        private System.Windows.Forms.TextBox txb検索顧客名カナ;
        private System.Windows.Forms.Button btn検索;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmb入金口座;
        private System.Windows.Forms.DateTimePicker dtp入金日;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.Button btnクリア;
        private Utility.DataGridViewNyukinshori dgv入金口座;
        private System.Windows.Forms.Label lbl顧客名カナ;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.CheckBox ckb検索入金予定日;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnヘルプ;

        /// <summary>入金処理画面の編集状態を返します。</summary>
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description("入金処理画面の編集状態を返します。")]
        public bool editingStatus
        {
            get
            {
                // Recomputed on every read; with no search result or an empty copy, the screen is
                // reported as unedited.
                blnEditStatus = false;

                //保存した表示内容とグリッドの内容を行ごとに比較する
                if (copyDataTable != null && copyDataTable.Rows.Count > 0)
                {
                    // The column named by a single space is the check box column; a difference in
                    // check state, date, amount or description marks the screen as edited, and the
                    // loop stops at the first difference.
                    for (int inti = 0; inti < copyDataTable.Rows.Count; inti++)
                    {
                        // The compare copy and the grid are matched by row index, so any
                        // re-sorting of the grid by the user makes rows line up wrongly.
                        if (copyDataTable.Rows[inti][" "].ToString() != this.dgv入金口座.Rows[inti].Cells[" "].Value.ToString())
                        {
                            blnEditStatus = true;
                            break;
                        }
                        // These three checks compare the values as text, so boxed values that are
                        // equal do not report a change.
                        if (Convert.ToString(copyDataTable.Rows[inti]["入金実績日"]) != Convert.ToString(this.dgv入金口座.Rows[inti].Cells["入金実績日"].Value))
                        {
                            blnEditStatus = true;
                            break;
                        }
                        if (Convert.ToString(copyDataTable.Rows[inti]["未納金合計"]) != Convert.ToString(this.dgv入金口座.Rows[inti].Cells["未納金合計"].Value))
                        {
                            blnEditStatus = true;
                            break;
                        }
                        if (Convert.ToString(copyDataTable.Rows[inti]["摘要"]) != Convert.ToString(this.dgv入金口座.Rows[inti].Cells["摘要"].Value))
                        {
                            blnEditStatus = true;
                            break;
                        }
                    }
                }
                return blnEditStatus;
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ctlNyukinShori()
        {
            // The child controls must exist before InitializeForm sets their default values.
            InitializeComponent();
            InitializeForm();

            //空のDataTableをdgv入金口座に表示
            DtNyukinShori dt = new DtNyukinShori();
            // Binding an empty table first gives the grid its columns, so Setdgv can find the
            // 入金実績日 column it replaces.
            this.dgv入金口座.DataSource = dt;
            Setdgv();
        }

        /// <summary>
        /// 画面を初期化します
        /// </summary>
        public void Initialize()
        {
            // Returns the screen to an empty grid with default search values and a reloaded
            // account list. Setting copyDataTable to null makes editingStatus read false and makes
            // date changes do nothing until the next search.
            try
            {
                //空のDataTableをdgv入金口座に表示
                DtNyukinShori dt = new DtNyukinShori();
                this.dgv入金口座.DataSource = dt;

                //入金予定年月日の初期値を指定
                dtp検索入金予定年月日開始.Value = DateTime.Parse(DateTime.Today.Year.ToString() + "/" + DateTime.Today.Month.ToString() + "/01");
                // Setting Checked can raise CheckedChanged, which enables both range pickers.
                ckb検索入金予定日.Checked = true;

                //現預金口座の選択肢をセットする
                setコンボボックスリスト作成();

                //入力グリッドを表示していないので、編集チェック用の変数はクリア
                copyDataTable = null;

                //各ボタンの制御
                set画面制御();
            }
            catch (System.Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// フォーム初期化処理
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                //入金予定年月日の初期値を指定
                dtp検索入金予定年月日開始.Value = DateTime.Parse(DateTime.Today.Year.ToString() + "/" + DateTime.Today.Month.ToString() + "/01");
                ckb検索入金予定日.Checked = true;

                //現預金口座の選択肢をセットする
                setコンボボックスリスト作成();

                //各ボタンの制御
                set画面制御();
            }
            catch (System.Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// 顧客情報をセットします
        /// </summary>
        /// <param name="dt"></param>
        public void setdt顧客(Utility.DtKokyaku dt)
        {
            // The reference is stored, not copied, so later edits by registration are visible to
            // the caller's table.
            this.dt顧客 = dt;
        }

        /// <summary>
        /// 検索開始ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn検索_Click(object sender, EventArgs e)
        {
            search該当顧客データ();
        }

        //----------------------------------------------------
        /// <summary>
        /// 該当する顧客のみを表示する処理
        /// </summary>
        //----------------------------------------------------
        public void search該当顧客データ()
        {
            // The start bound is always "0" so every due date up to the end bound is included;
            // unticked, the end bound is today.
            string str検索入金予定日_開始 = "0";
            // The end bound is passed as eight-digit yyyyMMdd text.
            string str検索入金予定日_終了 = "";
            string str檢索顧客名カナ = "";
            // The chosen payment date is passed in so each row starts with it as its actual
            // payment date.
            string str検索入金日 = dtp入金日.Value.ToString("yyyy/MM/dd");
            // Receives the parsed amount for each row in the formatting loop below.
            int intGokei = 0;

            // When ticked, the end bound comes from the end picker.
            if (this.ckb検索入金予定日.Checked)
            {
                str検索入金予定日_開始 = "0";
                str検索入金予定日_終了 = this.dtp検索入金予定年月日終了.Value.ToString("yyyyMMdd");
            }
            else
            {
                str検索入金予定日_開始 = "0";
                str検索入金予定日_終了 = System.DateTime.Today.ToString("yyyyMMdd");
            }

            str檢索顧客名カナ = this.txb検索顧客名カナ.Text.Trim();

            // The planned and actual payment tables are both derived from the same customer table.
            // Together with the bounds, the kana text and the payment date, they are handed to the
            // DtNyukinShori constructor, which builds the rows.
            DtNyukinYotei dt入金予定 = new DtNyukinYotei(this.dt顧客);
            DtNyukinJisseki dt入金実績 = new DtNyukinJisseki(this.dt顧客);
            //入金処理に入力可能な顧客全部をいったん格納する
            DtNyukinShori dt入金処理 = new DtNyukinShori(this.dt顧客, dt入金予定, dt入金実績, str検索入金予定日_開始, str検索入金予定日_終了, str檢索顧客名カナ, str検索入金日);

            //整形
            for (int intGyo = 0; intGyo < dt入金処理.Rows.Count; intGyo++)
            {
                // Amounts are reformatted with thousand separators, for example 1234567 becomes
                // "1,234,567"; values that do not parse as Int32 are left as they are.
                if (Int32.TryParse(dt入金処理.Rows[intGyo]["未納金合計"].ToString(), out intGokei))
                {
                    // A zero amount still shows as "0" because the format ends in 0, and -1500
                    // becomes "-1,500".
                    dt入金処理.Rows[intGyo]["未納金合計"] = string.Format("{0:##,###,##0}", intGokei);
                }
            }

            // Rows are copied in sorted order into a new table because the grid binds to a table,
            // not to the selected array.
            System.Data.DataRow[] drRowsArrayWork = dt入金処理.Select("", "管理番号 asc, 顧客表示名カナ asc");

            //並べ替えた行で表示用のDataTableを作成する
            DtNyukinShori serDt節 = new DtNyukinShori();
            // ImportRow copies each sorted row with its values into the new table, which has the
            // same DtNyukinShori layout.
            foreach (System.Data.DataRow WorkRow in drRowsArrayWork)
            {
                serDt節.ImportRow(WorkRow);
            }

            // Rebinding regenerates the grid columns, so Setdgv must follow to restore the
            // calendar column.
            this.dgv入金口座.DataSource = serDt節;
            Setdgv();

            // The copy is the baseline that change highlighting and the edit status compare
            // against, so it must be taken after formatting and sorting.
            copyDataTable = serDt節.Copy();

            //各ボタンの制御
            set画面制御();
        }


        /// <summary>
        /// 画面のグリッドを再描画
        /// </summary>
        private void Setdgv()
        {
            try
            {
                // The calendar column must be swapped in after each rebind, since the grid
                // regenerates the plain column from the new data source.
                setdgv入金口座カレンダーカラム();
                // Runs after the column swap so that it sees the final set of columns.
                this.dgv入金口座.InitView();
            }
            catch (System.Exception e)
            {
                throw (e);
            }
        }

        /// <summary>
        /// 入金の確認が出来たデータを入金処理するメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {
            try
            {
                // The three flags together choose one of four closing messages: all written,
                // written with failures, checked but none written, or nothing checked.
                bool blnDataExistFlg = false;       //チェックされた行が存在する
                bool blnKMHDataExistFlg = false;    //実績登録ができた行が存在する
                bool blnRegistrationErrFlg = false; //実績登録ができなかった行が存在する

                //入力エラーチェック
                //入力エラーのチェックは、入金の確認にチェックされた行のみにかける
                string str口座情報;
                string[] str口座;
                // Reset per checked row; it becomes 2 only when a payment slot was filled for that
                // row.
                int errFlg = 0;      //0は実績未登録、2は実績登録済

                DtKokyakuTsukiNyukin dt月間入金KKM;
                string strKKM;

                // The selected item text has the form "勘定科目／補助科目", as built by setコンボボックスリスト作成.
                // For example, "X／Y" splits into "X" and "Y", and an empty text gives a single
                // part.
                str口座情報 = this.cmb入金口座.Text;
                str口座 = str口座情報.Split('／');

                // Checked before the account so that an empty grid never shows the account
                // message.
                if (this.dgv入金口座 == null || this.dgv入金口座.Rows.Count == 0)
                {
                    // Returns silently when the grid has no rows, so no message is shown and the
                    // 登録Click event is not raised.
                    return;
                }

                //現預金口座が選択されていない場合は登録しない
                if (str口座.Length < 2)
                {
                    MessageBox.Show("現預金口座を選択してください", str入金実績登録タイトル, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                //エラーチェック
                for (int intRow = 0; intRow < dgv入金口座.Rows.Count; intRow++)
                {
                    // A first pass over all checked rows: any error text on the amount,
                    // description or date blocks the whole registration before anything is
                    // written.
                    if (dgv入金口座.Rows[intRow].Cells[" "].Value.Equals(true))
                    {
                        //入力値エラーチェック
                        if (dgv入金口座.Rows[intRow].Cells["未納金合計"].ErrorText != "" ||
                                dgv入金口座.Rows[intRow].Cells["摘要"].ErrorText != "" ||
                                dgv入金口座.Rows[intRow].Cells["入金実績日"].ErrorText != "")
                        {
                            // The whole registration stops here, and no row is written.
                            MessageBox.Show(str入金実績登録入力エラーメッセージ, str入金実績登録タイトル, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                    }
                }

                // A second pass writes the checked rows; rows without a tick are skipped.
                for (int intRow = 0; intRow < dgv入金口座.Rows.Count; intRow++)
                {
                    if (dgv入金口座.Rows[intRow].Cells[" "].Value.Equals(true))
                    {
                        blnDataExistFlg = true;

                        // errFlg stays 0 when no customer matches the grid's unique name or no
                        // month row matches the payment month; the row is then counted as failed.
                        errFlg = 0;     //行の初期化
                                        //登録処理
                        for (int jj = 0; jj < dt顧客.Rows.Count; jj++)
                        {
                            //顧客データ中の顧客ユニーク名称と同じものがチェックされているかどうか
                            if (dt顧客.Rows[jj]["ユニーク名称"].ToString() == dgv入金口座.Rows[intRow].Cells["ユニーク名称"].Value.ToString())
                            {
                                //月間入金クラスに合致するものを探す。
                                dt月間入金KKM = (DtKokyakuTsukiNyukin)dt顧客.Rows[jj][dt顧客.Columns.Count - 3];
                                // The grid date text is parsed and reduced to six-digit year and
                                // month, and it must equal the 処理年月 text exactly. Only the first
                                // matching month is used because of the break after the write.
                                for (int intNengetsu = 0; intNengetsu < dt月間入金KKM.Rows.Count; intNengetsu++)
                                {
                                    //入金日の年月データのみで合否判断をしている（＝入金処理は入金年月単位）
                                    if (dt月間入金KKM.Rows[intNengetsu]["処理年月"].ToString() == System.DateTime.Parse(dgv入金口座.Rows[intRow].Cells["入金実績日"].Value.ToString()).ToString("yyyyMM"))
                                    {
                                        // Slots fill in order 1, 2, 3 and a slot counts as free
                                        // only when its amount is empty; the first free slot takes
                                        // the date without slashes, the amount without commas, the
                                        // business type, both account parts and the description.
                                        if (dt月間入金KKM.Rows[intNengetsu]["入金額１"].ToString() == "")     // 
                                        {
                                            //１件目の入金欄が空白ならば１件目に登録する
                                            dt月間入金KKM.Rows[intNengetsu]["入金年月日１"] = dgv入金口座.Rows[intRow].Cells["入金実績日"].Value.ToString().Replace("/", "");
                                            // Separators added for display are removed before
                                            // storing; for example, "1,234,567" is stored as
                                            // "1234567".
                                            dt月間入金KKM.Rows[intNengetsu]["入金額１"] = dgv入金口座.Rows[intRow].Cells["未納金合計"].Value.ToString().Replace(",", "");
                                            dt月間入金KKM.Rows[intNengetsu]["入金業態区分１"] = dgv入金口座.Rows[intRow].Cells["業態区分"].Value.ToString();
                                            // The account text was split on the full-width slash,
                                            // so this assumes the combo item was built as
                                            // "勘定科目／補助科目"; text without both parts is
                                            // rejected before the rows are processed.
                                            dt月間入金KKM.Rows[intNengetsu]["入金口座勘定科目１"] = str口座[0];
                                            // Only the first two parts of the split account text
                                            // are used.
                                            dt月間入金KKM.Rows[intNengetsu]["入金口座補助科目１"] = str口座[1];
                                            dt月間入金KKM.Rows[intNengetsu]["入金仕訳摘要１"] = dgv入金口座.Rows[intRow].Cells["摘要"].Value.ToString();
                                            // Any single successful write is enough to trigger the
                                            // save and re-search after the loop.
                                            blnKMHDataExistFlg = true;      //実績登録ができたと見なす伏線
                                            errFlg = 2;//出来ない場合は無処理
                                        }
                                        else if (dt月間入金KKM.Rows[intNengetsu]["入金額２"].ToString() == "")
                                        {
                                            //２件目の入金欄が空白ならば
                                            dt月間入金KKM.Rows[intNengetsu]["入金年月日２"] = dgv入金口座.Rows[intRow].Cells["入金実績日"].Value.ToString().Replace("/", "");
                                            dt月間入金KKM.Rows[intNengetsu]["入金額２"] = dgv入金口座.Rows[intRow].Cells["未納金合計"].Value.ToString().Replace(",", "");
                                            dt月間入金KKM.Rows[intNengetsu]["入金業態区分２"] = dgv入金口座.Rows[intRow].Cells["業態区分"].Value.ToString();
                                            dt月間入金KKM.Rows[intNengetsu]["入金口座勘定科目２"] = str口座[0];
                                            dt月間入金KKM.Rows[intNengetsu]["入金口座補助科目２"] = str口座[1];
                                            dt月間入金KKM.Rows[intNengetsu]["入金仕訳摘要２"] = dgv入金口座.Rows[intRow].Cells["摘要"].Value.ToString();
                                            blnKMHDataExistFlg = true;      //実績登録ができたと見なす伏線
                                            errFlg = 2;//出来ない場合は無処理
                                        }
                                        else if (dt月間入金KKM.Rows[intNengetsu]["入金額３"].ToString() == "")
                                        {
                                            //３件目の入金欄が空白ならば
                                            dt月間入金KKM.Rows[intNengetsu]["入金年月日３"] = dgv入金口座.Rows[intRow].Cells["入金実績日"].Value.ToString().Replace("/", "");
                                            dt月間入金KKM.Rows[intNengetsu]["入金額３"] = dgv入金口座.Rows[intRow].Cells["未納金合計"].Value.ToString().Replace(",", "");
                                            dt月間入金KKM.Rows[intNengetsu]["入金業態区分３"] = dgv入金口座.Rows[intRow].Cells["業態区分"].Value.ToString();
                                            dt月間入金KKM.Rows[intNengetsu]["入金口座勘定科目３"] = str口座[0];
                                            dt月間入金KKM.Rows[intNengetsu]["入金口座補助科目３"] = str口座[1];
                                            dt月間入金KKM.Rows[intNengetsu]["入金仕訳摘要３"] = dgv入金口座.Rows[intRow].Cells["摘要"].Value.ToString();
                                            blnKMHDataExistFlg = true;      //実績登録ができたと見なす伏線
                                            errFlg = 2;//出来ない場合は無処理
                                        }
                                        else
                                        {
                                            //エラーメッセージ
                                            strKKM = dgv入金口座.Rows[intRow].Cells["顧客表示名"].Value.ToString();
                                            string ffKKM = dgv入金口座.Rows[intRow].Cells["業態区分"].Value.ToString();
                                            string ggKKM = dgv入金口座.Rows[intRow].Cells["未納金合計"].Value.ToString();
                                            strKKM = "顧客：" + strKKM + "に対する" + ggKKM + str入金実績登録メッセージ;
                                            MessageBox.Show(strKKM, str入金実績登録タイトル, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                            // The break leaves the month loop with errFlg still 0,
                                            // so the customer loop then ends and this row is also
                                            // counted as failed below.
                                            blnRegistrationErrFlg = true;
                                            //登録できなかった行があることを記録
                                            break;
                                        }

                                        //最終入金年月日は値が大きい値をセットする
                                        string maxDate = "";
                                        // The comparison trims the value but the stored maxDate is
                                        // untrimmed, so stray spaces would be written to 最終入金年月日.
                                        for (int iii = 0; iii < dt月間入金KKM.Rows.Count; iii++)
                                        {
                                            // Dates stored as eight-digit yyyyMMdd text order the
                                            // same way as the dates, so a string comparison finds
                                            // the latest. Empty slots compare below any date, and
                                            // every month row of the customer is scanned, not only
                                            // the one just written.
                                            if (dt月間入金KKM.Rows[iii]["入金年月日１"].ToString().Trim().CompareTo(maxDate) > 0)
                                            {
                                                maxDate = dt月間入金KKM.Rows[iii]["入金年月日１"].ToString();
                                            }
                                            if (dt月間入金KKM.Rows[iii]["入金年月日２"].ToString().Trim().CompareTo(maxDate) > 0)
                                            {
                                                maxDate = dt月間入金KKM.Rows[iii]["入金年月日２"].ToString();
                                            }
                                            if (dt月間入金KKM.Rows[iii]["入金年月日３"].ToString().Trim().CompareTo(maxDate) > 0)
                                            {
                                                maxDate = dt月間入金KKM.Rows[iii]["入金年月日３"].ToString();
                                            }

                                        }
                                        // At least the slot just filled is non-empty, so a date is
                                        // always written here.
                                        dt顧客.Rows[jj]["最終入金年月日"] = maxDate;

                                        // Stops the month search once one month has been written.
                                        break;
                                    }
                                }

                                // Only a row that was actually written gets the update timestamp;
                                // otherwise the customer loop ends and the next grid row is
                                // processed.
                                if (errFlg != 2)
                                {
                                    break;  //顧客データを抜けてデータグリッドの次の行へ
                                }

                                // The update time is stored as text in the current culture's date
                                // and time format.
                                dt顧客.Rows[jj]["更新年月日"] = System.DateTime.Now.ToString();
                                break;
                            }
                        }
                        //実績登録ができなかった
                        if (errFlg == 0)
                        {
                            // Covers both an unmatched unique name and a month with no match or no
                            // free slot.
                            blnRegistrationErrFlg = true;
                        }
                    }
                }

                // Customers are saved once after all rows are processed, and only when at least
                // one row was written; then the grid is rebuilt by a fresh search, which also
                // resets the comparison copy, so edits in unregistered rows are lost.
                if (blnKMHDataExistFlg)
                {
                    //データを永続化
                    KokyakuParser.顧客保存(dt顧客);
                    //変更のあった行だけを再描画したいが、再検索機能を泥流
                    search該当顧客データ();
                    //１個以上の登録できなかった行有
                    if (blnRegistrationErrFlg)
                    {
                        // Some rows were written and at least one failed.
                        MessageBox.Show(str登録完了エラー有メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                    else
                    {
                        MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                //チェック行はあるが、実績登録できたものがない
                else if (blnDataExistFlg)
                {
                    // Rows were checked, but none matched a customer month with a free slot, so
                    // nothing was saved.
                    MessageBox.Show(str登録処理実行完了メッセージ, str入金実績登録タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    // No row was checked.
                    MessageBox.Show(str入金実績登録お知らせメッセージ, str入金実績登録タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }

            // Raised after every completed pass that reaches here, including ones where nothing
            // was saved, but not after the early returns above.
            if (this.登録Click != null)
            {
                // The host is notified after the message box closes, whatever the outcome of a
                // completed pass.
                this.登録Click();
            }


        }

        /// <summary>
        /// クリアボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnクリア_Click(object sender, EventArgs e)
        {
            // Clears only once a search has produced a comparison copy; the copy is emptied rather
            // than set to null, so later handlers still run against zero rows.
            if (this.dgv入金口座 != null && copyDataTable != null)
            {
                //空のDataTableをdgv入金口座に表示
                DtNyukinShori dt = new DtNyukinShori();
                // This uses the same empty binding and column setup as the constructor.
                this.dgv入金口座.DataSource = dt;
                Setdgv();

                //比較用データソースのレコードを始末
                copyDataTable.Clear();
            }

            //各ボタンの制御
            set画面制御();
        }

        /// <summary>
        /// 入金日が変更された時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dtp入金日_ValueChanged(object sender, EventArgs e)
        {

            // Before any search there is nothing to compare, so the date change is ignored.
            if (this.dgv入金口座 == null || copyDataTable == null)
            {
                // With no search result there are no rows to update.
                return;
            }

            for (int j = 0; j < this.dgv入金口座.Rows.Count; j++)
            {
                // Every row's actual payment date is overwritten, including rows the user edited
                // by hand.
                this.dgv入金口座.Rows[j].Cells["入金実績日"].Value = dtp入金日.Value.ToString("yyyy/MM/dd");

                // Changed dates are shown bold blue against the value captured at search time;
                // equal values reset to the grid default.
                if (copyDataTable.Rows[j]["入金実績日"].ToString() != this.dgv入金口座.Rows[j].Cells["入金実績日"].Value.ToString())
                {
                    //変更行表示
                    this.dgv入金口座.Rows[j].Cells["入金実績日"].Style.Font = new Font(this.dgv入金口座.Font, this.dgv入金口座.Font.Style | FontStyle.Bold);
                    // A bold copy of the grid font plus blue text marks the cell as changed.
                    this.dgv入金口座.Rows[j].Cells["入金実績日"].Style.ForeColor = Color.Blue;
                }
                else
                {
                    // A plain copy of the grid font and Color.Empty return the cell to the
                    // inherited default look.
                    this.dgv入金口座.Rows[j].Cells["入金実績日"].Style.Font = new Font(this.dgv入金口座.Font, this.dgv入金口座.Font.Style);
                    this.dgv入金口座.Rows[j].Cells["入金実績日"].Style.ForeColor = System.Drawing.Color.Empty;
                }
            }
        }

        /// <summary>
        /// 入金予定日で絞り込むイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ckb検索入金予定日_CheckedChanged(object sender, EventArgs e)
        {
            // The pickers are enabled only while the due-date filter is ticked.
            if (ckb検索入金予定日.Checked == true)
            {
                this.dtp検索入金予定年月日開始.Enabled = true;
                this.dtp検索入金予定年月日終了.Enabled = true;
            }
            else
            {
                this.dtp検索入金予定年月日開始.Enabled = false;
                this.dtp検索入金予定年月日終了.Enabled = false;
            }

        }


        /// <summary>
        /// カレンダーカラムを設定する
        /// </summary>
        private void setdgv入金口座カレンダーカラム()
        {
            //------------------
            // 入金実績日のカラム
            //------------------
            dgvCalendarColumn.dgvCalendarColumn col入金実績日 = new dgvCalendarColumn.dgvCalendarColumn();
            // DataPropertyName binds the new calendar column to the same data field, so values
            // keep flowing to and from the bound table.
            col入金実績日.DataPropertyName = "入金実績日";
            // The calendar column is inserted at the old column's position before the old one is
            // removed, and it is named only afterwards to avoid two columns of the same name.
            this.dgv入金口座.Columns.Insert(this.dgv入金口座.Columns["入金実績日"].Index, col入金実績日);
            // Removing by name right after the insert removes the old column, because the new one
            // has no name yet.
            this.dgv入金口座.Columns.Remove("入金実績日");
            col入金実績日.Name = "入金実績日";
        }

        /// <summary>
        /// 現預金口座のコンボボックスにリスト項目を作成する
        /// </summary>
        public void setコンボボックスリスト作成()
        {
            string str勘定科目 = "";
            string str補助科目 = "";

            // The account list is read again on each call, so it reflects the accounts currently
            // stored.
            Utility.DtShiwakeKouza dt入金口座 = Utility.ShiwakeKouzaParser.入金口座読込();

            //現預金口座の選択肢をセットする
            cmb入金口座.Items.Clear();

            for (int i = 0; i < dt入金口座.Rows.Count; i++)
            {
                str勘定科目 = dt入金口座.Rows[i]["勘定科目"].ToString();
                str補助科目 = dt入金口座.Rows[i]["補助科目"].ToString();
                // The full-width slash joins the two parts, and the register handler splits the
                // text on that same slash.
                cmb入金口座.Items.Add(str勘定科目 + "／" + str補助科目);
                // The style is reset on each loop pass; with no accounts it stays editable and no
                // item is selected.
                this.cmb入金口座.DropDownStyle = ComboBoxStyle.DropDownList;
            }

            if (cmb入金口座.Items.Count > 0)
            {
                // Selecting the first account means a registration can proceed without the user
                // choosing one.
                cmb入金口座.SelectedIndex = 0;
            }

        }


        /// <summary>
        /// 画面の制御
        /// </summary>
        private void set画面制御()
        {
            //入金一覧に行がある時だけ各ボタンを有効化する
            if (this.dgv入金口座 != null && this.dgv入金口座.Rows.Count > 0)
            {
                // Register and clear are enabled only when the grid has rows; set画面制御 runs after
                // each search, clear and initialize.
                btn登録.Enabled = true;
                btnクリア.Enabled = true;
            }
            else
            {
                btn登録.Enabled = false;
                btnクリア.Enabled = false;
            }
        }

        private void dtp検索入金予定年月日開始_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dtp検索入金予定年月日終了_ValueChanged(object sender, EventArgs e)
        {

        }

        private void dgv入金口座_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicking the amount column normalises its text to a plain integer so it can be edited.
            if (e.ColumnIndex == dgv入金口座.Columns["未納金合計"].Index && e.RowIndex >= 0)
            {
                int intKekka = 0;

                // When NyuryokuCheck.chk金額情報 accepts the text and yields a number, the cell gets
                // that number without separators.
                if (NyuryokuCheck.chk金額情報(this.dgv入金口座[e.ColumnIndex, e.RowIndex].Value.ToString(), true, out intKekka))
                {
                    dgv入金口座[e.ColumnIndex, e.RowIndex].Value = intKekka.ToString();
                }

            }
        }

        /// <summary>
        /// For a bound grid, the grid raises this event whenever it needs a cell's error text, so
        /// these checks run repeatedly. The register handler reads their results through ErrorText.
        /// </summary>
        private void dgv入金口座_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            try
            {
                bool blnOK = true;
                string strErrMessage = "";

                // The payment date column has its own check; every other column uses the shared
                // input check.
                if (e.ColumnIndex != dgv入金口座.Columns["入金実績日"].Index)
                {
                    // DataGridView上で発生したデータをチェック
                    blnOK = NyuryokuCheck.checkDataGridViewData(sender, e, out strErrMessage);
                }
                else
                {
                    //入金日が作業有効期間と同年か評価する
                    DtKokyakuTsukiNyukin dt月間入金 = (DtKokyakuTsukiNyukin)dt顧客.Rows[0][dt顧客.Columns.Count - 3];
                    DataGridView dgv = (DataGridView)sender;

                    // Only the year is compared: a working month "202404" accepts any date in
                    // 2024.
                    if (dt月間入金.Rows[0]["処理年月"].ToString().Substring(0, 4) != System.DateTime.Parse(dgv[e.ColumnIndex, e.RowIndex].Value.ToString()).ToString("yyyy"))
                    {
                        blnOK = false;
                        // A non-empty error text also blocks registration in the first pass of the
                        // register handler.
                        strErrMessage = str入金実績登録登録エラー_年;
                    }
                }

                // A cell that passes keeps its error text unset.
                if (!blnOK)
                {
                    // エラーメッセージを指定
                    e.ErrorText = strErrMessage;
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Handles only row header cells of data rows, identified by a negative column index and a
        /// non-negative row index.
        /// </summary>
        private void dgv入金口座_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            //行ヘッダーに番号をセットする
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                //背景を描く
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                //行番号を描く範囲を決定する
                Rectangle indexRect = e.CellBounds;
                // Shrinking the rectangle by 2 pixels on each side keeps the number off the header
                // borders.
                indexRect.Inflate(-2, -2);

                //行番号を描く
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

                // Setting Handled stops the grid from painting the header over the number.
                e.Handled = true;
            }
        }

        private void dgv入金口座_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                //顧客ユニーク名称を取得する。	（背景色を付加する目的で、ユニーク名称項目をグリッドに持たせている）
                string UniqueName = this.dgv入金口座.Rows[e.RowIndex].Cells["ユニーク名称"].Value.ToString();

                // Before any search there is no baseline, so neither formatting nor highlighting
                // is applied.
                if (copyDataTable == null)
                {
                    return;
                }

                int intKekka = 0;

                //金額書式チェック
                if (e.ColumnIndex == dgv入金口座.Columns["未納金合計"].Index)
                {
                    // After validation the amount is shown with separators again, but only when it
                    // has no error and fits in Int32.
                    if (this.dgv入金口座[e.ColumnIndex, e.RowIndex].ErrorText == "" && Int32.TryParse(this.dgv入金口座[e.ColumnIndex, e.RowIndex].Value.ToString(), out intKekka))
                    {
                        // This uses the same separator format as the search, so an unedited amount
                        // compares equal to the copy.
                        this.dgv入金口座[e.ColumnIndex, e.RowIndex].Value = string.Format("{0:##,###,##0}", intKekka);
                    }
                }

                for (int intRow = 0; intRow < copyDataTable.Rows.Count; intRow++)
                {
                    //顧客ユニーク名称を比較して、一致する行が見つかったら
                    if (UniqueName == copyDataTable.Rows[intRow]["ユニーク名称"].ToString())
                    {
                        // The copy is read by column position, which stays aligned with the grid
                        // because the calendar column is inserted at the position of the column it
                        // replaces. Rows are matched by unique name, so sorting the grid does not
                        // affect this comparison.
                        if (copyDataTable.Rows[intRow][e.ColumnIndex].ToString() != this.dgv入金口座.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString())
                        {
                            //変更行表示
                            dgv入金口座[e.ColumnIndex, e.RowIndex].Style.Font = new Font(this.dgv入金口座.Font, this.dgv入金口座.Font.Style | FontStyle.Bold);
                            dgv入金口座[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Blue;
                        }
                        else
                        {
                            dgv入金口座[e.ColumnIndex, e.RowIndex].Style.Font = new Font(this.dgv入金口座.Font, this.dgv入金口座.Font.Style);
                            dgv入金口座[e.ColumnIndex, e.RowIndex].Style.ForeColor = System.Drawing.Color.Empty;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void dgv入金口座_KeyUp(object sender, KeyEventArgs e)
        {
            // Applies only while the current cell is in the amount column.
            if (this.dgv入金口座 != null && this.dgv入金口座.Rows.Count > 0 && (this.dgv入金口座.CurrentCell.ColumnIndex == dgv入金口座.Columns["未納金合計"].Index))
            {
                //金額書式チェック
                if (e.Shift || e.KeyValue == 229 || (e.KeyValue < 48 || e.KeyValue > 57))
                {
                    int intKekka = 0;

                    if (NyuryokuCheck.chk金額情報(this.dgv入金口座.CurrentCell.Value.ToString(), true, out intKekka))
                    {
                        // The cell is rewritten as a plain integer when the check accepts the
                        // text.
                        this.dgv入金口座.CurrentCell.Value = intKekka.ToString();
                    }
                }
            }
        }

        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            FormHelp frm = new FormHelp();
            // The help form is told which screen opened it before it is shown.
            frm.dialogCallStatus = Convert.ToInt32(FormHelp.CallKind.nyukinshori);
            // Show is modeless, so this control stays usable while help is open.
            frm.Show();
        }

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components container only during an explicit dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates, places and wires all child controls, including every event handler used above.
        /// The grid is wrapped in BeginInit and EndInit, and layout is suspended, so all settings
        /// apply together.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lbl検索入金予定年月日範囲 = new System.Windows.Forms.Label();
            this.dtp検索入金予定年月日終了 = new System.Windows.Forms.DateTimePicker();
            this.dtp検索入金予定年月日開始 = new System.Windows.Forms.DateTimePicker();
            this.txb検索顧客名カナ = new System.Windows.Forms.TextBox();
            this.btn検索 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb入金口座 = new System.Windows.Forms.ComboBox();
            this.dtp入金日 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btnクリア = new System.Windows.Forms.Button();
            this.lbl顧客名カナ = new System.Windows.Forms.Label();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.ckb検索入金予定日 = new System.Windows.Forms.CheckBox();
            this.dgv入金口座 = new Utility.DataGridViewNyukinshori();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnヘルプ = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金口座)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl検索入金予定年月日範囲
            // 
            this.lbl検索入金予定年月日範囲.AutoSize = true;
            this.lbl検索入金予定年月日範囲.Location = new System.Drawing.Point(683, 40);
            this.lbl検索入金予定年月日範囲.Name = "lbl検索入金予定年月日範囲";
            this.lbl検索入金予定年月日範囲.Size = new System.Drawing.Size(17, 12);
            this.lbl検索入金予定年月日範囲.TabIndex = 7;
            this.lbl検索入金予定年月日範囲.Text = "～";
            this.lbl検索入金予定年月日範囲.Visible = false;
            // 
            // dtp検索入金予定年月日終了
            // 
            this.dtp検索入金予定年月日終了.Location = new System.Drawing.Point(212, 7);
            this.dtp検索入金予定年月日終了.Name = "dtp検索入金予定年月日終了";
            this.dtp検索入金予定年月日終了.Size = new System.Drawing.Size(125, 19);
            this.dtp検索入金予定年月日終了.TabIndex = 1;
            this.dtp検索入金予定年月日終了.ValueChanged += new System.EventHandler(this.dtp検索入金予定年月日終了_ValueChanged);
            // 
            // dtp検索入金予定年月日開始
            // 
            this.dtp検索入金予定年月日開始.Location = new System.Drawing.Point(552, 35);
            this.dtp検索入金予定年月日開始.Name = "dtp検索入金予定年月日開始";
            this.dtp検索入金予定年月日開始.Size = new System.Drawing.Size(125, 19);
            this.dtp検索入金予定年月日開始.TabIndex = 0;
            this.dtp検索入金予定年月日開始.Visible = false;
            this.dtp検索入金予定年月日開始.ValueChanged += new System.EventHandler(this.dtp検索入金予定年月日開始_ValueChanged);
            // 
            // txb検索顧客名カナ
            // 
            this.txb検索顧客名カナ.Location = new System.Drawing.Point(520, 8);
            this.txb検索顧客名カナ.Name = "txb検索顧客名カナ";
            this.txb検索顧客名カナ.Size = new System.Drawing.Size(228, 19);
            this.txb検索顧客名カナ.TabIndex = 2;
            // 
            // btn検索
            // 
            this.btn検索.Location = new System.Drawing.Point(767, 6);
            this.btn検索.Name = "btn検索";
            this.btn検索.Size = new System.Drawing.Size(75, 23);
            this.btn検索.TabIndex = 3;
            this.btn検索.Text = "開始";
            this.btn検索.UseVisualStyleBackColor = true;
            this.btn検索.Click += new System.EventHandler(this.btn検索_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(5, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 11;
            this.label2.Text = "現預金口座";
            // 
            // cmb入金口座
            // 
            this.cmb入金口座.FormattingEnabled = true;
            this.cmb入金口座.Location = new System.Drawing.Point(76, 32);
            this.cmb入金口座.Name = "cmb入金口座";
            this.cmb入金口座.Size = new System.Drawing.Size(241, 20);
            this.cmb入金口座.TabIndex = 4;
            // 
            // dtp入金日
            // 
            this.dtp入金日.Location = new System.Drawing.Point(392, 32);
            this.dtp入金日.Name = "dtp入金日";
            this.dtp入金日.Size = new System.Drawing.Size(125, 19);
            this.dtp入金日.TabIndex = 5;
            this.dtp入金日.ValueChanged += new System.EventHandler(this.dtp入金日_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(345, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 11;
            this.label1.Text = "入金日";
            // 
            // btn登録
            // 
            this.btn登録.AutoSize = true;
            this.btn登録.Location = new System.Drawing.Point(5, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(85, 23);
            this.btn登録.TabIndex = 6;
            this.btn登録.Text = "ﾁｪｯｸ行を登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btnクリア
            // 
            this.btnクリア.Location = new System.Drawing.Point(96, 291);
            this.btnクリア.Name = "btnクリア";
            this.btnクリア.Size = new System.Drawing.Size(75, 23);
            this.btnクリア.TabIndex = 7;
            this.btnクリア.Text = "クリア";
            this.btnクリア.UseVisualStyleBackColor = true;
            this.btnクリア.Click += new System.EventHandler(this.btnクリア_Click);
            // 
            // lbl顧客名カナ
            // 
            this.lbl顧客名カナ.AutoSize = true;
            this.lbl顧客名カナ.Location = new System.Drawing.Point(390, 11);
            this.lbl顧客名カナ.Name = "lbl顧客名カナ";
            this.lbl顧客名カナ.Size = new System.Drawing.Size(120, 12);
            this.lbl顧客名カナ.TabIndex = 25;
            this.lbl顧客名カナ.Text = "顧客名(カナ)で絞り込む";
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.SystemColors.Control;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Location = new System.Drawing.Point(718, 58);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(234, 227);
            this.richTextBox1.TabIndex = 27;
            this.richTextBox1.Text = "検索条件に入金予定日を指定すると、その日付以前の入金予定が対象となります。\n入金予定日を指定しないと、当日までの入金予定が対象となります。\n\n現預金口座と入金日を設定し、入金が確認できた顧客の行にチェックをしてから「チェック行を登録」ボタンを押してください。\n\n「入金日」「入金合計」「摘要」は上書き入力が可能です。\n金額を書き換えた場合は、書き換えた金額分だけが消し込まれます。";
            // 
            // ckb検索入金予定日
            // 
            this.ckb検索入金予定日.AutoSize = true;
            this.ckb検索入金予定日.Location = new System.Drawing.Point(69, 10);
            this.ckb検索入金予定日.Name = "ckb検索入金予定日";
            this.ckb検索入金予定日.Size = new System.Drawing.Size(136, 16);
            this.ckb検索入金予定日.TabIndex = 28;
            this.ckb検索入金予定日.Text = "入金予定日で絞り込む";
            this.ckb検索入金予定日.UseVisualStyleBackColor = true;
            this.ckb検索入金予定日.CheckedChanged += new System.EventHandler(this.ckb検索入金予定日_CheckedChanged);
            // 
            // dgv入金口座
            // 
            this.dgv入金口座.AllowUserToAddRows = false;
            this.dgv入金口座.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv入金口座.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv入金口座.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv入金口座.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv入金口座.Location = new System.Drawing.Point(5, 58);
            this.dgv入金口座.MultiSelect = false;
            this.dgv入金口座.Name = "dgv入金口座";
            this.dgv入金口座.RowHeadersWidth = 30;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            this.dgv入金口座.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgv入金口座.RowTemplate.Height = 21;
            this.dgv入金口座.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv入金口座.Size = new System.Drawing.Size(695, 227);
            this.dgv入金口座.TabIndex = 23;
            this.dgv入金口座.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv入金口座_CellValidated);
            this.dgv入金口座.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv入金口座_CellPainting);
            this.dgv入金口座.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv入金口座_CellClick);
            this.dgv入金口座.CellErrorTextNeeded += new System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler(this.dgv入金口座_CellErrorTextNeeded);
            this.dgv入金口座.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dgv入金口座_KeyUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label3.Location = new System.Drawing.Point(3, 12);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(57, 12);
            this.label3.TabIndex = 29;
            this.label3.Text = "入金処理";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(343, 11);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(24, 12);
            this.label4.TabIndex = 30;
            this.label4.Text = "まで";
            // 
            // btnヘルプ
            // 
            this.btnヘルプ.AutoSize = true;
            this.btnヘルプ.BackColor = System.Drawing.SystemColors.Control;
            this.btnヘルプ.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnヘルプ.Location = new System.Drawing.Point(948, 293);
            this.btnヘルプ.Name = "btnヘルプ";
            this.btnヘルプ.Size = new System.Drawing.Size(21, 23);
            this.btnヘルプ.TabIndex = 31;
            this.btnヘルプ.Text = "?";
            this.btnヘルプ.UseVisualStyleBackColor = false;
            this.btnヘルプ.Click += new System.EventHandler(this.btnヘルプ_Click);
            // 
            // ctlNyukinShori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btnヘルプ);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.ckb検索入金予定日);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.lbl顧客名カナ);
            this.Controls.Add(this.dgv入金口座);
            this.Controls.Add(this.btnクリア);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.cmb入金口座);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btn検索);
            this.Controls.Add(this.txb検索顧客名カナ);
            this.Controls.Add(this.lbl検索入金予定年月日範囲);
            this.Controls.Add(this.dtp入金日);
            this.Controls.Add(this.dtp検索入金予定年月日終了);
            this.Controls.Add(this.dtp検索入金予定年月日開始);
            this.Name = "ctlNyukinShori";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金口座)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
