/*
 * Walks through the setup steps needed before bank-book entry. The account, department and return
 * buttons only raise events for the host to act on, while the mapping step opens the CSV settings
 * dialog itself. The combo lists saved accounts from ShiwakeKouzaParser, with CSV input format IDs
 * as values, and is rebuilt after the dialog closes so new registrations appear.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utility;

namespace ctlGuidanceTsucho
{
    /// <summary>
    /// Parameterless signatures for the events below; each button raises its event only when
    /// something is subscribed.
    /// </summary>
    public delegate void 戻るボタンイベントHandler();

    public delegate void 現預金口座登録ボタンイベントHandler();

    public delegate void 登録ボタンイベントHandler();

    public delegate void 部門登録ボタンイベントHandler();

    /// <summary>
    /// 通帳入力の事前準備ガイダンス画面
    /// １．現預金口座の登録、２．部門コードの登録、３．データ関連付け（口座ごとのデータファイルの列位置）、
    /// ４．通帳入力画面に戻る、の順に案内します。
    /// </summary>
    public partial class ctlGuidanceTsucho : UserControl
    {
        public event 戻るボタンイベントHandler 戻るClick;

        public event 現預金口座登録ボタンイベントHandler 現預金口座登録Click;

        /// <summary>
        /// データ関連付けを登録したときに発生します。
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;

        public event 部門登録ボタンイベントHandler 部門登録Click;

        public ctlGuidanceTsucho()
        {
            InitializeComponent();
            this.InitializeForm();
        }

        public void Initialize()
        {
            this.InitializeForm();
        }

        private void InitializeForm()
        {
            this.setコンボボックスリスト作成();
        }

        /// <summary>
        /// 現預金口座のコンボボックスにリスト項目を作成する（値はCSV入力フォーマットID）
        /// </summary>
        public void setコンボボックスリスト作成()
        {
            // Kept because rebinding the combo resets its selection.
            int iSelectIndex = cmb入金口座.SelectedIndex;

            DtShiwakeKouza dt入金口座 = ShiwakeKouzaParser.入金口座読込();

            DataTable dt = new DataTable();
            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("NAME", typeof(string));
            for (int i = 0; i < dt入金口座.Rows.Count; i++)
            {
                DataRow dr = dt.NewRow();
                dr["VALUE"] = dt入金口座.Rows[i]["CSV入力フォーマットID"];
                // Shown as account／sub-account／comment; an empty part still leaves its separator,
                // so an account with no sub-account or comment shows two trailing slashes.
                dr["NAME"] = dt入金口座.Rows[i]["勘定科目"].ToString() + "／" + dt入金口座.Rows[i]["補助科目"].ToString() + "／" + dt入金口座.Rows[i]["コメント"].ToString();
                dt.Rows.Add(dr);
            }
            this.cmb入金口座.DataSource = dt;
            this.cmb入金口座.DisplayMember = "NAME";
            this.cmb入金口座.ValueMember = "VALUE";
            this.cmb入金口座.DropDownStyle = ComboBoxStyle.DropDownList;

            // 作り直すと先頭が選択されるので、元の位置に戻す
            if (iSelectIndex > 0 && iSelectIndex < cmb入金口座.Items.Count)
            {
                this.cmb入金口座.SelectedIndex = iSelectIndex;
            }
            // There is no blank entry here, so index 0 is a real account and the button is only
            // disabled when no accounts exist.
            this.btnCSV関連付け.Enabled = cmb入金口座.Items.Count > 0;
        }

        private void btnCSV関連付け_Click(object sender, EventArgs e)
        {
            // Guards the SelectedValue call below, which would fail with no selection.
            if (cmb入金口座.SelectedIndex < 0)
            {
                return;
            }
            int iSelectIndex = cmb入金口座.SelectedIndex;

            formSetCsvSettings.FormSetCsvSettings form設定 = new formSetCsvSettings.FormSetCsvSettings();
            form設定.setDtCsvSetting(cmb入金口座.Text, cmb入金口座.SelectedValue.ToString(), iSelectIndex);
            form設定.dialogCallStatus = Convert.ToInt32(formSetCsvSettings.FormSetCsvSettings.CallKind.tsucho);
            form設定.ShowDialog();
            //登録が正しくできていれば
            if (form設定.is登録 && 登録Click != null)
            {
                登録Click();
            }
            form設定.Dispose();
            // Rebuilds the list and restores the selection so changes made in the dialog show up.
            this.setコンボボックスリスト作成();
        }

        private void btn現預金口座登録_Click(object sender, EventArgs e)
        {
            // Raised only with subscribers; the host does the registration.
            if (現預金口座登録Click != null) 現預金口座登録Click();
        }

        private void btn部門登録_Click(object sender, EventArgs e)
        {
            if (部門登録Click != null) 部門登録Click();
        }

        private void btn戻る_Click(object sender, EventArgs e)
        {
            if (戻るClick != null) 戻るClick();
        }
    }
}
