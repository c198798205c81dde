/*
 * Loads rows from a data file through a saved column mapping picked in the combo box, shows them
 * in a grid bound to a DtShiwakeFurikaeFreeMain table, and exports them as journal rows. The combo
 * list comes from ShiwakeFurikaeFreeParser with a blank first entry, and choosing that entry
 * disables the mapping and load buttons. The mapping button opens the settings dialog, raises
 * 登録Click when it registered, then rebuilds the list and keeps the selection. Each load replaces
 * the bound table, so the field and the grid's DataSource are always swapped together. Export
 * needs the tables given through setdt事業所 and setdt消費税率.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Utility;

namespace ctlFurikaeFree
{
    /// <summary>
    /// Parameterless signature for 登録Click, raised after the settings dialog reports a
    /// registration.
    /// </summary>
    public delegate void 登録ボタンイベントHandler();

    /// <summary>
    /// 振分仕訳（フリー）
    /// データファイル（Excel / CSV）の各行の借方・貸方の科目を、CSV関連付け名称で関連付けた列の位置で読み込み、
    /// 会計ソフトのインポート用の仕訳ファイルに保存します。
    /// </summary>
    public partial class ctlFurikaeFree : UserControl
    {
        #region 定数
        private const string str仕訳エクスポートタイトル = "仕訳エクスポート";
        private const string str仕訳エクスポートメッセージ = "仕訳を作成してファイルに保存します。よろしいですか？";
        private const string str入力エラーメッセージ = "入力エラーが存在します。\n修正してください。";
        private const string str読込タイトル = "データ読込み";
        private const string str読込エラーメッセージ = "選択したファイルは、関連付けしたデータ形式に沿っていないため読込むことができませんでした。";
        private const string str有効行なしメッセージ = "対象のファイルに有効行がありませんでした。";
        private const string str関連付けなしメッセージ = "データ関連付けを行ってください。";
        private const string str未確定勘定 = "未確定勘定";
        #endregion

        /// <summary>
        /// データ関連付けを登録したときに発生します。
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;

        /// <summary>
        /// Null until setdt事業所 is called; it is only passed to FurikaeShiwake at export time.
        /// </summary>
        private DtJigyosho dt事業所;
        private DtShouhizei dt消費税率;
        /// <summary>
        /// The table the grid shows; loading swaps in a new instance, so code must read it through
        /// this field rather than keep an older reference.
        /// </summary>
        private DtShiwakeFurikaeFreeMain dt振替仕訳 = new DtShiwakeFurikaeFreeMain();

        public ctlFurikaeFree()
        {
            InitializeComponent();
            DataGridViewCommon.スクロールを補う(this.dgv振替仕訳);
            this.InitializeForm();
        }

        public void Initialize()
        {
            this.InitializeForm();
        }

        private void InitializeForm()
        {
            this.setコンボボックス_CSV関連付け名称();
            // A fresh empty table, so calling Initialize drops any rows that were loaded.
            this.dt振替仕訳 = new DtShiwakeFurikaeFreeMain();
            this.dgv振替仕訳.DataSource = this.dt振替仕訳;
        }

        public void setdt事業所(DtJigyosho dt)
        {
            this.dt事業所 = dt;
        }

        public void setdt消費税率(DtShouhizei dt)
        {
            this.dt消費税率 = dt;
        }

        /// <summary>
        /// CSV関連付け名称（振替仕訳フリーの名称）のリストを作成します。値はCSV入力フォーマットID。
        /// 先頭は空白（関連付け画面は選択位置 - 1 を行として扱う）
        /// </summary>
        public void setコンボボックス_CSV関連付け名称()
        {
            // Kept because replacing DataSource below resets the selection.
            int iSelectIndex = cmbCSV関連付け名称.SelectedIndex;

            DtShiwakeFurikaeFree dt = ShiwakeFurikaeFreeParser.振替仕訳フリー読込();
            DataTable dt名称 = new DataTable();
            dt名称.Columns.Add("VALUE", typeof(string));
            dt名称.Columns.Add("NAME", typeof(string));
            // Index 0 is the blank entry with an empty value; SelectedIndexChanged treats index 0
            // as nothing chosen.
            dt名称.Rows.Add("", "");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                dt名称.Rows.Add(dt.Rows[i]["CSV入力フォーマットID"], dt.Rows[i]["名称"]);
            }
            this.cmbCSV関連付け名称.DataSource = dt名称;
            this.cmbCSV関連付け名称.DisplayMember = "NAME";
            this.cmbCSV関連付け名称.ValueMember = "VALUE";
            this.cmbCSV関連付け名称.DropDownStyle = ComboBoxStyle.DropDownList;
            // Falls back to the blank entry when the old index is 0 or out of range; e.g. index 3
            // with two saved names (three items with the blank) becomes 0.
            this.cmbCSV関連付け名称.SelectedIndex = (iSelectIndex > 0 && iSelectIndex < cmbCSV関連付け名称.Items.Count) ? iSelectIndex : 0;
        }

        private string getCSV入力フォーマットID()
        {
            // Empty string when nothing is selected, which the load button check and the mapping
            // lookup both rely on.
            return cmbCSV関連付け名称.SelectedValue == null ? "" : cmbCSV関連付け名称.SelectedValue.ToString();
        }

        private void cmbCSV関連付け名称_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.btnCSV関連付け.Enabled = cmbCSV関連付け名称.SelectedIndex > 0;
            // Loading also needs a non-empty format ID, so a named entry without an ID stays
            // unloadable.
            this.btnデータ読込.Enabled = cmbCSV関連付け名称.SelectedIndex > 0 && getCSV入力フォーマットID() != "";
        }

        private void btnCSV関連付け_Click(object sender, EventArgs e)
        {
            // Saved before the dialog so the same entry can be reselected after the list is
            // rebuilt.
            int iSelectIndex = cmbCSV関連付け名称.SelectedIndex;

            formSetCsvSettings.FormSetCsvSettings dlg = new formSetCsvSettings.FormSetCsvSettings();
            dlg.setDtCsvSetting(cmbCSV関連付け名称.Text, getCSV入力フォーマットID(), iSelectIndex);
            dlg.dialogCallStatus = Convert.ToInt32(formSetCsvSettings.FormSetCsvSettings.CallKind.furikaefree);
            dlg.ShowDialog();
            if (dlg.is登録 && 登録Click != null)
            {
                登録Click();
            }
            // Disposed only after is登録 has been read.
            dlg.Dispose();
            this.setコンボボックス_CSV関連付け名称();
            // Reapplies the saved index even when the rebuild fell back to the blank entry; an
            // index beyond a shortened list keeps that fallback.
            if (iSelectIndex < cmbCSV関連付け名称.Items.Count) cmbCSV関連付け名称.SelectedIndex = iSelectIndex;
        }

        /// <summary>
        /// 関連付けた列の位置でデータファイルを読み込みます。借方・貸方の科目の列がない行は未確定勘定とします。
        /// </summary>
        private void btnデータ読込_Click(object sender, EventArgs e)
        {
            // Looks up the mapping for this format ID under the 振替フリー kind; null means none has
            // been saved.
            DataRow drCsv設定 = FurikaeShiwake.get関連付け("振替フリー", getCSV入力フォーマットID());
            if (drCsv設定 == null)
            {
                MessageBox.Show(str関連付けなしメッセージ, str読込タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The order of these names fixes the column order of the returned table, which is
            // copied by position below.
            string[] str項目 = { "入出金日", "入金額", "摘要", "勘定科目", "補助科目", "税区分", "部門", "勘定科目２", "補助科目２", "税区分２", "部門２" };
            DataTable dt = FurikaeShiwake.読込(drCsv設定, str項目, Convert.ToInt32(formSetCsvSettings.FormSetCsvSettings.CallKind.furikaefree), str読込タイトル, str読込エラーメッセージ, str有効行なしメッセージ);
            // A null result ends the load and leaves the current grid rows untouched.
            if (dt == null)
            {
                return;
            }

            DtShiwakeFurikaeFreeMain dt読込 = new DtShiwakeFurikaeFreeMain();
            foreach (DataRow drCsv in dt.Rows)
            {
                DataRow dr = dt読込.NewRow();
                // 列の並びは DtShiwakeFurikaeFreeMain と同じ（計上日, 金額, 摘要, 借方４項目, 貸方４項目）
                for (int j = 0; j < str項目.Length; j++)
                {
                    dr[j] = drCsv[j];
                }
                // Date and amount are normalised first so the skip test below sees the cleaned
                // values.
                dr["計上日"] = NyuryokuCheck.checkDateTimeValue2(dr["計上日"]);
                dr["金額"] = NyuryokuCheck.checkIntValue_notZero(dr["金額"]);
                // A row whose date and amount both come out empty is dropped; a row with only one
                // of them is kept and left to the export check.
                if (dr["計上日"].ToString() == "" && dr["金額"].ToString() == "") continue;
                // An empty debit or credit account becomes the 未確定勘定 placeholder rather than
                // staying blank.
                if (dr["借方勘定科目"].ToString() == "") dr["借方勘定科目"] = str未確定勘定;
                if (dr["貸方勘定科目"].ToString() == "") dr["貸方勘定科目"] = str未確定勘定;
                dt読込.Rows.Add(dr);
            }
            this.dt振替仕訳 = dt読込;
            this.dgv振替仕訳.DataSource = this.dt振替仕訳;
        }

        private void btnクリア_Click(object sender, EventArgs e)
        {
            // Clears the current table in place, so the grid stays bound to it.
            this.dt振替仕訳.Clear();
        }

        /// <summary>
        /// 読み込んだ行を仕訳ファイルに保存します。
        /// </summary>
        private void btn仕訳_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited so the check and the export see its value.
            this.dgv振替仕訳.EndEdit();
            // Nothing loaded means nothing to export, and no message is shown.
            if (dt振替仕訳.Rows.Count == 0)
            {
                return;
            }
            if (!FurikaeShiwake.chk入力(dgv振替仕訳))
            {
                MessageBox.Show(str入力エラーメッセージ, str仕訳エクスポートタイトル, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (MessageBox.Show(str仕訳エクスポートメッセージ, str仕訳エクスポートタイトル, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) != DialogResult.OK)
            {
                return;
            }

            // Uses whatever business-unit and tax-rate tables were set; both fields are null if
            // their setters were never called.
            FurikaeShiwake 振替 = new FurikaeShiwake(dt事業所, dt消費税率);
            DtShiwakeCsv dt仕訳 = new DtShiwakeCsv();
            foreach (DataRow drRow in dt振替仕訳.Rows)
            {
                // Each side is passed as account, sub-account, department, tax class, which puts
                // department before tax class, unlike the column order read in at load.
                string[] 借方 = { drRow["借方勘定科目"].ToString(), drRow["借方補助科目"].ToString(), drRow["借方部門"].ToString(), drRow["借方税区分"].ToString() };
                string[] 貸方 = { drRow["貸方勘定科目"].ToString(), drRow["貸方補助科目"].ToString(), drRow["貸方部門"].ToString(), drRow["貸方税区分"].ToString() };
                dt仕訳.Rows.Add(振替.new仕訳行(dt仕訳, drRow["計上日"].ToString(), drRow["金額"].ToString(), drRow["摘要"], 借方, 貸方));
            }
            ShiwakeCsvParser.仕訳保存(dt仕訳);
        }

        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            formHelp.FormHelp help = new formHelp.FormHelp();
            // Shown modeless, so the control stays usable while help is open.
            help.dialogCallStatus = Convert.ToInt32(formHelp.FormHelp.CallKind.furikaeFree);
            help.Show();
        }

        private void dgv振替仕訳_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event keeps the grid from showing its default error dialog.
            e.Cancel = false;
        }
    }
}
