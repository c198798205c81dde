/*
 * Provides a user control for maintaining the list of transfer destinations (account, tax
 * category, department) used by the fixed transfer-entry helper. On creation, and again on
 * Initialize, the list is loaded through ShiwakeFurikaesakiParser into dt振替仕訳 and bound to the
 * grid. The grid stays read-only until 編集 is pressed. 登録 validates the rows, stamps their dates,
 * saves the table and takes a fresh snapshot in copyDataTable, which is later used to tell changed
 * rows from unchanged ones. キャンセル reloads the stored data instead. Hosts learn of a save or a
 * return through the 登録Click and 戻るClick events.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Utility;

namespace ctlSetShiwakeFurikaesaki
{
    /// <summary>
    /// Raised after a successful save, once the data has been written and the snapshot refreshed.
    /// </summary>
    public delegate void 登録ボタンイベントHandler();

    /// <summary>
    /// Raised when 戻る is clicked; the button is disabled until chg戻るボタン制御(true) is called.
    /// </summary>
    public delegate void 戻るボタンイベントHandler();

    public class ctlSetShiwakeFurikaesaki : UserControl
    {
        #region コントロール
        private System.ComponentModel.IContainer components = null;
        private Utility.DataGridViewNyukinshori dgv振替仕訳;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Button btnキャンセル;
        private System.Windows.Forms.Button btn挿入;
        private System.Windows.Forms.Button btn削除;
        private System.Windows.Forms.Button btn登録;
        private System.Windows.Forms.Button btnヘルプ;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btn戻る;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the grid and buttons and wires their handlers; 戻る starts disabled.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label2 = new System.Windows.Forms.Label();
            this.dgv振替仕訳 = new Utility.DataGridViewNyukinshori();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.btn挿入 = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btnヘルプ = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.btn戻る = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv振替仕訳)).BeginInit();
            this.SuspendLayout();
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(3, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "振替仕訳（定型・振替先）リスト";
            // dgv振替仕訳
            this.dgv振替仕訳.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv振替仕訳.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv振替仕訳.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv振替仕訳.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv振替仕訳.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv振替仕訳.Location = new System.Drawing.Point(5, 30);
            this.dgv振替仕訳.MultiSelect = false;
            this.dgv振替仕訳.Name = "dgv振替仕訳";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv振替仕訳.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv振替仕訳.RowHeadersWidth = 30;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgv振替仕訳.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv振替仕訳.RowTemplate.Height = 21;
            this.dgv振替仕訳.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv振替仕訳.Size = new System.Drawing.Size(529, 255);
            this.dgv振替仕訳.TabIndex = 23;
            this.dgv振替仕訳.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv振替仕訳_RowLeave);
            this.dgv振替仕訳.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv振替仕訳_CellPainting);
            this.dgv振替仕訳.CellErrorTextNeeded += new System.Windows.Forms.DataGridViewCellErrorTextNeededEventHandler(this.dgv振替仕訳_CellErrorTextNeeded);
            this.dgv振替仕訳.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv振替仕訳_DataError);
            // btn編集
            this.btn編集.Location = new System.Drawing.Point(297, 291);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 28;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // btnキャンセル
            this.btnキャンセル.Location = new System.Drawing.Point(459, 291);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 30;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // btn挿入
            this.btn挿入.AutoSize = true;
            this.btn挿入.Location = new System.Drawing.Point(95, 291);
            this.btn挿入.Name = "btn挿入";
            this.btn挿入.Size = new System.Drawing.Size(106, 23);
            this.btn挿入.TabIndex = 27;
            this.btn挿入.Text = "選択行の上に挿入";
            this.btn挿入.UseVisualStyleBackColor = true;
            this.btn挿入.Click += new System.EventHandler(this.btn挿入_Click);
            // btn削除
            this.btn削除.AutoSize = true;
            this.btn削除.Location = new System.Drawing.Point(5, 291);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(84, 23);
            this.btn削除.TabIndex = 26;
            this.btn削除.Text = "選択行を削除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // btn登録
            this.btn登録.Location = new System.Drawing.Point(378, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 29;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // btnヘルプ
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
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(540, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(368, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "補助機能（振替仕訳（定型））で、振替先として参照する科目と税区分です。";
            // btn戻る
            this.btn戻る.Enabled = false;
            this.btn戻る.Location = new System.Drawing.Point(867, 293);
            this.btn戻る.Name = "btn戻る";
            this.btn戻る.Size = new System.Drawing.Size(75, 23);
            this.btn戻る.TabIndex = 36;
            this.btn戻る.Text = "戻る";
            this.btn戻る.UseVisualStyleBackColor = true;
            this.btn戻る.Click += new System.EventHandler(this.btn戻る_Click);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn戻る);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.btnヘルプ);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.btn挿入);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgv振替仕訳);
            this.Name = "ctlSetShiwakeFurikaesaki";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv振替仕訳)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 変数
        const string str登録完了タイトル = "登録完了";
        const string str登録完了メッセージ = "振替先を登録しました";

        const string str振替先保存タイトル = "振替先データ保存";
        const string str振替先入力エラーメッセージ = "登録データに入力エラーが存在します。\n修正してください。";

        public event 登録ボタンイベントHandler 登録Click;

        public event 戻るボタンイベントHandler 戻るClick;

        /// <summary>
        /// Replaced by a freshly loaded table in InitializeForm and btnキャンセル_Click, so this initial
        /// instance is never shown.
        /// </summary>
        private DtShiwakeFurikaesaki dt振替仕訳 = new DtShiwakeFurikaesaki();
        /// <summary>
        /// Snapshot of the table as last loaded or saved; is変更なし compares edited rows against it to
        /// decide whether 更新年月日 changes.
        /// </summary>
        private System.Data.DataTable copyDataTable;
        /// <summary>
        /// Set in dgv振替仕訳_RowLeave to whether the row just left was the grid's new-row placeholder;
        /// btn挿入_Click reads it and then clears it.
        /// </summary>
        private bool _isNewRow;
        /// <summary>
        /// True between 編集 and 登録/キャンセル; exposed through editingStatus.
        /// </summary>
        private bool blnEditStatus;
        #endregion

        #region 初期処理
        public ctlSetShiwakeFurikaesaki()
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
            dt振替仕訳 = ShiwakeFurikaesakiParser.振替仕訳読込();

            dgv振替仕訳.DataSource = dt振替仕訳;

            setdgv振替仕訳コンボボックス_税区分();
            setdgv振替仕訳コンボボックス_部門();

            dgv振替仕訳.Columns["登録年月日"].Visible = false;
            dgv振替仕訳.Columns["更新年月日"].Visible = false;

            foreach (DataGridViewColumn col in dgv振替仕訳.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }

            this.set画面制御(0);

            blnEditStatus = false;

            // 振替先の編集用コピーデータ
            copyDataTable = dt振替仕訳.Copy();
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// 弥生バージョンに応じた税区分のコンボボックスを設定します。
        /// </summary>
        public void setdgv振替仕訳コンボボックス_税区分()
        {
            // If no version row exists, an empty version is passed to ZeiParser.税読込.
            string strバージョン = "";
            DtyayoiVersion dt弥生会計バージョン = yayoiVersionParser.弥生会計バージョン読込();
            if (dt弥生会計バージョン != null && dt弥生会計バージョン.Rows.Count > 0)
            {
                strバージョン = dt弥生会計バージョン.Rows[0]["弥生会計バージョン"].ToString();
            }

            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            DtZei dt税 = ZeiParser.税読込(strバージョン);
            // The leading blank item lets rows with no tax category match an entry in the combo
            // list.
            col.Items.Add("");
            for (int i = 0; i < dt税.Rows.Count; i++)
            {
                col.Items.Add(dt税.Rows[i]["税区分"].ToString());
            }

            col.DataPropertyName = "税区分";
            // The combo column is inserted at the old column's position and bound to the same
            // field. It is named only after the old column is removed, so that Remove("税区分")
            // cannot match the new column.
            dgv振替仕訳.Columns.Insert(dgv振替仕訳.Columns["税区分"].Index, col);
            dgv振替仕訳.Columns.Remove("税区分");
            col.Name = "税区分";
        }

        /// <summary>
        /// 弥生連携用の部門のコンボボックスを設定します。
        /// </summary>
        public void setdgv振替仕訳コンボボックス_部門()
        {
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();
            DtBumonYayoiRenkei dt部門 = BumonYayoiRenkeiParser.部門弥生連携専用読込();
            col.Items.Add("");
            for (int i = 0; i < dt部門.Rows.Count; i++)
            {
                col.Items.Add(dt部門.Rows[i]["部門"].ToString());
            }

            col.DataPropertyName = "部門";
            // Same replace-by-position pattern as the tax column; the name is assigned last for
            // the same reason.
            dgv振替仕訳.Columns.Insert(dgv振替仕訳.Columns["部門"].Index, col);
            dgv振替仕訳.Columns.Remove("部門");
            col.Name = "部門";
        }

        private void btn削除_Click(object sender, EventArgs e)
        {
            // With MultiSelect off this loop handles at most one row. The placeholder row is never
            // removed, and the current row is reselected afterwards so that insert and delete
            // still have a target.
            foreach (DataGridViewRow r in dgv振替仕訳.SelectedRows)
            {
                if (!r.IsNewRow)
                {
                    dgv振替仕訳.Rows.Remove(r);
                }
                if (dgv振替仕訳.CurrentRow != null && dgv振替仕訳.Rows.Count > 0)
                {
                    dgv振替仕訳.Rows[dgv振替仕訳.CurrentRow.Index].Selected = true;
                }
            }
        }

        private void btn挿入_Click(object sender, EventArgs e)
        {
            if (dgv振替仕訳.SelectedRows.Count != 0)
            {
                // Uses the last grid index when the placeholder was the last row left, and
                // otherwise the current row. For example, with 3 data rows plus the placeholder,
                // Rows.Count is 4, so rowindex 3 places the new DataRow after the existing three.
                int rowindex = _isNewRow ? dgv振替仕訳.Rows.Count - 1 : dgv振替仕訳.CurrentRow.Index;

                DataRow dr = dt振替仕訳.NewRow();
                dt振替仕訳.Rows.InsertAt(dr, rowindex);

                dgv振替仕訳.Rows[rowindex].Selected = true;
                // Column 1 becomes the current cell, so focus lands on the inserted row ready for
                // typing.
                dgv振替仕訳.CurrentCell = dgv振替仕訳[1, rowindex];

                _isNewRow = false;
            }
        }

        private void btn編集_Click(object sender, EventArgs e)
        {
            this.set画面制御(1);

            blnEditStatus = true;
        }

        private void btn登録_Click(object sender, EventArgs e)
        {
            // Commits any cell still being edited, so the check and the save see the latest value.
            dgv振替仕訳.EndEdit();
            // 勘定科目と税区分は必須
            if (!this.chk必須項目())
            {
                MessageBox.Show(str振替先入力エラーメッセージ, str振替先保存タイトル, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            for (int i = 0; i < dt振替仕訳.Rows.Count; i++)
            {
                if (dt振替仕訳.Rows[i].RowState == DataRowState.Deleted) continue;
                // An empty 登録年月日 marks a row not yet saved, so it gets both stamps. Saved rows get
                // a new 更新年月日 only when their non-date values match no snapshot row.
                if (string.IsNullOrEmpty(dt振替仕訳.Rows[i]["登録年月日"].ToString()))
                {
                    dt振替仕訳.Rows[i]["登録年月日"] = System.DateTime.Now.ToString();
                    dt振替仕訳.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                }
                else if (!this.is変更なし(dt振替仕訳.Rows[i]))
                {
                    dt振替仕訳.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                }
            }

            ShiwakeFurikaesakiParser.振替仕訳保存(dt振替仕訳);

            MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);

            this.set画面制御(0);

            blnEditStatus = false;

            // The snapshot is refreshed only after a successful save; later comparisons use the
            // saved state.
            copyDataTable = dt振替仕訳.Copy();

            if (登録Click != null)
            {
                登録Click();
            }
        }

        /// <summary>
        /// 日付以外の項目が読込時のいずれかの行と同じならtrue
        /// </summary>
        private bool is変更なし(DataRow dr)
        {
            // Returns true as soon as any snapshot row matches, so a row is treated as unchanged
            // even if it matches a different row than it started as. Position does not matter.
            foreach (DataRow copy in copyDataTable.Rows)
            {
                bool blnSame = true;
                // Skips the last two columns, relying on the two date columns being last. With 6
                // columns, k runs from 0 to 3.
                for (int k = 0; k < dt振替仕訳.Columns.Count - 2; k++)
                {
                    if (dr[k].ToString() != copy[k].ToString())
                    {
                        blnSame = false;
                        break;
                    }
                }
                if (blnSame) return true;
            }
            return false;
        }

        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            // Discards edits by reloading from storage and rebinding; copyDataTable is left as it
            // was.
            dt振替仕訳 = ShiwakeFurikaesakiParser.振替仕訳読込();

            dgv振替仕訳.DataSource = dt振替仕訳;

            this.set画面制御(0);

            blnEditStatus = false;
        }

        private void set画面制御(int intstatus)
        {
            // 1 selects edit mode; any other value gives read-only mode, with greyed text and only
            // 編集 enabled.
            bool bln編集 = (intstatus == 1);
            dgv振替仕訳.ReadOnly = !bln編集;
            dgv振替仕訳.ForeColor = bln編集 ? SystemColors.ControlText : SystemColors.ControlDarkDark;
            btn削除.Enabled = bln編集;
            btn挿入.Enabled = bln編集;
            btn登録.Enabled = bln編集;
            btnキャンセル.Enabled = bln編集;
            btn編集.Enabled = !bln編集;
        }

        /// <summary>
        /// 戻るボタンの使用可否（振替仕訳定型のガイダンスから開いたときだけ使用可）
        /// </summary>
        public void chg戻るボタン制御(bool blnStatus)
        {
            this.btn戻る.Enabled = blnStatus;
        }

        /// <summary>
        /// 勘定科目と税区分の必須チェック。エラーはセルに表示する
        /// </summary>
        private bool chk必須項目()
        {
            // Every cell is checked rather than stopping at the first failure, so all errors are
            // marked at once. A cell that passes has its previous error text cleared.
            bool blnStatus = true;
            string strMsg;
            foreach (DataGridViewRow r in dgv振替仕訳.Rows)
            {
                if (r.IsNewRow) continue;
                foreach (string strColumn in new string[] { "勘定科目", "税区分" })
                {
                    object value = r.Cells[strColumn].Value;
                    // A null cell value is checked as an empty string.
                    bool blnOK = NyuryokuCheck.InputCheck_dgv(strColumn, value == null ? "" : value.ToString(), true, NyuryokuCheck.InputCheckedKind.None, 32767, out strMsg);
                    r.Cells[strColumn].ErrorText = blnOK ? "" : strMsg;
                    blnStatus &= blnOK;
                }
            }
            return blnStatus;
        }

        private void dgv振替仕訳_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            string strmsg;
            if (!NyuryokuCheck.checkDataGridViewData(sender, e, out strmsg))
            {
                e.ErrorText = strmsg;
            }
        }

        private void dgv振替仕訳_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // 行ヘッダに行番号を表示
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // The header is painted normally first, then the 1-based row number is drawn
                // right-aligned inside a rectangle inset by 2 pixels. Setting Handled stops the
                // default painting from drawing over it.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle indexRect = e.CellBounds;
                indexRect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                e.Handled = true;
            }
        }

        private void dgv振替仕訳_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling this event keeps the grid from showing its default error dialog for values
            // it cannot display or commit.
            e.Cancel = false;
        }

        private void dgv振替仕訳_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // CurrentRow here is still the row being left.
            _isNewRow = dgv振替仕訳.CurrentRow.IsNewRow;
        }
        #endregion

        #region プロパティ定義
        [Browsable(false)]
        [Description("振替仕訳定型振替先設定画面の編集状態を返します。")]
        public bool editingStatus
        {
            get { return blnEditStatus; }
        }
        #endregion

        #region ヘルプボタン
        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            formHelp.FormHelp help = new formHelp.FormHelp();
            // The help form opens modeless, with a call kind that identifies this screen.
            help.dialogCallStatus = Convert.ToInt32(formHelp.FormHelp.CallKind.shiwakeFurikaesaki);
            help.Show();
        }
        #endregion

        #region 戻るボタン
        private void btn戻る_Click(object sender, EventArgs e)
        {
            if (戻るClick != null)
            {
                戻るClick();
            }
        }
        #endregion
    }
}
