/*
 * Shows and edits one stored sales-recording journal setting: debit and credit account,
 * sub-account mode, sub-account text, tax category and memo. The constructor and Initialize load
 * the table through ShiwakeUriagekeijouParser, fill the combo lists, copy row 0 into the controls
 * and lock them (mode 0). 編集 unlocks them (mode 1). 登録 writes the controls back into row 0, or
 * into a new row, saves the table, relocks and raises 登録Click. キャンセル reloads the stored table and
 * relocks. blnEditStatus follows these mode changes and is exposed through editingStatus.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Utility;

namespace ctlSetShiwakeUriageKeijou
{
    /// <summary>
    /// Takes no arguments; raised by btn登録_Click only after the table has been saved without an
    /// exception.
    /// </summary>
    public delegate void 登録ボタンイベントHandler();

    /// <summary>
    /// 売上計上コントロールのクラス
    /// </summary>
    public partial class ctlSetShiwakeUriageKeijou : UserControl
    {
        /// <summary>
        /// 登録完了メッセージタイトル定数
        /// </summary>
        private const string str登録完了タイトル = "登録完了";
        /// <summary>
        /// 登録完了メッセージ定数
        /// </summary>
        private const string str登録完了メッセージ = "売上計上を登録しました";

        /// <summary>
        /// 登録イベントハンドラ
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;

        /// <summary>
        /// 売上計上データ
        /// </summary>
        private Utility.DtShiwakeUriagekeijou dt売上計上 = new Utility.DtShiwakeUriagekeijou();
        /// <summary>
        /// 編集状態ステータス
        /// </summary>
        private bool blnEditStatus;

        /// <summary>
        /// コンボボックスリスト
        /// </summary>
        private string[] strコンボボックスリスト = { "右の文字列を使用", "顧客ユニーク名称を使用", "空白" };

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ctlSetShiwakeUriageKeijou()
        {
            InitializeComponent();
            // InitializeComponent must run first, because InitializeForm reads and sets the
            // designer-created controls.
            InitializeForm();
        }

        /// <summary>
        /// 初期化関数
        /// </summary>
        public void Initialize()
        {
            // Reloads from storage, so any unsaved edits are discarded; it also rebuilds both
            // combo lists and returns to locked mode.
            InitializeForm();
        }

        /// <summary>
        /// フォーム初期化関数
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                dt売上計上 = Utility.ShiwakeUriagekeijouParser.売上計上読込();
                // Both lists must be filled before set画面表示データ. It sets the sub-account
                // SelectedIndex to 0, 1 or 2, which needs the three items, and it selects the tax
                // category by matching item text.
                setコンボボックスリスト作成();
                setコンボボックス_税区分();
                set画面表示データ();
                set画面制御(0);

                // Cleared after the controls are locked, so editingStatus reports false until 編集
                // is pressed.
                blnEditStatus = false;
            }
            catch (Exception e)
            {

                throw e;
            }
        }

        /// <summary>
        /// 編集ボタンイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn編集_Click(object sender, EventArgs e)
        {
            set画面制御(1);
            blnEditStatus = true;
        }

        /// <summary>
        /// 登録ボタンイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {
            try
            {
                DataRow dr;
                // Only row 0 is ever read or written. If it exists, its 登録年月日 is kept and only
                // 更新年月日 is refreshed. Otherwise a new row gets both dates.
                if (dt売上計上 != null && dt売上計上.Rows.Count > 0)
                {
                    dt売上計上.Rows[0]["借方勘定科目"] = txb借方勘定科目.Text;
                    // The sub-account mode is stored as the combo index, in the order of
                    // strコンボボックスリスト: 0 uses the text on the right, 1 the customer unique name, 2
                    // blank.
                    dt売上計上.Rows[0]["借方補助科目区分"] = cmb借方補助科目区分.SelectedIndex;
                    dt売上計上.Rows[0]["借方補助科目"] = txb借方補助科目.Text;
                    // SelectedItem is the tax-category string from ZeiParser, or null when nothing
                    // is selected.
                    dt売上計上.Rows[0]["借方税区分"] = cmb借方税区分.SelectedItem;
                    dt売上計上.Rows[0]["貸方勘定科目"] = txb貸方勘定科目.Text;
                    dt売上計上.Rows[0]["貸方補助科目区分"] = cmb貸方補助科目区分.SelectedIndex;
                    dt売上計上.Rows[0]["貸方補助科目"] = txb貸方補助科目.Text;
                    dt売上計上.Rows[0]["貸方税区分"] = cmb貸方税区分.SelectedItem;
                    dt売上計上.Rows[0]["摘要"] = txb摘要.Text;

                    // DateTime.Now.ToString() formats the timestamp with the current culture.
                    dt売上計上.Rows[0]["更新年月日"] = DateTime.Now.ToString();

                }
                else
                {
                    dr = dt売上計上.NewRow();
                    dr["借方勘定科目"] = txb借方勘定科目.Text;
                    dr["借方補助科目区分"] = cmb借方補助科目区分.SelectedIndex;
                    dr["借方補助科目"] = txb借方補助科目.Text;
                    dr["借方税区分"] = cmb借方税区分.SelectedItem;
                    dr["貸方勘定科目"] = txb貸方勘定科目.Text;
                    dr["貸方補助科目区分"] = cmb貸方補助科目区分.SelectedIndex;
                    dr["貸方補助科目"] = txb貸方補助科目.Text;
                    dr["貸方税区分"] = cmb貸方税区分.SelectedItem;
                    dr["摘要"] = txb摘要.Text;

                    dr["登録年月日"] = DateTime.Now.ToString();
                    dr["更新年月日"] = DateTime.Now.ToString();
                    dt売上計上.Rows.Add(dr);
                }
                // If saving throws, the message, relock and event below are skipped, and the
                // controls stay in edit mode.
                Utility.ShiwakeUriagekeijouParser.売上計上保存(dt売上計上);
                MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                set画面制御(0);
                blnEditStatus = false;
            }
            catch (Exception ex)
            {

                throw ex;
            }
            if (登録Click != null)
            {
                登録Click();
            }
        }

        /// <summary>
        /// キャンセルボタンイベントハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            // Reloads from storage instead of reusing the in-memory table, because the edits in it
            // have not been saved. If the stored table has no rows, set画面表示データ changes nothing,
            // and the typed values stay visible.
            dt売上計上 = Utility.ShiwakeUriagekeijouParser.売上計上読込();
            set画面表示データ();
            set画面制御(0);
            blnEditStatus = false;
        }

        /// <summary>
        /// コンボボックスリスト作成
        /// </summary>
        private void setコンボボックスリスト作成()
        {
            // Clearing first keeps repeated InitializeForm calls from duplicating entries.
            // DropDownList blocks free text, so SelectedIndex is always -1, 0, 1 or 2.
            cmb借方補助科目区分.Items.Clear();
            cmb貸方補助科目区分.Items.Clear();
            for (int i = 0; i < strコンボボックスリスト.Length; i++)
            {
                cmb借方補助科目区分.Items.Add(strコンボボックスリスト[i]);
                cmb貸方補助科目区分.Items.Add(strコンボボックスリスト[i]);
            }
            cmb借方補助科目区分.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb貸方補助科目区分.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 画面表示データ設定
        /// </summary>
        private void set画面表示データ()
        {
            // Worked example: a stored 借方補助科目区分 of "1" selects index 1. Any value other than "0"
            // or "1", including an empty one, falls to index 2 (blank).
            if (dt売上計上 != null && dt売上計上.Rows.Count > 0)
            {
                //借方
                txb借方勘定科目.Text = dt売上計上.Rows[0]["借方勘定科目"].ToString();
                if (dt売上計上.Rows[0]["借方補助科目区分"].ToString() == "0")
                {
                    cmb借方補助科目区分.SelectedIndex = 0;
                }
                else if (dt売上計上.Rows[0]["借方補助科目区分"].ToString() == "1")
                {
                    cmb借方補助科目区分.SelectedIndex = 1;
                }
                else
                {
                    cmb借方補助科目区分.SelectedIndex = 2;
                }
                // This must come after the index is set. Setting the index raises
                // SelectedIndexChanged, which clears the text box for non-zero modes, so assigning
                // the stored text here restores it.
                txb借方補助科目.Text = dt売上計上.Rows[0]["借方補助科目"].ToString();
                //借方税区分
                for (int i = 0; i < cmb借方税区分.Items.Count; i++)
                {
                    // Matched by text. If no item equals the stored value, the previous selection
                    // is left unchanged.
                    if (cmb借方税区分.Items[i].ToString() == dt売上計上.Rows[0]["借方税区分"].ToString())
                    {
                        cmb借方税区分.SelectedIndex = i;
                        break;
                    }
                }

                //貸方
                txb貸方勘定科目.Text = dt売上計上.Rows[0]["貸方勘定科目"].ToString();
                if (dt売上計上.Rows[0]["貸方補助科目区分"].ToString() == "0")
                {
                    cmb貸方補助科目区分.SelectedIndex = 0;
                }
                else if (dt売上計上.Rows[0]["貸方補助科目区分"].ToString() == "1")
                {
                    cmb貸方補助科目区分.SelectedIndex = 1;
                }
                else
                {
                    cmb貸方補助科目区分.SelectedIndex = 2;
                }
                txb貸方補助科目.Text = dt売上計上.Rows[0]["貸方補助科目"].ToString();
                //貸方税区分
                for (int i = 0; i < cmb貸方税区分.Items.Count; i++)
                {
                    if (cmb貸方税区分.Items[i].ToString() == dt売上計上.Rows[0]["貸方税区分"].ToString())
                    {
                        cmb貸方税区分.SelectedIndex = i;
                        break;
                    }
                }

                txb摘要.Text = dt売上計上.Rows[0]["摘要"].ToString();
            }
        }

        /// <summary>
        /// 画面制御
        /// </summary>
        /// <param name="intstatus"></param>
        private void set画面制御(int intstatus)
        {
            // 0 is the locked view mode and 1 is the edit mode. Any other value changes nothing.
            switch (intstatus)
            {
                case (0):
                    btn登録.Enabled = false;
                    btnキャンセル.Enabled = false;
                    btn編集.Enabled = true;

                    txb借方勘定科目.Enabled = false;
                    cmb借方補助科目区分.Enabled = false;
                    txb借方補助科目.Enabled = false;
                    cmb借方税区分.Enabled = false;
                    txb貸方勘定科目.Enabled = false;
                    cmb貸方補助科目区分.Enabled = false;
                    txb貸方補助科目.Enabled = false;
                    cmb貸方税区分.Enabled = false;
                    txb摘要.Enabled = false;

                    break;

                case (1):
                    btn登録.Enabled = true;
                    btnキャンセル.Enabled = true;
                    btn編集.Enabled = false;

                    txb借方勘定科目.Enabled = true;
                    cmb借方補助科目区分.Enabled = true;
                    txb借方補助科目.Enabled = true;
                    cmb借方税区分.Enabled = true;
                    txb貸方勘定科目.Enabled = true;
                    cmb貸方補助科目区分.Enabled = true;
                    txb貸方補助科目.Enabled = true;
                    cmb貸方税区分.Enabled = true;
                    txb摘要.Enabled = true;

                    // Even in edit mode, the sub-account text is editable only for mode 0, the
                    // same rule the SelectedIndexChanged handlers apply.
                    if (cmb借方補助科目区分.SelectedIndex != 0)
                    {
                        txb借方補助科目.Enabled = false;
                    }
                    if (cmb貸方補助科目区分.SelectedIndex != 0)
                    {
                        txb貸方補助科目.Enabled = false;
                    }


                    break;
            }
        }

        /// <summary>
        /// バージョンの税区分コンボボックス設定
        /// </summary>
        public void setコンボボックス_税区分()
        {
            Utility.DtZei dt税 = new Utility.DtZei();

            //弥生会計バージョンを取得し、そのバージョンの「税区分」をコンボボックスに表示する
            Utility.DtyayoiVersion dtバージョン = new Utility.DtyayoiVersion();
            string str弥生会計バージョン = "";

            //バージョンの取得
            dtバージョン = Utility.yayoiVersionParser.弥生会計バージョン読込();
            // Only the first row's version is used. With no rows, an empty version string is
            // passed to 税読込.
            if (dtバージョン != null && dtバージョン.Rows.Count > 0)
            {
                str弥生会計バージョン = dtバージョン.Rows[0]["弥生会計バージョン"].ToString();
            }

            dt税 = Utility.ZeiParser.税読込(str弥生会計バージョン);

            // Clearing the items also drops the current selection. A caller that refreshes this
            // list from outside can call change税区分コンボボックス afterwards to reselect the saved values.
            cmb借方税区分.Items.Clear();
            cmb貸方税区分.Items.Clear();
            for (int i = 0; i < dt税.Rows.Count; i++)
            {
                // Both sides get the same list, in the same row order as the tax table.
                cmb借方税区分.Items.Add(dt税.Rows[i]["税区分"].ToString());
                cmb貸方税区分.Items.Add(dt税.Rows[i]["税区分"].ToString());
            }
            cmb借方税区分.DropDownStyle = ComboBoxStyle.DropDownList;
            cmb貸方税区分.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 編集状態ステータスの取得
        /// </summary>
        [Browsable(false), Description("売上計上画面の編集状態を返します。")]
        public bool editingStatus
        {
            // True from an 編集 click until a successful registration, a cancel, or a
            // reinitialisation.
            get { return blnEditStatus; }
        }

        /// <summary>
        /// 税区分の初期値設定
        /// </summary>
        public void change税区分コンボボックス()
        {
            // Reselects from the in-memory row without reloading storage, so edited but unsaved
            // values in other fields are untouched.
            if (dt売上計上 != null && dt売上計上.Rows.Count > 0)
            {
                for (int i = 0; i < cmb借方税区分.Items.Count; i++)
                {
                    if (cmb借方税区分.Items[i].ToString() == dt売上計上.Rows[0]["借方税区分"].ToString())
                    {
                        cmb借方税区分.SelectedIndex = i;
                        break;
                    }
                }
                for (int j = 0; j < cmb貸方税区分.Items.Count; j++)
                {
                    if (cmb貸方税区分.Items[j].ToString() == dt売上計上.Rows[0]["貸方税区分"].ToString())
                    {
                        cmb貸方税区分.SelectedIndex = j;
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// 借方補助科目区分が「右の文字列を使用」のみ編集を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb借方補助科目区分_SelectedIndexChanged(object sender, EventArgs e)
        {
            //「右の文字列を使用」以外はクリア及び入力不可とする
            if (cmb借方補助科目区分.SelectedIndex != 0)
            {
                // Text is cleared, so registering with mode 1 or 2 saves an empty sub-account
                // string. This handler also runs when set画面表示データ sets the index in code.
                txb借方補助科目.Text = "";
                txb借方補助科目.Enabled = false;
            }
            else
            {
                // Re-enables the text box even when the control is in locked mode. InitializeForm
                // and キャンセル lock the controls again with set画面制御(0) after setting the index.
                txb借方補助科目.Enabled = true;
            }
        }
        /// <summary>
        /// 貸方補助科目区分が「右の文字列を使用」のみ編集を行う
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmb貸方補助科目区分_SelectedIndexChanged(object sender, EventArgs e)
        {
            //「右の文字列を使用」以外はクリア及び入力不可とする
            if (cmb貸方補助科目区分.SelectedIndex != 0)
            {
                // Same rule as the debit side: modes 1 and 2 clear the credit sub-account text and
                // make it read-only.
                txb貸方補助科目.Text = "";
                txb貸方補助科目.Enabled = false;
            }
            else
            {
                txb貸方補助科目.Enabled = true;
            }
        }

        private void Control_EnabledChanged(object sender, EventArgs e)
        {
        }
    }
}
