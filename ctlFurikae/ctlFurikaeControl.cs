/*
 * A control for fixed transfer journals. The lists are built from the saved settings at
 * construction and on Initialize, and choosing a 振替元 enables the link and load buttons. Loading
 * reads the linked data file through FurikaeShiwake.読込, fills a blank account from the chosen 振替先
 * row or 未確定勘定, and binds the result to the grid. Export checks the grid, pairs the 振替元 with each
 * row as debit and credit through FurikaeShiwake.new仕訳行, and saves everything in one call. The
 * host must call setdt事業所 and setdt消費税率 before export for tax amounts to appear.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility;

namespace ctlFurikae
{
    /// <summary>
    /// 振替仕訳（定型）
    /// 売上管理票などのデータファイル（Excel / CSV）を、振替元で関連付けた列の位置で読み込み、
    /// 振替元と振替先（相手科目）の仕訳を作成して、会計ソフトのインポート用の仕訳ファイルに保存します。
    /// </summary>
    public partial class ctlFurikae : UserControl
    {
        #region 定数
        private const string str仕訳エクスポートタイトル = "仕訳エクスポート";
        private const string str仕訳エクスポートメッセージ = "仕訳を作成してファイルに保存します。よろしいですか？";
        private const string str入力エラーメッセージ = "入力エラーが存在します。\n修正してください。";
        private const string str読込タイトル = "データ読込み";
        private const string str読込エラーメッセージ = "選択したファイルは、関連付けしたデータ形式に沿っていないため読込むことができませんでした。";
        private const string str有効行なしメッセージ = "対象のファイルに有効行がありませんでした。";
        private const string str関連付けなしメッセージ = "振替元のデータ関連付けを行ってください。";
        private const string str未確定勘定 = "未確定勘定";
        private const string str空白全社 = "空白（全社）";
        #endregion

        #region イベント
        /// <summary>
        /// Raised with no arguments when the 事前準備 button is clicked; the control does nothing else
        /// for that button.
        /// </summary>
        public event 事前準備ボタンイベントHandler 事前準備Click;

        /// <summary>
        /// データ関連付けを登録したときに発生します。
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;
        #endregion

        #region 変数
        private DtJigyosho dt事業所;
        private DtShouhizei dt消費税率;
        /// <summary>
        /// The grid's bound table. Loading and InitializeForm replace it, while the clear button
        /// empties it in place.
        /// </summary>
        private DtShiwakeFurikaeMain dt振替仕訳 = new DtShiwakeFurikaeMain();
        /// <summary>
        /// The values in cmb振替先 are row indexes into this table, so the two are always rebuilt
        /// together.
        /// </summary>
        private DtShiwakeFurikaesaki dt振替先 = new DtShiwakeFurikaesaki();
        #endregion

        #region 初期処理
        public ctlFurikae()
        {
            InitializeComponent();
            DataGridViewCommon.スクロールを補う(this.dgv振替仕訳);
            this.InitializeForm();
        }

        /// <summary>
        /// Rebuilds all three lists and discards any loaded rows.
        /// </summary>
        public void Initialize()
        {
            this.InitializeForm();
        }

        private void InitializeForm()
        {
            this.setコンボボックス_振替元();
            this.setコンボボックス_振替先();
            this.setコンボボックス_部門();
            this.dt振替仕訳 = new DtShiwakeFurikaeMain();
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
        #endregion

        #region コンボボックス
        /// <summary>
        /// 振替元（借方／貸方の指定がある振替仕訳）のリストを作成します。
        /// 値は 勘定科目／補助科目／税区分／借方貸方／CSV入力フォーマットID です。
        /// </summary>
        public void setコンボボックス_振替元()
        {
            // The previous index is restored if it still fits the rebuilt list; otherwise the
            // blank entry is selected.
            int iSelectIndex = cmb振替元.SelectedIndex;

            DtShiwakeFurikae dt = ShiwakeFurikaeParser.振替仕訳読込();
            DataTable dt振替元 = new DataTable();
            dt振替元.Columns.Add("VALUE", typeof(string));
            dt振替元.Columns.Add("NAME", typeof(string));
            // 先頭は空白（関連付け画面は選択位置 - 1 を振替仕訳の行として扱う）
            dt振替元.Rows.Add("／／／／", "");
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Only entries that name a debit or credit side are offered.
                if (dt.Rows[i]["借方／貸方"].ToString() == "") continue;
                // An account X with sub-account Y, tax class Z, side 借方 and format ID 3 gives the
                // value "X／Y／Z／借方／3".
                dt振替元.Rows.Add(dt.Rows[i]["勘定科目"] + "／" + dt.Rows[i]["補助科目"] + "／" + dt.Rows[i]["税区分"] + "／"
                    + dt.Rows[i]["借方／貸方"] + "／" + dt.Rows[i]["CSV入力フォーマットID"], dt.Rows[i]["名称"]);
            }
            this.cmb振替元.DataSource = dt振替元;
            this.cmb振替元.DisplayMember = "NAME";
            this.cmb振替元.ValueMember = "VALUE";
            this.cmb振替元.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb振替元.SelectedIndex = (iSelectIndex > 0 && iSelectIndex < cmb振替元.Items.Count) ? iSelectIndex : 0;
        }

        /// <summary>
        /// 振替先のリストを作成します（値は振替先リストの行番号）。
        /// </summary>
        public void setコンボボックス_振替先()
        {
            int iSelectIndex = cmb振替先.SelectedIndex;

            this.dt振替先 = ShiwakeFurikaesakiParser.振替仕訳読込();
            DataTable dt = new DataTable();
            dt.Columns.Add("VALUE", typeof(int));
            dt.Columns.Add("NAME", typeof(string));
            // -1 means no 振替先 is chosen; loading then fills blank accounts with 未確定勘定.
            dt.Rows.Add(-1, "");
            for (int i = 0; i < dt振替先.Rows.Count; i++)
            {
                dt.Rows.Add(i, dt振替先.Rows[i]["名称"]);
            }
            this.cmb振替先.DataSource = dt;
            this.cmb振替先.DisplayMember = "NAME";
            this.cmb振替先.ValueMember = "VALUE";
            this.cmb振替先.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb振替先.SelectedIndex = (iSelectIndex > 0 && iSelectIndex < cmb振替先.Items.Count) ? iSelectIndex : 0;
        }

        /// <summary>
        /// 部門（弥生連携専用）のリストを作成します。
        /// </summary>
        public void setコンボボックス_部門()
        {
            // The selection is kept by text because the items are recreated.
            string strSelect = cmb部門.Text;
            DtBumonYayoiRenkei dt部門 = BumonYayoiRenkeiParser.部門弥生連携専用読込();
            cmb部門.Items.Clear();
            for (int i = 0; i < dt部門.Rows.Count; i++)
            {
                cmb部門.Items.Add(dt部門.Rows[i]["部門"].ToString());
            }
            this.cmb部門.DropDownStyle = ComboBoxStyle.DropDownList;
            int index = cmb部門.Items.IndexOf(strSelect);
            // If the list is empty, nothing is selected.
            if (cmb部門.Items.Count > 0)
            {
                cmb部門.SelectedIndex = index >= 0 ? index : 0;
            }
        }

        /// <summary>
        /// 振替元の値（勘定科目／補助科目／税区分／借方貸方／CSV入力フォーマットID）
        /// </summary>
        private string[] get振替元()
        {
            // A null value gives five null parts, so index 4 can still be read without a range
            // error.
            return cmb振替元.SelectedValue == null ? new string[5] : cmb振替元.SelectedValue.ToString().Split('／');
        }

        private void cmb振替元_SelectedIndexChanged(object sender, EventArgs e)
        {
            string[] str振替元 = get振替元();
            // The blank first entry disables both buttons; loading also needs a format ID in the
            // fifth part.
            this.btnCSV関連付け.Enabled = cmb振替元.SelectedIndex > 0;
            this.btnデータ読込.Enabled = cmb振替元.SelectedIndex > 0 && str振替元.Length >= 5 && str振替元[4] != "";
        }
        #endregion

        #region ボタン
        private void btn事前準備_Click(object sender, EventArgs e)
        {
            if (事前準備Click != null) 事前準備Click();
        }

        private void btnCSV関連付け_Click(object sender, EventArgs e)
        {
            int iSelectIndex = cmb振替元.SelectedIndex;

            formSetCsvSettings.FormSetCsvSettings dlg = new formSetCsvSettings.FormSetCsvSettings();
            dlg.setDtCsvSetting(cmb振替元.Text, get振替元()[4], iSelectIndex);
            dlg.dialogCallStatus = Convert.ToInt32(formSetCsvSettings.FormSetCsvSettings.CallKind.furikae);
            dlg.ShowDialog();
            // The host is told only when the dialog reports that a link was registered.
            if (dlg.is登録 && 登録Click != null)
            {
                登録Click();
            }
            dlg.Dispose();
            // Rebuilds the list so edits from the dialog show up, then restores the earlier
            // position if it still exists.
            this.setコンボボックス_振替元();
            if (iSelectIndex < cmb振替元.Items.Count) cmb振替元.SelectedIndex = iSelectIndex;
        }

        /// <summary>
        /// 振替元に関連付けた列の位置でデータファイルを読み込みます。
        /// 科目の列がない行は、振替先の科目（振替先がなければ未確定勘定）とします。
        /// </summary>
        private void btnデータ読込_Click(object sender, EventArgs e)
        {
            DataRow drCsv設定 = FurikaeShiwake.get関連付け("振替", get振替元()[4]);
            if (drCsv設定 == null)
            {
                MessageBox.Show(str関連付けなしメッセージ, str読込タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // The two arrays pair up by position, so 入出金日 goes to 計上日 and 入金額 goes to 金額; both
            // must keep the same order.
            string[] str項目 = { "入出金日", "入金額", "勘定科目", "補助科目", "税区分", "部門", "摘要" };
            string[] str列名 = { "計上日", "金額", "勘定科目", "補助科目", "税区分", "部門", "摘要" };
            DataTable dt = FurikaeShiwake.読込(drCsv設定, str項目, Convert.ToInt32(formSetCsvSettings.FormSetCsvSettings.CallKind.furikae), str読込タイトル, str読込エラーメッセージ, str有効行なしメッセージ);
            if (dt == null)
            {
                return;
            }

            DataRow dr振替先 = null;
            if (cmb振替先.SelectedValue != null && (int)cmb振替先.SelectedValue >= 0)
            {
                dr振替先 = dt振替先.Rows[(int)cmb振替先.SelectedValue];
            }

            DtShiwakeFurikaeMain dt読込 = new DtShiwakeFurikaeMain();
            foreach (DataRow drCsv in dt.Rows)
            {
                DataRow dr = dt読込.NewRow();
                for (int j = 0; j < str項目.Length; j++)
                {
                    dr[str列名[j]] = drCsv[str項目[j]];
                }
                // After the date and the amount are normalised, a row with both blank is dropped.
                dr["計上日"] = NyuryokuCheck.checkDateTimeValue2(dr["計上日"]);
                dr["金額"] = NyuryokuCheck.checkIntValue_notZero(dr["金額"]);
                // 空行は読み込まない
                if (dr["計上日"].ToString() == "" && dr["金額"].ToString() == "") continue;
                // Only a row with no account takes values from 振替先. Each of the five columns is
                // filled only where it is blank, so values read from the file win. Without a 振替先,
                // only 勘定科目 is set.
                if (dr["勘定科目"].ToString() == "")
                {
                    if (dr振替先 != null)
                    {
                        foreach (string strCol in new string[] { "勘定科目", "補助科目", "税区分", "部門", "摘要" })
                        {
                            if (dr[strCol].ToString() == "") dr[strCol] = dr振替先[strCol];
                        }
                    }
                    else
                    {
                        dr["勘定科目"] = str未確定勘定;
                    }
                }
                dt読込.Rows.Add(dr);
            }
            // The earlier loaded rows are replaced, not appended to.
            this.dt振替仕訳 = dt読込;
            this.dgv振替仕訳.DataSource = this.dt振替仕訳;
        }

        private void btnクリア_Click(object sender, EventArgs e)
        {
            // Empties the bound table in place, so the grid stays bound.
            this.dt振替仕訳.Clear();
        }

        /// <summary>
        /// 読み込んだ行を、振替元と相手科目の仕訳にして仕訳ファイルに保存します。
        /// 振替元が借方なら振替元を借方、行の科目を貸方とし、貸方ならその逆とします。
        /// </summary>
        private void btn仕訳_Click(object sender, EventArgs e)
        {
            // Commits a cell still being edited before the rows are checked.
            this.dgv振替仕訳.EndEdit();
            // Returns without a message when there are no rows or the blank 振替元 is selected.
            if (dt振替仕訳.Rows.Count == 0 || cmb振替元.SelectedIndex <= 0)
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

            string[] str振替元 = get振替元();
            // Choosing 空白（全社） exports an empty department; each row's 部門 column is handled the
            // same way below.
            string str振替元部門 = cmb部門.Text == str空白全社 ? "" : cmb部門.Text;
            FurikaeShiwake 振替 = new FurikaeShiwake(dt事業所, dt消費税率);
            DtShiwakeCsv dt仕訳 = new DtShiwakeCsv();
            foreach (DataRow drRow in dt振替仕訳.Rows)
            {
                // The 振替元 value holds the tax class at index 2, so it is reordered into the
                // {account, sub-account, department, tax class} order that new仕訳行 expects.
                string[] 元 = { str振替元[0], str振替元[1], str振替元部門, str振替元[2] };
                string[] 先 = { drRow["勘定科目"].ToString(), drRow["補助科目"].ToString(), drRow["部門"].ToString() == str空白全社 ? "" : drRow["部門"].ToString(), drRow["税区分"].ToString() };
                // For 借方 the 振替元 is the debit and the row's account is the credit; otherwise they
                // are reversed. A negative amount swaps them again inside new仕訳行.
                bool bln借方 = str振替元[3] == "借方";
                DataRow dr = 振替.new仕訳行(dt仕訳, drRow["計上日"].ToString(), drRow["金額"].ToString(), drRow["摘要"], bln借方 ? 元 : 先, bln借方 ? 先 : 元);
                dt仕訳.Rows.Add(dr);
            }
            // All rows are built first and saved in one call.
            ShiwakeCsvParser.仕訳保存(dt仕訳);
        }

        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            formHelp.FormHelp help = new formHelp.FormHelp();
            help.dialogCallStatus = Convert.ToInt32(formHelp.FormHelp.CallKind.furikae);
            // Opened modeless, so the control stays usable while help is shown.
            help.Show();
        }

        private void dgv振替仕訳_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling DataError stops the grid from showing its default error dialog for cell
            // values it cannot convert.
            e.Cancel = false;
        }
        #endregion
    }
}
