/*
 * Imports bank deposit rows from a CSV file, matches each row to a customer by name, and records
 * the deposits as monthly payment entries in the customer data. The account combo box supplies
 * both the CSV column mapping and the account codes written into each entry. Loading a CSV fills
 * dtnet, binds it to the grid and keeps copyDataTable as a snapshot for edit detection. The match
 * buttons fix the customer of the current row. Registration works on freshly reloaded customer
 * data and merges it into dt顧客 only when no row has an error. The host must call setDtKokyaku
 * before any CSV load or match, because both query dt顧客.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.IO.Ports;
using Microsoft.Win32;
using Utility;

namespace ctlImpBanking
{
    /// <summary>
    /// Takes no arguments; all three events below use it, so the host learns only that something
    /// happened and must re-read state itself.
    /// </summary>
    public delegate void 登録ボタンイベントHandler();

    public partial class ctlImpBanking : UserControl
    {
        #region 固有メッセージ

        /// <summary>
        /// Chooses the branch of set画面制御: 登録 locks the grid after a successful registration, 初期等
        /// enables the buttons according to whether the grid has rows.
        /// </summary>
        private enum CallKind
        {
            初期等 = 0,
            登録 = 1,
        }

        /// <summary>
        /// Raised at the end of btn登録_Click once the try block finishes without returning early.
        /// This covers both a successful save and a run whose error log was written; a cancelled
        /// confirmation or a failed log write does not raise it.
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;
        /// <summary>
        /// Raised after the column-mapping dialog closes with its is登録 flag set, so the host can
        /// reload whatever depends on the mapping.
        /// </summary>
        public event 登録ボタンイベントHandler 関連付けClick;
        /// <summary>
        /// Raised by ユニーク名称変更 after a customer's unique name has been rewritten and saved.
        /// </summary>
        public event 登録ボタンイベントHandler 顧客管理番号Click;

        /// <summary>
        /// Messages and titles for registration; each group below is shown by the handler whose
        /// title it carries.
        /// </summary>
        private const string str入金実績登録タイトル = "入金実績登録";
        private const string str入金実績登録メッセージ = "円の実績登録はできません。\n入金情報画面で実績登録を確認してください";
        private const string str登録処理実行完了メッセージ = "実績登録をしませんでした";
        private const string str入金実績登録登録エラー_年 = "指定の入金日は作業有効期間内ではありません。\n   入金日と作業有効期間を同年に指定してください";
        private const string str入金実績登録お知らせメッセージ = "登録する行には、チェックボックスにチェックをしてください";
        private const string str入金実績登録入力エラーメッセージ = "登録行に入力エラーが存在します。\n修正してください。";

        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "入金実績を登録しました";

        private const string str銀行CSV読込タイトル = "銀行ＣＳＶ読込みエラー";
        private const string str銀行CSV読込メッセージ = "選択したファイルは、関連付けしたデータ形式に沿っていないため読込むことができませんでした。";
        private const string str銀行CSV読込み確認タイトル = "銀行ＣＳＶ読込み確認";
        private const string str銀行CSV読込み確認メッセージ = "銀行ＣＳＶデータを取り込みます。\n現在表示している入金データは削除されます。\n\nよろしいですか？";
        /// <summary>
        /// Shown when the combo box text no longer equals str入金口座名, the account name captured at
        /// CSV load, so the entries would be written with a different account than the rows were
        /// read for.
        /// </summary>
        private const string str入金実績登録_入金口座確認メッセージ = "表示されている入金口座は、銀行ＣＳＶ読込時の入金口座と" +
                                                        "名称が異なります。\n登録処理を継続してもよろしいですか？";
        /// <summary>
        /// Shown just before the error rows are written out; when any row fails, nothing at all is
        /// saved.
        /// </summary>
        private const string str入金実績登録_登録エラーメッセージ = "登録する入金情報には、エラーが存在します。" +
                                             "\n登録しませんでした。" +
                                             "\n\nエラー箇所についてのログファイルをデスクトップに出力しました。\n確認してください。";

        /// <summary>
        /// Messages used by 照合処理; the column name passed in picks which title and text is shown.
        /// </summary>
        private const string str入金先で照合タイトル = "入金先で照合";
        private const string str顧客管理番号で照合タイトル = "顧客管理番号で照合";
        private const string str入金先で照合未入力メッセージ = "入金先が未設定のため、照合できませんでした。";
        private const string str顧客管理番号で照合未入力メッセージ = "顧客管理番号が未入力のため、照合できませんでした。\n顧客管理番号を入力して照合を行なってください。";
        private const string str入金先で照合0件メッセージ = "入金先と一致するユニーク名称は、ありませんでした。";
        private const string str顧客管理番号で照合0件メッセージ = "入力された顧客管理番号と一致する管理番号が" +
                                           "\n存在しないため、ユニーク名称は設定できませんでした。";
        /// <summary>
        /// Asked only after a match by 顧客管理番号 that set a name, and only when the row has a 入金先.
        /// </summary>
        private const string strユニーク名称変更メッセージ = "顧客情報の“ユニーク名称”を、選択している行の“入金先”に置き換えますか？" +
                                       "\n(置き換えることで、次回から“CSV読込”を行なった際に、ユニーク名称が表示されるようになります。)";
        /// <summary>
        /// Appended by ユニーク名称変更チェック when another customer already owns the 入金先 text as its unique
        /// name.
        /// </summary>
        private const string strユニーク名称重複エラー = "選択している行の“入金先”の名称と一致するユニーク名称が既に存在しているため、" +
                                   "\nユニーク名称の変更は、できませんでした。";

        #endregion

        # region fields

        /// <summary>
        /// 入金データ
        /// </summary>
        private Utility.DtNetBankingNyukin dtnet = new Utility.DtNetBankingNyukin();

        /// <summary>
        /// 入金口座データ
        /// </summary>
        private Utility.DtShiwakeKouza dt入金口座 = new Utility.DtShiwakeKouza();

        /// <summary>
        /// 登録エラーデータ
        /// </summary>
        private Utility.DtNetBankingNyukin dt入金実績登録エラー = new Utility.DtNetBankingNyukin();

        /// <summary>
        /// 顧客データ
        /// </summary>
        private Utility.DtKokyaku dt顧客;

        /// <summary>
        /// 関連付けしたCSVの列番号
        /// </summary>
        private int[] int関連付け番号 = new int[4];

        /// <summary>
        /// 関連付けしているか？
        /// </summary>
        private bool[] bln関連付け番号 = new bool[4];

        /// <summary>
        /// コピーデータテーブル
        /// </summary>
        private DataTable copyDataTable;
        /// <summary>
        /// 作成データテーブル
        /// </summary>
        private DataTable dtデータ作成;

        /// <summary>
        /// 入金口座名
        /// </summary>
        private string str入金口座名 = "";

        /// <summary>
        /// 入金摘要_NET会員
        /// </summary>
        private string str摘要_会員 = "";

        /// <summary>
        /// 入金摘要_NET会社
        /// </summary>
        private string str摘要_会社 = "";

        /// <summary>
        /// 入金摘要_NET販売
        /// </summary>
        private string str摘要_ネット販売 = "";

        /// <summary>
        /// Recomputed on every read of editingStatus, so it holds only the result of the latest
        /// read.
        /// </summary>
        private bool blnEditStatus;
        #endregion

        #region プロパティ
        /// <summary>
        /// 入金処理画面の編集状態を返します。
        /// </summary>
        [Browsable(false)]
        [Description("入金処理画面の編集状態を返します。")]
        public bool editingStatus
        {
            // Compares the 摘要 column of the snapshot taken at CSV load with the live dtnet,
            // pairing rows by position. For example, if row 0 held "X" at load and the user typed
            // "Y", the first mismatch sets the result to true and stops the scan.
            get
            {
                blnEditStatus = false;
                // A null snapshot (after Initialize or a CSV with no usable rows) or an emptied
                // one (after クリア) reports no edits.
                if (copyDataTable != null && copyDataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < copyDataTable.Rows.Count; i++)
                    {
                        // The values are compared as text, as 入金処理 does, so a 摘要 typed again
                        // unchanged is no edit.
                        if (Convert.ToString(copyDataTable.Rows[i]["摘要"]) != Convert.ToString(dtnet.Rows[i]["摘要"]))
                        {
                            blnEditStatus = true;
                            break;
                        }
                    }
                }
                return blnEditStatus;
            }
        }
        #endregion

        #region イベント系

        /// <summary>
        /// InitializeForm fills the combo box and sets the buttons first; the empty table bound
        /// afterwards gives the grid its columns before any CSV is loaded.
        /// </summary>
        public ctlImpBanking()
        {
            InitializeComponent();
            InitializeForm();

            // With AllowUserToAddRows off, this table leaves the grid with zero rows, which keeps
            // the register, clear and match buttons disabled.
            Utility.DtNetBankingNyukin dt = new Utility.DtNetBankingNyukin();
            dgvNETバンキング.DataSource = dt;
            Setdgv();
        }


        /// <summary>
        /// 初期化処理
        /// </summary>
        public void Initialize()
        {
            // 初期化処理
            InitializeForm();
            // Rebinds an empty table and drops the snapshot so editingStatus reports false; the
            // account list is rebuilt by InitializeForm above.
            Utility.DtNetBankingNyukin dt = new Utility.DtNetBankingNyukin();
            dgvNETバンキング.DataSource = dt;
            copyDataTable = null;
        }

        /// <summary>
        /// 「編集」タブ画面の初期化処理
        /// </summary>
        private void InitializeForm()
        {
            // The combo box is filled before the button helpers run, because set入金情報ボタン制御 reads
            // its items and selected value.
            try
            {
                setコンボボックスリスト作成();
                // 画面制御
                set画面制御(CallKind.初期等);
                set入金情報ボタン制御();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 『入金処理』タブ画面への顧客情報の受け渡し
        /// </summary>
        /// <param name="dt">顧客情報</param>
        public void setDtKokyaku(Utility.DtKokyaku dt)
        {
            // Keeps the host's table by reference: registration merges into it, and a unique-name
            // change rewrites and saves it, so the host sees both. CSV loading and matching call
            // Select on it, so it must be set before either.
            dt顧客 = dt;
        }
        /// <summary>
        /// Called after every change of DataSource so the grid's own InitView re-applies its column
        /// setup to the newly bound table.
        /// </summary>
        private void Setdgv()
        {
            try
            {

                // データグリッドビューの初期設定
                dgvNETバンキング.InitView();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 入金情報登録ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {
            // Every grid row must succeed for anything to be stored. Rows are matched to customers
            // by unique name, then written into a free slot of the month's payment record; any
            // failure adds a line to dtErr instead.
            try
            {
                // Reset for each matched customer and set once a payment slot is filled; when it
                // stays false the customer row is left unstamped.
                bool blnDataTrueFlg = false;
                // Tells whether the current grid row found a customer by unique name; it is reset
                // after every grid row.
                bool blnMatch = false;

                string strNyuuKin = cmb入金口座.Text;
                // The combo text is built as 勘定科目／補助科目 with a full-width slash, so "X／Y" splits
                // into [0] = "X" for the account and [1] = "Y" for the sub-account.
                string[] strNyuuKinn = strNyuuKin.Split('／');

                // Recomputed from scratch for each month that receives a deposit.
                string strMaxNyuukinbi = "";
                // Any error in any row sets this; the whole batch is then logged and nothing is
                // saved.
                bool blnImportErrFlg = false;

                // With no rows there is nothing to register, and no message is shown.
                if (dgvNETバンキング == null || dgvNETバンキング.Rows.Count == 0)
                {
                    return;
                }
                //顧客情報がロードされていなかったら登録させない
                if (dt顧客 == null || dt顧客.Rows.Count == 0)
                {
                    return;
                }

                // 入金口座がCSV取込時と一致しない場合は確認メッセージを出力
                if (str入金口座名 != cmb入金口座.Text)
                {
                    // Cancel stops here, before any customer data is read; OK continues with the
                    // current account.
                    if (MessageBox.Show(str入金実績登録_入金口座確認メッセージ, str入金実績登録タイトル,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        // NOP
                    }
                    else
                    {
                        return;
                    }
                }

                // Sorting by unique name then date makes deposits for the same customer fill slots
                // 1, 2, 3 in date order.
                DataRow[] RowsSel = dtnet.Select("", "ユニーク名称 asc, 入金実績日 asc");

                // Collects one line per problem; it is written out only when at least one error
                // occurred.
                DtImpBankingError dtErr = new DtImpBankingError();
                // Customer data is reloaded rather than taken from dt顧客, so slots filled here stay
                // in this copy until the merge, and a failed batch leaves dt顧客 untouched.
                Utility.DtKokyaku dt顧客Tmp = Utility.KokyakuParser.顧客読込();
                // For each grid row the inner loop takes the first customer with an equal unique
                // name and then breaks; later customers with the same name are never looked at.
                for (int i = 0; i < RowsSel.Length; i++) //リストを順番に調べる
                {
                    for (int j = 0; j < dt顧客Tmp.Rows.Count; j++)
                    {
                        if (dt顧客Tmp.Rows[j]["ユニーク名称"].ToString() == RowsSel[i]["ユニーク名称"].ToString())
                        {
                            blnMatch = true;
                            blnDataTrueFlg = false;
                            // The monthly payment table is stored as a nested table in the third
                            // column from the end; with 20 columns that is index 17. The same
                            // index is used wherever the monthly table is read.
                            Utility.DtKokyakuTsukiNyukin dtTmp
                                = (Utility.DtKokyakuTsukiNyukin)dt顧客Tmp.Rows[j][dt顧客Tmp.Columns.Count - 1 - 2];

                            string nyuukinbi = "";
                            string strMatch = "";
                            DateTime dt;
                            bool blnErr = false;
                            int intNyuuKinnGaku = 0;

                            // 入金年月、入金額の入力チェック
                            if (DateTime.TryParse(RowsSel[i]["入金実績日"].ToString(), out dt) == true)
                            {
                                nyuukinbi = dt.ToString("yyyy");
                                // Requiring more than four characters keeps Substring(0, 4) in
                                // range; a yyyyMM value has six.
                                if (dtTmp.Rows.Count > 0 &&
                                    dtTmp.Rows[0]["処理年月"].ToString().Length > 4 &&
                                    dtTmp.Rows[0]["処理年月"].ToString().Substring(0, 4) == nyuukinbi)
                                {
                                    strMatch = dt.ToString("yyyyMM");
                                    nyuukinbi = dt.ToString("yyyyMMdd");
                                }
                            }
                            // Empty here means the date did not parse, its year differs from the
                            // working period, or the customer has no monthly rows.
                            if (strMatch == "")
                            {
                                blnImportErrFlg = true;

                                入金ＣＳＶ登録エラー設定(dtErr, RowsSel[i]["通帳摘要"].ToString(),
                                    RowsSel[i]["入金実績日"].ToString(), RowsSel[i]["未納金合計"].ToString(), "入金日エラー", "入金日が、未入力または作業有効期間内ではありません。");
                                blnErr = true;
                            }

                            // The amount must be non-zero and at most seven characters long once
                            // turned back into text, so 1234567 passes and 12345678 is logged as
                            // an error.
                            intNyuuKinnGaku = Utility.NyuryokuCheck.checkIntValue(RowsSel[i]["未納金合計"]);

                            if (intNyuuKinnGaku == 0 || intNyuuKinnGaku.ToString().Length > 7)
                            {
                                blnImportErrFlg = true;

                                入金ＣＳＶ登録エラー設定(dtErr, RowsSel[i]["通帳摘要"].ToString(),
                                    RowsSel[i]["入金実績日"].ToString(), RowsSel[i]["未納金合計"].ToString(), "入金額エラー", "入金額が、未入力(0円)または7桁以内の数値ではありません。");
                                blnErr = true;
                            }

                            // Leaves the customer loop with blnMatch already true, so no customer
                            // error is added on top; the date or amount errors are already logged
                            // and the next grid row is processed.
                            if (blnErr == true)
                            {
                                break;
                            }

                            // Looks for the month row whose 処理年月 equals strMatch. When no row
                            // matches, nothing is written for this deposit and blnDataTrueFlg
                            // stays false.
                            for (int k = 0; k < dtTmp.Rows.Count; k++)
                            {
                                if (dtTmp.Rows[k]["処理年月"].ToString() == strMatch)
                                {
                                    // 業態区分は入金月の入金予定業態区分（入金処理と同じ）
                                    if (RowsSel[i]["業態区分"].ToString() == "")
                                    {
                                        RowsSel[i]["業態区分"] = dtTmp.Rows[k]["入金予定業態区分"];
                                    }
                                    // Each month has three payment slots, and the first slot whose
                                    // amount is empty is filled. For example, with slots 1 and 2
                                    // taken the deposit goes to slot 3; with all three taken the
                                    // row is logged as an error.
                                    if (dtTmp.Rows[k]["入金額１"].ToString() == "")
                                    {
                                        dtTmp.Rows[k]["入金年月日１"] = nyuukinbi;
                                        dtTmp.Rows[k]["入金額１"] = intNyuuKinnGaku;
                                        dtTmp.Rows[k]["入金業態区分１"] = RowsSel[i]["業態区分"];
                                        // Index [1] exists only because the combo text always
                                        // contains the full-width slash added in setコンボボックスリスト作成.
                                        dtTmp.Rows[k]["入金口座勘定科目１"] = strNyuuKinn[0];
                                        dtTmp.Rows[k]["入金口座補助科目１"] = strNyuuKinn[1];
                                        dtTmp.Rows[k]["入金仕訳摘要１"] = RowsSel[i]["摘要"];
                                        blnDataTrueFlg = true;
                                    }
                                    else if (dtTmp.Rows[k]["入金額２"].ToString() == "")
                                    {
                                        dtTmp.Rows[k]["入金年月日２"] = nyuukinbi;
                                        dtTmp.Rows[k]["入金額２"] = intNyuuKinnGaku;
                                        dtTmp.Rows[k]["入金業態区分２"] = RowsSel[i]["業態区分"];
                                        dtTmp.Rows[k]["入金口座勘定科目２"] = strNyuuKinn[0];
                                        dtTmp.Rows[k]["入金口座補助科目２"] = strNyuuKinn[1];
                                        dtTmp.Rows[k]["入金仕訳摘要２"] = RowsSel[i]["摘要"];
                                        blnDataTrueFlg = true;
                                    }
                                    else if (dtTmp.Rows[k]["入金額３"].ToString() == "")
                                    {
                                        dtTmp.Rows[k]["入金年月日３"] = nyuukinbi;
                                        dtTmp.Rows[k]["入金額３"] = intNyuuKinnGaku;
                                        dtTmp.Rows[k]["入金業態区分３"] = RowsSel[i]["業態区分"];
                                        dtTmp.Rows[k]["入金口座勘定科目３"] = strNyuuKinn[0];
                                        dtTmp.Rows[k]["入金口座補助科目３"] = strNyuuKinn[1];
                                        dtTmp.Rows[k]["入金仕訳摘要３"] = RowsSel[i]["摘要"];
                                        blnDataTrueFlg = true;
                                    }
                                    else
                                    {
                                        // A fourth deposit in one month is rejected; the break
                                        // leaves the month loop with blnDataTrueFlg false, so the
                                        // customer is not stamped.
                                        blnImportErrFlg = true;

                                        入金ＣＳＶ登録エラー設定(dtErr, RowsSel[i]["通帳摘要"].ToString(),
                                            RowsSel[i]["入金実績日"].ToString(), RowsSel[i]["未納金合計"].ToString(), "入金実績登録エラー", "指定された月の入金は、これ以上登録できません。");
                                        break;
                                    }
                                    // The latest date is found by comparing strings, which works
                                    // only because the dates are stored as yyyyMMdd.
                                    strMaxNyuukinbi = "";
                                    // Scans every slot of every month so the result is the latest
                                    // date the customer has, not just the date added now.
                                    for (int l = 0; l < dtTmp.Rows.Count; l++)
                                    {
                                        if (dtTmp.Rows[l]["入金年月日１"].ToString().Trim().CompareTo(strMaxNyuukinbi) > 0)
                                        {
                                            strMaxNyuukinbi = dtTmp.Rows[l]["入金年月日１"].ToString();
                                        }
                                        if (dtTmp.Rows[l]["入金年月日２"].ToString().Trim().CompareTo(strMaxNyuukinbi) > 0)
                                        {
                                            strMaxNyuukinbi = dtTmp.Rows[l]["入金年月日２"].ToString();
                                        }
                                        if (dtTmp.Rows[l]["入金年月日３"].ToString().Trim().CompareTo(strMaxNyuukinbi) > 0)
                                        {
                                            strMaxNyuukinbi = dtTmp.Rows[l]["入金年月日３"].ToString();
                                        }
                                    }
                                    // Written to the reloaded copy; setdt顧客登録データ later carries it
                                    // over to dt顧客.
                                    dt顧客Tmp.Rows[j]["最終入金年月日"] = strMaxNyuukinbi;
                                    break;
                                }
                            }
                            // No slot was filled, so the customer row is left unchanged.
                            if (blnDataTrueFlg == false)
                            {
                                break;
                            }
                            // The changed 更新年月日 marks this customer: setdt顧客登録データ copies only rows
                            // whose stamp differs from dt顧客.
                            dt顧客Tmp.Rows[j]["更新年月日"] = DateTime.Now.ToString();
                            break;
                        }
                    }

                    // No customer carries this unique name, including rows still showing the "？？？"
                    // placeholder from loading or matching.
                    if (blnMatch == false)
                    {
                        blnImportErrFlg = true;

                        入金ＣＳＶ登録エラー設定(dtErr, RowsSel[i]["通帳摘要"].ToString(),
                            RowsSel[i]["入金実績日"].ToString(), RowsSel[i]["未納金合計"].ToString(), "顧客エラー",
                            "指定された顧客は、顧客情報に登録されていません。");
                    }
                    blnMatch = false;
                }

                // All-or-nothing: with any error the reloaded copy is discarded and only the error
                // rows are written.
                if (blnImportErrFlg == true)
                {
                    MessageBox.Show(str入金実績登録_登録エラーメッセージ, str入金実績登録タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    try
                    {
                        // An IOException here, for example when the error file is held open, shows
                        // where the file is stored and returns without raising 登録Click.
                        Utility.ImpBankingErrorParser.NETバンキング登録エラー保存(dtErr);
                    }
                    catch (IOException)
                    {
                        MessageBox.Show("ＮＥＴバンキング入金登録エラーファイルに書き込みできません。開いていないかを確認して再度実行してください。" + "\n(" +
                                            Utility.ImpBankingErrorParser.get保存先() +
                                             ") ", "書き込みエラー", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                }
                else
                {
                    // Merges the stamped rows into the host's table, then saves that table rather
                    // than the reloaded copy.
                    setdt顧客登録データ(dt顧客Tmp);
                    Utility.KokyakuParser.顧客保存(dt顧客);

                    MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // 画面制御処理設定
                    set画面制御(CallKind.登録);
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }

            // Also raised after an error run whose log was written, because that path falls
            // through to here.
            if (登録Click != null)
            {
                登録Click();
            }
        }

        /// <summary>
        /// クリアボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnクリア_Click(object sender, EventArgs e)
        {
            // Runs only once a CSV has been loaded. It binds a fresh empty table and empties the
            // snapshot, so editingStatus then reports false.
            if (dgvNETバンキング != null && copyDataTable != null)
            {
                Utility.DtNetBankingNyukin dt = new Utility.DtNetBankingNyukin();
                dgvNETバンキング.DataSource = dt;
                Setdgv();
                copyDataTable.Clear();
            }

            // 画面制御処理設定
            set画面制御(CallKind.初期等);

        }

        /// <summary>
        /// 入金口座コンボボックスの設定
        /// </summary>
        public void setコンボボックスリスト作成()
        {
            // Lists every stored deposit account. VALUE holds the account's CSV format id, which
            // the CSV load and the mapping dialog match against the mapping settings; NAME holds
            // the 勘定科目／補助科目 text that registration splits.
            try
            {
                string strリスト1 = "";
                string strリスト2 = "";
                Utility.DtShiwakeKouza dt入金口座 = Utility.ShiwakeKouzaParser.入金口座読込();
                DataTable dt入金口座リスト = new DataTable();
                dt入金口座リスト.Columns.Add("VALUE", typeof(string));
                dt入金口座リスト.Columns.Add("NAME", typeof(string));
                for (int i = 0; i < dt入金口座.Rows.Count; i++)
                {
                    strリスト1 = dt入金口座.Rows[i]["勘定科目"].ToString();
                    strリスト2 = dt入金口座.Rows[i]["補助科目"].ToString();
                    DataRow dr = dt入金口座リスト.NewRow();
                    dr["VALUE"] = dt入金口座.Rows[i]["CSV入力フォーマット入金"];
                    dr["NAME"] = strリスト1 + "／" + strリスト2;
                    dt入金口座リスト.Rows.Add(dr);
                }
                cmb入金口座.DataSource = dt入金口座リスト;
                cmb入金口座.DisplayMember = "NAME";
                cmb入金口座.ValueMember = "VALUE";
                // コンボボックスの表示を設定
                cmb入金口座.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
                if (cmb入金口座.Items.Count > 0)
                {
                    // Selecting the first account raises SelectedIndexChanged, which updates the
                    // CSV buttons.
                    cmb入金口座.SelectedIndex = 0;
                }
                // Also called here so the buttons are right even when the selection did not
                // change.
                set入金情報ボタン制御();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// データグリッドビュー行ヘッダ表示処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvNETバンキング_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Handles only row header cells (column index -1) of real rows: the default header is
            // painted first, then the row number counts from 1, so row index 0 shows "1",
            // right-aligned inside a 2-pixel margin.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // 行番を描画
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle indexRect = e.CellBounds;
                indexRect.Inflate(-2, -2);
                //行番号表示はLONG型ののため、変換する。
                long lngRowNo = e.RowIndex + 1;
                TextRenderer.DrawText(e.Graphics,
                    lngRowNo.ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Marks the cell as painted so the grid does not draw over the number.
                e.Handled = true;
            }


        }

        /// <summary>
        /// 関連付けボタン処理
        /// </summary>
        /// <param name="sender">イベント発信者</param>
        /// <param name="e">イベント</param>
        private void btnCSV関連付け_Click(object sender, EventArgs e)
        {
            // Opens the column-mapping dialog for the selected account, then rebuilds the combo
            // box because the dialog may have changed the account's format id.
            try
            {

                Utility.DtCsvColumnToData dt = new Utility.DtCsvColumnToData();

                int cmb選択位置 = 0;

                cmb選択位置 = cmb入金口座.SelectedIndex;

                formSetCsvSettings.FormSetCsvSettings fSetCsvSettings = new formSetCsvSettings.FormSetCsvSettings();
                // Passes the displayed name, the format id and the position, so the dialog edits
                // the mapping of exactly this account.
                fSetCsvSettings.setDtCsvSetting(cmb入金口座.Text, cmb入金口座.SelectedValue.ToString(), cmb選択位置);
                fSetCsvSettings.dialogCallStatus
                    = Convert.ToInt32(formSetCsvSettings.FormSetCsvSettings.CallKind.impBanking);
                fSetCsvSettings.ShowDialog();
                if (fSetCsvSettings.is登録 == true)
                {
                    // Only a dialog that reports a registration notifies the host.
                    関連付けClick();
                }
                fSetCsvSettings.Dispose();
                setコンボボックスリスト作成();
                // Rebuilding the list selects index 0, so the earlier position is restored here.
                cmb入金口座.SelectedIndex = cmb選択位置;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 銀行ＣＳＶ読込ボタン処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn銀行CSV読込_Click(object sender, EventArgs e)
        {
            // Reads the mapping for the selected account, loads the CSV through the shared reader,
            // keeps the mapped column numbers in the fields and then builds the grid rows.
            try
            {
                int intCsvIndex = 0;
                int intRow_From = 0;
                int intRow_To = 0;
                int intMaxRange = 0;
                int int入出金日 = 0;
                int int入金額 = 0;
                int int通帳摘要 = 0;
                int int摘要 = 0;
                bool blnMatch = false;
                bool blnTest = false;
                bool blnMatchTest = false;
                bool blnDataMatchTest = false;

                // Loading replaces the current rows, so the user is asked first whenever the grid
                // is not empty.
                if (dgvNETバンキング != null && dgvNETバンキング.Rows.Count > 0)
                {
                    if (MessageBox.Show(str銀行CSV読込み確認メッセージ, str銀行CSV読込み確認タイトル,
                        MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.OK)
                    {
                        // NOP
                    }
                    else
                    {
                        return;
                    }
                }

                Utility.DtCsvSettings CsvSetting = Utility.CsvSettingsParser.CSV関連付け読み込み();

                // Picks the last 通帳-type setting whose id equals the selected format id; when none
                // matches, intCsvIndex stays 0 and the first setting row is used.
                for (int i = 0; i < CsvSetting.Rows.Count; i++)
                {
                    if (CsvSetting.Rows[i]["CSV入力フォーマット種別"].ToString() == "通帳" &&
                        CsvSetting.Rows[i]["CSV入力フォーマットID"].ToString() == cmb入金口座.SelectedValue.ToString())
                    {
                        intCsvIndex = i;
                    }
                }

                // A value that does not parse leaves 0, meaning no lines are skipped at that end
                // of the file.
                int.TryParse(CsvSetting.Rows[intCsvIndex]["除外行数先頭"].ToString(), out intRow_From);
                int.TryParse(CsvSetting.Rows[intCsvIndex]["除外行数末尾"].ToString(), out intRow_To);
                // Each flag records whether that mapping parsed as a number; an unmapped field
                // keeps column 0 but its flag is false, so ネットバンキングデータ作成処理 ignores it.
                blnMatch = int.TryParse(CsvSetting.Rows[intCsvIndex]["入出金日"].ToString(), out int入出金日);

                blnTest = int.TryParse(CsvSetting.Rows[intCsvIndex]["入金額"].ToString(), out int入金額);

                blnMatchTest = int.TryParse(CsvSetting.Rows[intCsvIndex]["通帳摘要"].ToString(), out int通帳摘要);

                blnDataMatchTest = int.TryParse(CsvSetting.Rows[intCsvIndex]["摘要"].ToString(), out int摘要);

                // データ読み込み時のCSV列範囲を算出
                if (intMaxRange < int入出金日)
                {
                    intMaxRange = int入出金日;
                }

                if (intMaxRange < int入金額)
                {
                    intMaxRange = int入金額;
                }

                if (intMaxRange < int通帳摘要)
                {
                    intMaxRange = int通帳摘要;
                }

                if (intMaxRange < int摘要)
                {
                    intMaxRange = int摘要;
                }

                // The reader is given the lines to skip and the highest column needed; a null
                // result ends the load silently.
                DataTable dtImpCsv =
                    Utility.CsvSettingsParser.入力CSVデータ読込(intRow_From, intRow_To, intMaxRange, Convert.ToInt32(formSetCsvSettings.FormSetCsvSettings.CallKind.impBanking));
                if (dtImpCsv == null)
                {
                    return;
                }

                if (dtImpCsv.Rows.Count == 0)
                {
                    // A file without usable lines empties the bound rows and drops the snapshot.
                    MessageBox.Show("対象のＣＳＶに有効行がありませんでした。", "銀行ＣＳＶ読込", MessageBoxButtons.OK,
                        MessageBoxIcon.Information);
                    dtnet.Clear();
                    copyDataTable = null;
                    return;
                }

                // csv最大取込み指定が、テーブルのカラム数（列数）を上回った場合はエラー処理
                if (intMaxRange > (dtImpCsv.Columns.Count - 1))
                {
                    MessageBox.Show(str銀行CSV読込メッセージ, str銀行CSV読込タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                // Fresh arrays, so values from a previous load never mix with this one: index 0
                // date, 1 amount, 2 通帳摘要, 3 摘要.
                int関連付け番号 = new int[4];
                bln関連付け番号 = new bool[4];

                dtデータ作成 = new DataTable();
                int関連付け番号[0] = int入出金日;
                int関連付け番号[1] = int入金額;
                int関連付け番号[2] = int通帳摘要;
                int関連付け番号[3] = int摘要;
                bln関連付け番号[0] = blnMatch;
                bln関連付け番号[1] = blnTest;
                bln関連付け番号[2] = blnMatchTest;
                bln関連付け番号[3] = blnDataMatchTest;


                dtデータ作成 = dtImpCsv.Copy();

                //入金口座を参照。
                str入金口座名 = cmb入金口座.Text;

                // ＮＥＴバンキングデータ作成処理
                ネットバンキングデータ作成処理();
                // 画面制御処理設定
                set画面制御(CallKind.初期等);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 画面制御処理
        /// </summary>
        private void set画面制御(CallKind status)
        {
            // After registration only クリア stays usable and the grid is read-only; otherwise the
            // register, clear and match buttons follow whether the grid has rows, and editing is
            // allowed again.
            if (status == CallKind.登録)
            {
                btn登録.Enabled = false;
                btn照合.Enabled = false;
                btn照合入金先.Enabled = false;
                dgvNETバンキング.ReadOnly = true;
            }
            else
            {

                if (dgvNETバンキング != null && dgvNETバンキング.Rows.Count > 0)
                {
                    btn登録.Enabled = true;
                    btnクリア.Enabled = true;
                    btn照合.Enabled = true;
                    btn照合入金先.Enabled = true;
                }
                else
                {
                    btn登録.Enabled = false;
                    btnクリア.Enabled = false;
                    btn照合.Enabled = false;
                    btn照合入金先.Enabled = false;
                }
                dgvNETバンキング.ReadOnly = false;
            }
        }
        #endregion

        /// <summary>
        /// Re-evaluates the CSV buttons each time another account is selected.
        /// </summary>
        private void cmb入金口座_SelectedIndexChanged(object sender, EventArgs e)
        {
            set入金情報ボタン制御();
        }

        /// <summary>
        /// 入金情報のボタン制御
        /// </summary>
        private void set入金情報ボタン制御()
        {
            // An account with an empty format id can still be mapped but cannot be read; with no
            // accounts at all both buttons keep their current state.
            if (cmb入金口座.Items.Count > 0)
            {
                if (!cmb入金口座.SelectedValue.Equals(""))
                {
                    btnCSV関連付け.Enabled = true;
                    btn銀行CSV読込.Enabled = true;
                }
                else
                {
                    btnCSV関連付け.Enabled = true;
                    btn銀行CSV読込.Enabled = false;
                }
            }
        }

        /// <summary>
        /// NETバンキングデータ作成処理
        /// </summary>
        public void ネットバンキングデータ作成処理()
        {


            // Turns each row of dtデータ作成 into a grid row through the mapped columns, fills customer
            // fields and a default 摘要 where it can, skips blank rows, and finally binds the result
            // and takes the snapshot.
            Utility.DtNetBankingNyukin dtExc = new Utility.DtNetBankingNyukin();
            if (dtデータ作成 != null && dtデータ作成.Rows.Count > 0)
            {
                // Refreshes the default 摘要 for each business type so the rows below use the
                // current settings.
                set入金処理設定摘要();
                for (int i = 0; i < dtデータ作成.Rows.Count; i++)
                {
                    DataRow drExc = dtExc.NewRow();
                    DtKokyakuTsukiNyukin dt入金 = new DtKokyakuTsukiNyukin();
                    // The bank's payer text is accepted only when a customer has exactly that
                    // unique name and no other name starts with it. For example, with customers
                    // "AB" and "ABC", the text "AB" has two prefix hits and gets "？？？".
                    if (bln関連付け番号[2] == true)
                    {
                        // Single quotes are doubled so the text cannot end the string literal in
                        // the Select filter.
                        DataRow[] rowSel = dt顧客.Select(dt顧客.Columns["ユニーク名称"].ColumnName + " = '" +
                                                   dtデータ作成.Rows[i][int関連付け番号[2]].ToString().Replace("'", "''") + "'");

                        DataRow[] forwardrowSel = dt顧客.Select(dt顧客.Columns["ユニーク名称"].ColumnName + " Like '" +
                                           dtデータ作成.Rows[i][int関連付け番号[2]].ToString().Replace("'", "''") + "%'");

                        drExc["通帳摘要"] = dtデータ作成.Rows[i][int関連付け番号[2]].ToString();
                        if (rowSel.Length > 0 && forwardrowSel.Length == 1)
                        {
                            drExc["ユニーク名称"] = rowSel[0]["ユニーク名称"];
                            drExc["顧客表示名"] = rowSel[0]["顧客表示名"];
                            drExc["顧客表示名カナ"] = rowSel[0]["顧客表示名カナ"];
                            // The matched customer's monthly table is kept for the 摘要 default
                            // below; without a match dt入金 stays an empty table and no default is
                            // found.
                            dt入金 = (DtKokyakuTsukiNyukin)rowSel[0][dt顧客.Columns.Count - 1 - 2];
                        }
                        else
                        {
                            drExc["ユニーク名称"] = "？？？";
                        }
                    }
                    if (bln関連付け番号[0] == true)
                    {
                        // The raw date goes through checkDateTimeValue2 before storage; the 摘要
                        // default below applies only when the result has the yyyy/MM/dd form.
                        drExc["入金実績日"] = Utility.NyuryokuCheck.checkDateTimeValue2(dtデータ作成.Rows[i][int関連付け番号[0]]);
                    }
                    if (bln関連付け番号[1] == true)
                    {
                        // The cell is cast to string, so the table from the reader is expected to
                        // hold text in the amount column.
                        drExc["未納金合計"] = (string)dtデータ作成.Rows[i][int関連付け番号[1]];
                    }
                    if (bln関連付け番号[3] == true)
                    {
                        drExc["摘要"] = dtデータ作成.Rows[i][int関連付け番号[3]];
                    }

                    // Only a row with a date and no 摘要 of its own gets a default, taken from the
                    // 入金予定業態区分 of the deposit month under the same same-year rule as registration:
                    // 0 gives the member text, 1 the company text, 2 the net-sales text, and any
                    // other code leaves it empty.
                    if (drExc["入金実績日"].ToString() != "" && drExc["摘要"].ToString() == "")
                    {
                        DateTime dt;
                        string strNyuukinbi = "";
                        string strMatch = "";
                        DateTime dt2;
                        if (DateTime.TryParseExact(drExc["入金実績日"].ToString(), "yyyy/MM/dd", null, System.Globalization.DateTimeStyles.None,
                                        out dt2) == true)
                        {
                            dt = DateTime.ParseExact(drExc["入金実績日"].ToString(), "yyyy/MM/dd", null);
                            strNyuukinbi = dt.ToString("yyyy");
                            if (dt入金.Rows.Count > 0 &&
                                dt入金.Rows[0]["処理年月"].ToString().Length > 4 &&
                                dt入金.Rows[0]["処理年月"].ToString().Substring(0, 4) == strNyuukinbi)
                            {
                                strMatch = dt.ToString("yyyyMM");
                                DataRow[] forwardrowSel = dt入金.Select("処理年月 = '" +
                                                   strMatch.Replace("'", "''") + "'");
                                if (forwardrowSel.Length > 0)
                                {
                                    string str業態区分 = forwardrowSel[0]["入金予定業態区分"].ToString();
                                    switch (str業態区分)
                                    {
                                        case "0":
                                            drExc["摘要"] = str摘要_会員;
                                            break;
                                        case "1":
                                            drExc["摘要"] = str摘要_会社;
                                            break;
                                        case "2":
                                            drExc["摘要"] = str摘要_ネット販売;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // A row is kept when at least one field has content; an amount of "0" counts
                    // as empty, so a line with nothing but a zero amount is dropped.
                    if (drExc["入金実績日"].ToString() != "" ||
                        (drExc["未納金合計"].ToString() != "" && drExc["未納金合計"].ToString() != "0") ||
                        drExc["通帳摘要"].ToString() != "" || drExc["摘要"].ToString() != "")
                    {
                        dtExc.Rows.Add(drExc);
                    }
                }
                if (dtExc != null)
                {
                    // The copy becomes dtnet and is bound, so edits in the grid change dtnet
                    // directly.
                    dtnet = (Utility.DtNetBankingNyukin)dtExc.Copy();
                    dgvNETバンキング.DataSource = dtnet;

                    Setdgv();
                    // Snapshot taken right after binding; editingStatus compares dtnet against it.
                    copyDataTable = dtnet.Copy();
                }
            }
        }
        /// <summary>
        /// 入金登録エラーファイル出力用DataTable作成（入金エラー内容登録処理より引渡し）
        /// </summary>
        /// <param name="dt">入金登録エラー用Dt</param>
        /// <param name="str通帳摘要">入金先</param>
        /// <param name="str入金実績日">入金実績日</param>
        /// <param name="str未納金合計">入金額</param>
        /// <param name="str内容">エラー内容</param>
        /// <param name="str詳細">エラー詳細</param>
        private static void 入金ＣＳＶ登録エラー設定(DtImpBankingError dt, string str通帳摘要, string str入金実績日, string str未納金合計,
            string str内容, string str詳細)
        {
            // Each field gets a label prefix, and the error joins kind and detail with a colon,
            // for example "入金額エラー：" followed by the detail text.
            DataRow rowErr = dt.NewRow();
            rowErr["顧客表示名"] = "入金先：" + str通帳摘要;
            rowErr["入金実績日"] = "入金実績日：" + str入金実績日;
            rowErr["未納金合計"] = "入金額：" + str未納金合計;
            rowErr["エラー内容"] = str内容 + "：" + str詳細;
            dt.Rows.Add(rowErr);
        }

        /// <summary>
        /// 顧客管理番号で照合する
        /// </summary>
        /// <param name="sender">イベント発信者</param>
        /// <param name="e">イベント</param>
        private void btn照合_Click(object sender, EventArgs e)
        {
            // Matches the current row by the customer management number typed into its 顧客管理番号
            // cell.
            照合処理("顧客管理番号");
        }

        /// <summary>
        /// 入金先で照合する
        /// </summary>
        /// <param name="sender">イベント発信者</param>
        /// <param name="e">イベント</param>
        private void btn照合入金先_Click(object sender, EventArgs e)
        {
            // Matches the current row by the bank's payer text in its 通帳摘要 cell.
            照合処理("通帳摘要");
        }

        #region メソッド

        /// <summary>
        /// 照合共通処理
        /// </summary>
        /// <param name="strカラム名称">照合する対象のカラム名称</param>
        private void 照合処理(string strカラム名称)
        {
            string str顧客を検索する名称 = "";
            bool blnユニーク名称設定確認 = false;

            // Works only on the current row; with no rows there is nothing to match.
            if (dgvNETバンキング == null || dgvNETバンキング.Rows.Count <= 0)
                return;

            //顧客を検索する名称を設定
            if(dgvNETバンキング.CurrentRow.Cells[strカラム名称].Value.ToString() != "")
            {
                str顧客を検索する名称 = dgvNETバンキング.CurrentRow.Cells[strカラム名称].Value.ToString();
            }
            else
            {
                if (strカラム名称 == "顧客管理番号")
                MessageBox.Show(str顧客管理番号で照合未入力メッセージ, str顧客管理番号で照合タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                MessageBox.Show(str入金先で照合未入力メッセージ, str入金先で照合タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            


            // A management number must equal 管理番号 exactly, while the payer text is a prefix match
            // on ユニーク名称, so several customers may qualify.
            DataRow[] rowsForward_Sel;
            //顧客選択
            if (strカラム名称 == "顧客管理番号")
                rowsForward_Sel = dt顧客.Select("管理番号 = '" + str顧客を検索する名称.Replace("'", "''") + "'");
            else
                rowsForward_Sel = dt顧客.Select("ユニーク名称 Like '" + str顧客を検索する名称.Replace("'", "''") + "%'");

            //検索結果が0件の場合
            if (rowsForward_Sel.Length == 0)
            {
                if (strカラム名称 == "顧客管理番号")
                {
                    MessageBox.Show(str顧客管理番号で照合0件メッセージ, str顧客管理番号で照合タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                MessageBox.Show(str入金先で照合0件メッセージ, str入金先で照合タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);

                dgvNETバンキング.CurrentRow.Cells["ユニーク名称"].Value = "？？？";
                dgvNETバンキング.CurrentRow.Cells["顧客表示名"].Value = "";
                dgvNETバンキング.CurrentRow.Cells["顧客表示名カナ"].Value = "";
                return;
            }

            // Loaded before the candidates are built because each candidate may receive a default
            // 摘要.
            set入金処理設定摘要();

            //顧客選択テーブル作成
            Utility.DtKanriNoMatch dt = new Utility.DtKanriNoMatch();
            Utility.DtKokyakuTsukiNyukin dt入金 = new DtKokyakuTsukiNyukin();

            // Each candidate gets its own default 摘要 from its monthly plan, and only when the
            // current row has a yyyy/MM/dd date and an empty 摘要, following the same rules as
            // ネットバンキングデータ作成処理.
            for (int i = 0; i < rowsForward_Sel.Length; i++)
            {
                DataRow drKanriNo = dt.NewRow();
                drKanriNo["ユニーク名称"] = rowsForward_Sel[i]["ユニーク名称"];
                drKanriNo["顧客表示名"] = rowsForward_Sel[i]["顧客表示名"];
                drKanriNo["顧客表示名カナ"] = rowsForward_Sel[i]["顧客表示名カナ"];
                dt入金 = (DtKokyakuTsukiNyukin)rowsForward_Sel[i][dt顧客.Columns.Count - 1 - 2];
                if (dgvNETバンキング.CurrentRow.Cells["入金実績日"].Value.ToString() != "")
                {
                    DateTime dtParse;
                    if (DateTime.TryParseExact(dgvNETバンキング.CurrentRow.Cells["入金実績日"].Value.ToString(), "yyyy/MM/dd", null, System.Globalization.DateTimeStyles.None,
                                    out dtParse) == true && dgvNETバンキング.CurrentRow.Cells["摘要"].Value.ToString() == "")
                    {
                        string strNyuukinbi = "";
                        string strMatch = "";
                        DateTime dt2;
                        dt2 = DateTime.ParseExact(dgvNETバンキング.CurrentRow.Cells["入金実績日"].Value.ToString(), "yyyy/MM/dd", null);
                        strNyuukinbi = dt2.ToString("yyyy");
                        if (dt入金.Rows.Count > 0 &&
                            dt入金.Rows[0]["処理年月"].ToString().Length > 4 &&
                            dt入金.Rows[0]["処理年月"].ToString().Substring(0, 4) == strNyuukinbi)
                        {
                            strMatch = dt2.ToString("yyyyMM");
                            DataRow[] forwardrowSel = dt入金.Select("処理年月 = '" +
                                               strMatch.Replace("'", "''") + "'");
                            if (forwardrowSel.Length > 0)
                            {
                                string str業態区分 = forwardrowSel[0]["入金予定業態区分"].ToString();
                                switch (str業態区分)
                                {
                                    case "0":
                                        drKanriNo["摘要"] = str摘要_会員;
                                        break;
                                    case "1":
                                        drKanriNo["摘要"] = str摘要_会社;
                                        break;
                                    case "2":
                                        drKanriNo["摘要"] = str摘要_ネット販売;
                                        break;
                                    default:
                                        break;
                                }
                            }
                        }
                    }
                }

                dt.Rows.Add(drKanriNo);
            }

            //検索結果が1件以上の場合
            if (dt.Rows.Count > 1)
            {
                Utility.DtKanriNoMatch dtResult = new Utility.DtKanriNoMatch();
                formSetKanriNo fSetKanriNo = new formSetKanriNo();

                fSetKanriNo.setDtKanriNoMatch(dt, strカラム名称);
                fSetKanriNo.ShowDialog();

                fSetKanriNo.getDtKanriNoMatch(out dtResult);
                fSetKanriNo.Dispose();

                if (dtResult.Rows.Count == 1)
                {
                    dgvNETバンキング.CurrentRow.Cells["ユニーク名称"].Value = dtResult.Rows[0]["ユニーク名称"];
                    dgvNETバンキング.CurrentRow.Cells["顧客表示名"].Value = dtResult.Rows[0]["顧客表示名"];
                    dgvNETバンキング.CurrentRow.Cells["顧客表示名カナ"].Value = dtResult.Rows[0]["顧客表示名カナ"];
                    if (dgvNETバンキング.CurrentRow.Cells["摘要"].Value.ToString() == "")
                    {
                        dgvNETバンキング.CurrentRow.Cells["摘要"].Value = dtResult.Rows[0]["摘要"];
                    }
                    blnユニーク名称設定確認 = true;
                }
            }
            else
            {
                // A single candidate is applied directly. In both branches 摘要 is written only when
                // the row has none, so text the user typed is kept.
                dgvNETバンキング.CurrentRow.Cells["ユニーク名称"].Value = dt.Rows[0]["ユニーク名称"];
                dgvNETバンキング.CurrentRow.Cells["顧客表示名"].Value = dt.Rows[0]["顧客表示名"];
                dgvNETバンキング.CurrentRow.Cells["顧客表示名カナ"].Value = dt.Rows[0]["顧客表示名カナ"];
                if (dgvNETバンキング.CurrentRow.Cells["摘要"].Value.ToString() == "")
                {
                    dgvNETバンキング.CurrentRow.Cells["摘要"].Value = dt.Rows[0]["摘要"];
                }
                blnユニーク名称設定確認 = true;
            }

            // Read after the match so strユニーク名称 is the name just applied.
            string str入金先 = dgvNETバンキング.CurrentRow.Cells["通帳摘要"].Value.ToString();
            string strユニーク名称 = dgvNETバンキング.CurrentRow.Cells["ユニーク名称"].Value.ToString();
            string strErrorMessage = string.Empty;
            //入金する前に、ユニーク名称の変更を行う
            if (strカラム名称 == "顧客管理番号" && str入金先 != "")
            {
                if (blnユニーク名称設定確認 == true &&
                    MessageBox.Show(strユニーク名称変更メッセージ, str顧客管理番号で照合タイトル, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The rename happens only if the payer text passes input validation and is not
                    // already used; the grid cell then shows the new name.
                    if (ユニーク名称変更チェック(str入金先, out strErrorMessage) == true)
                    {
                        ユニーク名称変更(str入金先, strユニーク名称);
                        dgvNETバンキング.CurrentRow.Cells["ユニーク名称"].Value = str入金先;
                    }
                    else
                        MessageBox.Show(strErrorMessage, str顧客管理番号で照合タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

        }

        /// <summary>
        /// 入金処理の摘要を設定する
        /// </summary>
        private void set入金処理設定摘要()
        {
            // Reads the saved processing settings again on every call; the three texts are cleared
            // first so values from an earlier call never remain, and a null table leaves them all
            // empty.
            Utility.DtShiwakeNyukinshori dt摘要
                = Utility.ShiwakeNyukinshoriParser.入金処理読込();

            str摘要_会員 = "";
            str摘要_会社 = "";
            str摘要_ネット販売 = "";

            if (dt摘要 == null)
            {
                return;
            }
            for (int i = 0; i < dt摘要.Rows.Count; i++)
            {
                // When several settings rows share a code, the last one wins.
                string str業態区分 = dt摘要.Rows[i]["業態区分"].ToString();
                switch (str業態区分)
                {
                    case "0":
                        str摘要_会員 = dt摘要.Rows[i]["摘要"].ToString();
                        break;
                    case "1":
                        str摘要_会社 = dt摘要.Rows[i]["摘要"].ToString();
                        break;
                    case "2":
                        str摘要_ネット販売 = dt摘要.Rows[i]["摘要"].ToString();
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 顧客登録データを更新する(読込み直した顧客テーブルでの更新分を、元の顧客テーブルに同期させる)
        /// </summary>
        /// <param name="dt顧客Tmp"></param>
        private void setdt顧客登録データ(DtKokyaku dt顧客Tmp)
        {
            // Copies registration results from the reloaded table into dt顧客. Nothing is copied
            // when either table is null or the row counts differ.
            if (dt顧客 == null || dt顧客Tmp == null)
            {
                return;
            }
            if (dt顧客.Rows.Count != dt顧客Tmp.Rows.Count)
            {
                return;
            }

            for (int i = 0; i < dt顧客.Rows.Count; i++)
            {
                // Customers are paired by unique name, not by position.
                DataRow[] rowSel = dt顧客Tmp.Select(dt顧客Tmp.Columns["ユニーク名称"].ColumnName + " = '" +
                                                  dt顧客.Rows[i]["ユニーク名称"].ToString().Replace("'", "''") + "'");

                // Only customers stamped by registration have a different 更新年月日; for them the
                // monthly table, the last payment date and the stamp are copied.
                if (dt顧客.Rows[i]["更新年月日"].ToString() != rowSel[0]["更新年月日"].ToString())
                {
                    dt顧客.Rows[i]["月別入金情報"] = rowSel[0]["月別入金情報"];
                    dt顧客.Rows[i]["最終入金年月日"] = rowSel[0]["最終入金年月日"];
                    dt顧客.Rows[i]["更新年月日"] = rowSel[0]["更新年月日"];
                }
            }
        }

        /// <summary>
        /// 「NETバンキング入金タブ画面」データグリッドビュー エラーアイコン設定メソッド
        /// </summary>
        /// <param name="sender">イベント発信者</param>
        /// <param name="e">イベント</param>
        private void dgvNETバンキング_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            // The shared checker runs first and supplies the message; the checks below decide
            // where it is shown.
            bool blnチェック結果 = true;
            string strErrorMessage = "";

            blnチェック結果 = Utility.NyuryokuCheck.checkDataGridViewData(sender, e, out strErrorMessage);

            if (dgvNETバンキング == null || dgvNETバンキング.Rows.Count < 1)
            {
                return;
            }

            // Error text is set only for cells with a value, so an empty cell shows no error icon.
            if (dgvNETバンキング.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null &&
                dgvNETバンキング.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
            {
                e.ErrorText = strErrorMessage;
                // For the 金額 column a failed check is also stored in the cell's own ErrorText,
                // which remains after this event.
                if (dgvNETバンキング.Columns[e.ColumnIndex].Name == "金額")
                {
                    if (blnチェック結果 == false)
                    {
                        e.ErrorText = strErrorMessage;
                        // 入金額
                        dgvNETバンキング.Rows[e.RowIndex].Cells["金額"].ErrorText = strErrorMessage;
                    }
                }
            }
        }

        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            // Shown modeless, so every click opens another help window.
            formHelp.FormHelp frmHelp = new formHelp.FormHelp();
            frmHelp.dialogCallStatus = Convert.ToInt32(formHelp.FormHelp.CallKind.impBanking);
            frmHelp.Show();
        }

        /// <summary>
        /// ユニーク名称変更対象の入金先名称のチェック処理
        /// </summary>
        /// <param name="str入金先"></param>
        /// <param name="strErrorMessage"></param>
        /// <returns></returns>
        private bool ユニーク名称変更チェック(string str入金先, out string strErrorMessage)
        {
            // Both checks always run, and their messages are concatenated into strErrorMessage.
            strErrorMessage = string.Empty;
            bool blnチェック結果 = true;

            //チェック①：ユニーク名称の妥当性チェック
            if (Utility.NyuryokuCheck.InputCheck("ユニーク名称", str入金先, true, Utility.NyuryokuCheck.InputCheckedKind.None, 32767, out strErrorMessage).Equals(false)) blnチェック結果 = false;

            //チェック②：ユニーク名称の重複チェック
            DataRow[] GetRowsユニーク名称重複 = dt顧客.Select(@"ユニーク名称 = '" + str入金先.Replace("'", "''") + "'");
            // Any existing customer with this exact name blocks the change.
            if (GetRowsユニーク名称重複.Length > 0)
            {
                strErrorMessage += strユニーク名称重複エラー;
                blnチェック結果 = false;
            }
            return blnチェック結果;
        }

        /// <summary>
        /// ユニーク名称を置き換える
        /// </summary>
        /// <param name="str入金先"></param>
        /// <param name="strユニーク名称"></param>
        private void ユニーク名称変更(string str入金先, string strユニーク名称)
        {
            // Renames the first customer whose unique name equals the name just matched, saves the
            // whole customer table, then notifies the host.
            for (int i = 0; i < dt顧客.Rows.Count; i++)
            {
                if(dt顧客.Rows[i]["ユニーク名称"].ToString() == strユニーク名称)
                {
                    dt顧客.Rows[i]["ユニーク名称"] = str入金先;
                    break;
                }
            }
            Utility.KokyakuParser.顧客保存(dt顧客);
            // Tells the host that the saved customer data changed.
            顧客管理番号Click();
        }

        #endregion
    }



}
