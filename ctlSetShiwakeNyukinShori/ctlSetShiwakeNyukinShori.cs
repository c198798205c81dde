/*
 * Edits the per-業態 settings read through ShiwakeNyukinshoriParser; users cannot add or delete
 * rows, and 名称 is never editable. The grid starts read-only. 編集 unlocks it. 登録 validates 勘定科目 and
 * 税区分, stamps dates on new or changed rows by comparing each row with the snapshot row at the same
 * index, saves, and raises 登録Click. キャンセル reloads. 補助科目区分 is stored as "0" to "2" while the user
 * sees the three labels in strコンボボックスリスト_補助科目区分, and CellFormatting and CellValueChanged translate
 * between the two forms.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility;

namespace ctlSetShiwakeNyukinShori
{
    public delegate void 登録ボタンイベントHandler();

    /// <summary>
    /// 入金処理設定画面を制御するコントロールです。
    /// 業態（会員・会社・ネット販売）ごとに、入金仕訳の貸方の科目、補助科目の使い方、税区分、摘要を登録します
    /// （mshiwakenyukinshori.ssv、仕訳エクスポートで参照）。
    /// </summary>
    public class ctlSetShiwakeNyukinShori : UserControl
    {
        #region コントロール
        private System.ComponentModel.IContainer components = null;
        private Utility.DataGridViewNyukinshori dgv入金処理;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.Button btnキャンセル;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls and wires the grid's DataError, CellFormatting and
        /// CellValueChanged handlers and the three button handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgv入金処理 = new Utility.DataGridViewNyukinshori();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金処理)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Text = "入金処理設定";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(700, 30);
            this.label3.Size = new System.Drawing.Size(270, 36);
            this.label3.Name = "label3";
            this.label3.Text = "仕訳エクスポートで、入金仕訳の貸方として参照する科目と税区分です。";
            // 
            // dgv入金処理
            // 
            this.dgv入金処理.AllowUserToAddRows = false;
            this.dgv入金処理.AllowUserToDeleteRows = false;
            this.dgv入金処理.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv入金処理.Location = new System.Drawing.Point(5, 30);
            this.dgv入金処理.MultiSelect = false;
            this.dgv入金処理.Name = "dgv入金処理";
            this.dgv入金処理.RowHeadersWidth = 30;
            this.dgv入金処理.RowTemplate.Height = 21;
            this.dgv入金処理.Size = new System.Drawing.Size(689, 255);
            this.dgv入金処理.TabIndex = 0;
            this.dgv入金処理.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv入金処理_DataError);
            this.dgv入金処理.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv入金処理_CellFormatting);
            this.dgv入金処理.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv入金処理_CellValueChanged);
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(457, 291);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 1;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(538, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 2;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(619, 291);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 3;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // ctlSetShiwakeNyukinShori
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dgv入金処理);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.btnキャンセル);
            this.Name = "ctlSetShiwakeNyukinShori";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金処理)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 変数
        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "入金処理設定を登録しました";
        private const string str入力エラータイトル = "入金処理設定保存";
        private const string str入力エラーメッセージ = "登録データに入力エラーが存在します。\n修正してください。";

        // 補助科目区分（"0","1","2"）の表示名。仕訳エクスポートが値で判別する
        private string[] strコンボボックスリスト_補助科目区分 = { "右の文字列を使用", "顧客ユニーク名称を使用", "空白" };

        /// <summary>
        /// Raised only after 登録 saves successfully; it is not raised when validation fails.
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;

        /// <summary>
        /// Replaced on every load and cancel, and the grid is rebound to the new instance each
        /// time.
        /// </summary>
        private DtShiwakeNyukinshori dt入金処理 = new DtShiwakeNyukinshori();
        /// <summary>
        /// Snapshot taken after each load or save; btn登録_Click compares rows with it by index.
        /// </summary>
        private DataTable copyDataTable;
        private bool blnEditStatus = false;
        #endregion

        #region 初期処理
        public ctlSetShiwakeNyukinShori()
        {
            InitializeComponent();
            InitializeForm();
        }

        public void Initialize()
        {
            InitializeForm();
        }

        private void InitializeForm()
        {
            dt入金処理 = ShiwakeNyukinshoriParser.入金処理読込();
            dgv入金処理.DataSource = dt入金処理;

            // Both combo replacements look columns up by name, so they run after binding and
            // before the Columns[...] settings below, which therefore apply to the replacement
            // columns.
            this.setdgv入金処理コンボボックス_補助科目区分();
            this.setdgv通帳コンボボックス_税区分();

            // 業態区分は行を決めるキーなので表示しない
            dgv入金処理.Columns["業態区分"].Visible = false;
            dgv入金処理.Columns["登録年月日"].Visible = false;
            dgv入金処理.Columns["更新年月日"].Visible = false;
            dgv入金処理.Columns["名称"].ReadOnly = true;
            dgv入金処理.Columns["補助科目区分"].Width = 150;

            foreach (DataGridViewColumn col in dgv入金処理.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            this.set画面制御(0);
            this.blnEditStatus = false;

            // 入金処理設定の編集用コピーデータ
            this.copyDataTable = dt入金処理.Copy();
        }
        #endregion

        #region プロパティ
        /// <summary>
        /// 入金処理設定の編集状態を返します。True/編集中 False/非編集中
        /// </summary>
        [Browsable(false)]
        [Description("入金処理設定画面の編集状態を返します。")]
        public bool editingStatus
        {
            get { return this.blnEditStatus; }
        }
        #endregion

        #region データグリッドビュー制御
        /// <summary>
        /// 弥生バージョンに応じた税区分の表示を制御します。
        /// </summary>
        public void setdgv通帳コンボボックス_税区分()
        {
            // Stays an empty string when there is no version row, and that empty string is what
            // 税読込 receives.
            string strBuf = "";
            DtyayoiVersion dt弥生バージョン = yayoiVersionParser.弥生会計バージョン読込();
            if (dt弥生バージョン != null && dt弥生バージョン.Rows.Count > 0)
            {
                strBuf = dt弥生バージョン.Rows[0]["弥生会計バージョン"].ToString();
            }

            DataGridViewComboBoxColumn cmb税区分 = new DataGridViewComboBoxColumn();
            DtZei dt税区分 = ZeiParser.税読込(strBuf);
            cmb税区分.Items.Add("");
            for (int i = 0; i < dt税区分.Rows.Count; i++)
            {
                cmb税区分.Items.Add(dt税区分.Rows[i]["税区分"].ToString());
            }

            cmb税区分.DataPropertyName = "税区分";
            // The combo takes the text column's position. It is named only after Remove, because
            // while it carried the same name, Remove by name would find the new column first.
            dgv入金処理.Columns.Insert(dgv入金処理.Columns["税区分"].Index, cmb税区分);
            dgv入金処理.Columns.Remove("税区分");
            cmb税区分.Name = "税区分";
        }

        /// <summary>
        /// 補助科目区分を表示名で選択するコンボボックスにします。
        /// </summary>
        private void setdgv入金処理コンボボックス_補助科目区分()
        {
            // The combo is bound to a two-column table: VALUE is the stored index as text and NAME
            // is its label. Example: "1" is shown as 顧客ユニーク名称を使用.
            DataTable dt = new DataTable();
            dt.Columns.Add("VALUE", typeof(string));
            dt.Columns.Add("NAME", typeof(string));
            for (int i = 0; i < strコンボボックスリスト_補助科目区分.Length; i++)
            {
                dt.Rows.Add(i.ToString(), strコンボボックスリスト_補助科目区分[i]);
            }

            DataGridViewComboBoxColumn cmb区分 = new DataGridViewComboBoxColumn();
            cmb区分.DataSource = dt;
            cmb区分.ValueMember = "VALUE";
            cmb区分.DisplayMember = "NAME";
            cmb区分.DataPropertyName = "補助科目区分";
            dgv入金処理.Columns.Insert(dgv入金処理.Columns["補助科目区分"].Index, cmb区分);
            dgv入金処理.Columns.Remove("補助科目区分");
            cmb区分.Name = "補助科目区分";
        }

        /// <summary>
        /// 補助科目区分は値（"0","1","2"）を表示名で見せる（Monoのコンボボックスのセルは値のまま表示する）
        /// </summary>
        private void dgv入金処理_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            int int区分;
            // Only 補助科目区分 cells whose value parses as 0, 1 or 2 are replaced by a label. Anything
            // else, such as an empty value or a label already stored in the cell, is left
            // unchanged.
            if (e.ColumnIndex >= 0 && dgv入金処理.Columns[e.ColumnIndex].Name == "補助科目区分" && int.TryParse(Convert.ToString(e.Value), out int区分)
                && int区分 >= 0 && int区分 < strコンボボックスリスト_補助科目区分.Length)
            {
                e.Value = strコンボボックスリスト_補助科目区分[int区分];
                e.FormattingApplied = true;
            }
        }

        /// <summary>
        /// 選んだ表示名は値にして持つ（Monoのコンボボックスのセルは表示名のまま値にする）
        /// </summary>
        private void dgv入金処理_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0 && dgv入金処理.Columns[e.ColumnIndex].Name == "補助科目区分")
            {
                // If the cell now holds one of the labels, it is written back as its index. That
                // write raises CellValueChanged again, but the second time IndexOf finds no label
                // (-1), so the handler stops.
                int int区分 = Array.IndexOf(strコンボボックスリスト_補助科目区分, Convert.ToString(dgv入金処理[e.ColumnIndex, e.RowIndex].Value));
                if (int区分 >= 0)
                {
                    dgv入金処理[e.ColumnIndex, e.RowIndex].Value = int区分.ToString();
                }
            }
        }
        #endregion

        #region ボタン
        private void btn編集_Click(object sender, EventArgs e)
        {
            this.set画面制御(1);
            this.blnEditStatus = true;
        }

        private void btn登録_Click(object sender, EventArgs e)
        {
            // Commits the active cell, so both validation and the save see it.
            dgv入金処理.EndEdit();
            // On failure nothing is saved, the grid stays in edit mode, and the failing cells show
            // their error text.
            if (!this.chk必須項目())
            {
                MessageBox.Show(str入力エラーメッセージ, str入力エラータイトル, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < dt入金処理.Rows.Count; i++)
            {
                DataRow dr = dt入金処理.Rows[i];
                // An empty 登録年月日 means the row was never saved, so both dates are set.
                if (string.IsNullOrEmpty(dr["登録年月日"].ToString()))
                {
                    dr["登録年月日"] = DateTime.Now.ToString();
                    dr["更新年月日"] = DateTime.Now.ToString();
                }
                else if (i >= copyDataTable.Rows.Count || !this.is同じ行(dr, copyDataTable.Rows[i]))
                {
                    // Otherwise 更新年月日 is refreshed when there is no snapshot row at the same
                    // index, or when that row differs in any column before the two date columns.
                    dr["更新年月日"] = DateTime.Now.ToString();
                }
            }

            // The whole table is saved.
            ShiwakeNyukinshoriParser.入金処理保存(dt入金処理);
            MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

            this.set画面制御(0);
            this.blnEditStatus = false;
            // The snapshot is taken again only after saving, so the next 登録 compares against what
            // was saved.
            this.copyDataTable = dt入金処理.Copy();

            if (登録Click != null)
            {
                登録Click();
            }
        }

        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            // Reloading drops edits; copyDataTable stays as it was taken at the last load or save.
            dt入金処理 = ShiwakeNyukinshoriParser.入金処理読込();
            dgv入金処理.DataSource = dt入金処理;
            this.set画面制御(0);
            this.blnEditStatus = false;
        }
        #endregion

        #region 画面制御・チェック
        private void set画面制御(int intstatus)
        {
            // Any value other than 1 means read-only.
            bool bln編集 = (intstatus == 1);
            this.dgv入金処理.ReadOnly = !bln編集;
            // 名称 is locked again in both modes, so it stays read-only whatever the grid-level
            // setting is.
            this.dgv入金処理.Columns["名称"].ReadOnly = true;
            this.dgv入金処理.ForeColor = bln編集 ? SystemColors.ControlText : SystemColors.ControlDarkDark;
            this.btn登録.Enabled = bln編集;
            this.btnキャンセル.Enabled = bln編集;
            this.btn編集.Enabled = !bln編集;
        }

        /// <summary>
        /// 日付以外の項目が同じならtrue
        /// </summary>
        private bool is同じ行(DataRow dr, DataRow copy)
        {
            // Compares every column except the last two by their string form, which relies on
            // 登録年月日 and 更新年月日 being the last two columns of dt入金処理. Example: with 7 columns,
            // indexes 0 to 4 are compared.
            for (int k = 0; k < dt入金処理.Columns.Count - 2; k++)
            {
                if (dr[k].ToString() != copy[k].ToString()) return false;
            }
            return true;
        }

        /// <summary>
        /// 勘定科目と税区分は必須。エラーはセルに表示する
        /// </summary>
        private bool chk必須項目()
        {
            bool blnStatus = true;
            string strMsg;
            // Every row is checked and every failure is marked; the loop does not stop at the
            // first error.
            foreach (DataGridViewRow r in dgv入金処理.Rows)
            {
                foreach (string strColumn in new string[] { "勘定科目", "税区分" })
                {
                    object value = r.Cells[strColumn].Value;
                    // A null cell value is passed to NyuryokuCheck.InputCheck_dgv as an empty
                    // string.
                    bool blnOK = NyuryokuCheck.InputCheck_dgv(strColumn, value == null ? "" : value.ToString(), true, NyuryokuCheck.InputCheckedKind.None, 32767, out strMsg);
                    // ErrorText is cleared on success, so marks left by an earlier failed attempt
                    // disappear.
                    r.Cells[strColumn].ErrorText = blnOK ? "" : strMsg;
                    blnStatus &= blnOK;
                }
            }
            return blnStatus;
        }

        private void dgv入金処理_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event stops the grid from showing its default error dialog.
            e.Cancel = false;
        }
        #endregion
    }
}
