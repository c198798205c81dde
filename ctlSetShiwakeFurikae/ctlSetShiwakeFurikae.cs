/*
 * Shows the transfer journal rows in a grid that starts read-only and becomes editable after 編集.
 * The constructor loads the table through ShiwakeFurikaeParser, binds it, swaps the 税区分 and 借方／貸方
 * columns for combo boxes, hides the date columns and takes a snapshot in copyDataTable. 登録
 * validates the 借方／貸方 column, stamps dates by comparing each row with that snapshot, saves,
 * returns to read-only mode, retakes the snapshot and raises 登録Click. キャンセル reloads from storage.
 * The handlers share dt振替仕訳, copyDataTable, blnEditStatus and _isNewRow.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using Utility;

namespace ctlSetShiwakeFurikae
{
    /// <summary>
    /// Raised at the end of a successful 登録 so the hosting screen can react; it carries no data.
    /// </summary>
    public delegate void 登録ボタンイベントHandler();

    /// <summary>
    /// Raised by 戻る, which starts disabled and is only enabled through chg戻るボタン制御.
    /// </summary>
    public delegate void 戻るボタンイベントHandler();

    public class ctlSetShiwakeFurikae : UserControl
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
        /// Besides layout, this wires the grid's RowLeave, CellPainting, CellErrorTextNeeded and
        /// DataError handlers and each button's Click; the 30-pixel row header is where
        /// CellPainting draws row numbers.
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
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label2.Location = new System.Drawing.Point(3, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(170, 12);
            this.label2.TabIndex = 25;
            this.label2.Text = "振替仕訳（定型・振替元）リスト";
            // 
            // dgv振替仕訳
            // 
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
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(297, 291);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 28;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(459, 291);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 30;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // btn挿入
            // 
            this.btn挿入.AutoSize = true;
            this.btn挿入.Location = new System.Drawing.Point(95, 291);
            this.btn挿入.Name = "btn挿入";
            this.btn挿入.Size = new System.Drawing.Size(106, 23);
            this.btn挿入.TabIndex = 27;
            this.btn挿入.Text = "選択行の上に挿入";
            this.btn挿入.UseVisualStyleBackColor = true;
            this.btn挿入.Click += new System.EventHandler(this.btn挿入_Click);
            // 
            // btn削除
            // 
            this.btn削除.AutoSize = true;
            this.btn削除.Location = new System.Drawing.Point(5, 291);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(84, 23);
            this.btn削除.TabIndex = 26;
            this.btn削除.Text = "選択行を削除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(378, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 29;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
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
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(540, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(368, 12);
            this.label3.TabIndex = 35;
            this.label3.Text = "補助機能（振替仕訳（定型））で、振替元として参照する科目と税区分です。";
            // 
            // btn戻る
            // 
            this.btn戻る.Enabled = false;
            this.btn戻る.Location = new System.Drawing.Point(867, 293);
            this.btn戻る.Name = "btn戻る";
            this.btn戻る.Size = new System.Drawing.Size(75, 23);
            this.btn戻る.TabIndex = 36;
            this.btn戻る.Text = "戻る";
            this.btn戻る.UseVisualStyleBackColor = true;
            this.btn戻る.Click += new System.EventHandler(this.btn戻る_Click);
            // 
            // ctlSetShiwakeFurikae
            // 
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
            this.Name = "ctlSetShiwakeFurikae";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv振替仕訳)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region 変数
        const string str登録完了タイトル = "登録完了";
        const string str登録完了メッセージ = "振替仕訳を登録しました";

        /// <summary>
        /// Title shared by the input-error warning shown from 登録.
        /// </summary>
        const string str振替元保存タイトル = "振替元データ保存";
        const string str振替元入力エラーメッセージ = "登録データに入力エラーが存在します。\n修正してください。";
        const string str振替元必須メッセージ = "借方または貸方のどちらかを選択してください。";

        /// <summary>
        /// Raised only after validation and the save both complete without returning early or
        /// throwing.
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;

        public event 戻るボタンイベントHandler 戻るClick;

        /// <summary>
        /// Table bound to the grid; it is replaced on load, on キャンセル and by setDtShiwakeFurikae, so
        /// code must read it from this field rather than keep a reference.
        /// </summary>
        private DtShiwakeFurikae dt振替仕訳 = new DtShiwakeFurikae();
        /// <summary>
        /// Choices for the 入金種別 combo built by setdgv振替仕訳コンボボックス.
        /// </summary>
        private string[] strdgvコンボボックスリスト = new string[] { "", "現金", "預金", "クレジット" };
        /// <summary>
        /// The leading empty entry lets a row have no side chosen; chk振替元 flags exactly that empty
        /// value before saving.
        /// </summary>
        private string[] strdgvコンボボックスリスト_振替元 = new string[] { "", "借方", "貸方" };
        #endregion

        #region 初期処理
        /// <summary>
        /// Data is loaded during construction, so the grid is filled as soon as the control exists.
        /// </summary>
        public ctlSetShiwakeFurikae()
        {
            InitializeComponent();

            //起動時処理
            InitializeForm();
        }

        /// <summary>
        /// Lets the host reload the list, go back to read-only mode and retake the snapshot.
        /// </summary>
        public void Initialize()
        {
            InitializeForm();
        }

        /// <summary>
        /// 外部から振替仕訳データを設定する
        /// </summary>
        /// <param name="dt"></param>
        public void setDtShiwakeFurikae(DtShiwakeFurikae dt)
        {
            // Replaces the bound table and the snapshot but leaves the edit mode and blnEditStatus
            // as they were.
            dt振替仕訳 = dt;

            //gridviewにデータをバインド
            dgv振替仕訳.DataSource = dt振替仕訳;

            // The copy becomes the baseline that 登録 compares against when deciding which rows get
            // a new 更新年月日.
            copyDataTable = dt振替仕訳.Copy();
        }

        /// <summary>
        /// フォーム初期化処理
        /// </summary>
        private void InitializeForm()
        {
            // Order matters: the combo columns are built after binding because they look up the
            // bound columns by name, and the snapshot is taken last, after everything else has
            // succeeded.
            try
            {
                //テーブルからDataTableに取得
                dt振替仕訳 = ShiwakeFurikaeParser.振替仕訳読込();

                //gridviewにデータをバインド
                dgv振替仕訳.DataSource = dt振替仕訳;

                //gridviewに編集用のコンボボックスを設定
                setdgv振替仕訳コンボボックス_税区分();
                setdgv振替仕訳コンボボックス_振替元();

                //gridviewの列制御
                dgv振替仕訳.Columns["登録年月日"].Visible = false;
                dgv振替仕訳.Columns["更新年月日"].Visible = false;
                dgv振替仕訳.Columns["CSV入力フォーマットID"].Visible = false;

                // Sorting is disabled so grid row indexes stay equal to table row indexes, which
                // 挿入 relies on when it calls InsertAt with a grid index.
                dgv振替仕訳.Columns["名称"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv振替仕訳.Columns["勘定科目"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv振替仕訳.Columns["補助科目"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv振替仕訳.Columns["税区分"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv振替仕訳.Columns["借方／貸方"].SortMode = DataGridViewColumnSortMode.NotSortable;

                dgv振替仕訳.Columns["借方／貸方"].Width = 80;

                // Mode 0 makes the grid read-only until 編集 is pressed.
                this.set画面制御(0);

                blnEditStatus = false;

                copyDataTable = dt振替仕訳.Copy();

            }
            catch (Exception er)
            {
                throw er;
            }
        }
        #endregion

        #region イベント処理
        /// <summary>
        /// Gridviewにコンボボックスを割り当てる処理
        /// </summary>
        private void setdgv振替仕訳コンボボックス()
        {
            //DataGridViewに挿入するComboBoxを作成する
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();

            //ComboBoxの選択肢を追加する
            for (int i = 0; i < strdgvコンボボックスリスト.Length; i++)
            {
                col.Items.Add(strdgvコンボボックスリスト[i]);
            }

            //DataGridViewの何列目に挿入するかを指定する
            col.DataPropertyName = "入金種別";
            // Insert the combo at the old column's position, remove the generated text column by
            // name, and only then name the combo, so the removal cannot hit the new column and
            // later lookups by "入金種別" find the combo.
            dgv振替仕訳.Columns.Insert(dgv振替仕訳.Columns["入金種別"].Index, col);
            dgv振替仕訳.Columns.Remove("入金種別");
            col.Name = "入金種別";
        }


        /// <summary>
        /// Gridviewにコンボボックスを割り当てる処理
        /// </summary>
        public void setdgv振替仕訳コンボボックス_税区分()
        {
            // Tax categories depend on the stored accounting version; only the first version row
            // is read, and an empty version string is passed when none exists.
            DtZei dt税 = new DtZei();
            DtyayoiVersion dt弥生会計バージョン = new DtyayoiVersion();
            string strバージョン = "";

            dt弥生会計バージョン = yayoiVersionParser.弥生会計バージョン読込();
            if (dt弥生会計バージョン != null && dt弥生会計バージョン.Rows.Count > 0)
            {
                strバージョン = dt弥生会計バージョン.Rows[0]["弥生会計バージョン"].ToString();
            }

            //DataGridViewに挿入するComboBoxを作成する
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();

            dt税 = ZeiParser.税読込(strバージョン);

            //ComboBoxの選択肢を追加する
            col.Items.Add("");
            // Choices are an empty entry followed by every 税区分 returned for that version.
            for (int i = 0; i < dt税.Rows.Count; i++)
            {
                col.Items.Add(dt税.Rows[i]["税区分"].ToString());
            }

            //DataGridViewの何列目に挿入するかを指定する
            col.DataPropertyName = "税区分";
            // Same replace-then-rename steps as the 入金種別 column, keeping the bound property "税区分".
            dgv振替仕訳.Columns.Insert(dgv振替仕訳.Columns["税区分"].Index, col);
            dgv振替仕訳.Columns.Remove("税区分");
            col.Name = "税区分";
        }

        /// <summary>
        /// Gridviewにコンボボックスを割り当てる処理
        /// </summary>
        public void setdgv振替仕訳コンボボックス_振替元()
        {
            //DataGridViewに挿入するComboBoxを作成する
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();

            //ComboBoxの選択肢を追加する
            for (int i = 0; i < strdgvコンボボックスリスト_振替元.Length; i++)
            {
                col.Items.Add(strdgvコンボボックスリスト_振替元[i]);
            }

            //DataGridViewの何列目に挿入するかを指定する
            col.DataPropertyName = "借方／貸方";
            // Same column swap for 借方／貸方, whose combo offers the choices in strdgvコンボボックスリスト_振替元.
            dgv振替仕訳.Columns.Insert(dgv振替仕訳.Columns["借方／貸方"].Index, col);
            dgv振替仕訳.Columns.Remove("借方／貸方");
            col.Name = "借方／貸方";
        }

        /// <summary>
        /// データグリッドビューで選択されている行を削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn削除_Click(object sender, EventArgs e)
        {
            // 選択された行をすべて削除する
            foreach (DataGridViewRow r in dgv振替仕訳.SelectedRows)
            {
                // 最終行(追加用の空行)じゃなければ
                if (!r.IsNewRow)
                {
                    // 行を削除する
                    dgv振替仕訳.Rows.Remove(r);
                }
                // With MultiSelect off there is at most one selected row; after a removal the
                // current row is selected again so the highlight follows the cursor. The blank new
                // row at the bottom is never removed.
                if (dgv振替仕訳.CurrentRow != null)
                {
                    if (dgv振替仕訳.Rows.Count > 0)
                    {
                        dgv振替仕訳.Rows[dgv振替仕訳.CurrentRow.Index].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// 行挿入処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn挿入_Click(object sender, EventArgs e)
        {
            // Insertion position in both grid and table; nothing happens when no row is selected.
            int rowindex = 0;

            if (dgv振替仕訳.SelectedRows.Count != 0)
            {
                // _isNewRow comes from RowLeave. If the blank new row was last left, the row goes
                // just above it: with 5 data rows plus the new row, Count is 6 and the row is
                // inserted at table index 5. Otherwise it goes above the current row.
                if (_isNewRow)
                {
                    rowindex = dgv振替仕訳.Rows.Count - 1;
                }
                else
                {
                    rowindex = dgv振替仕訳.CurrentRow.Index;
                }

                // The row is inserted into the DataTable rather than the grid; binding shows it at
                // the same index because sorting is disabled.
                DataRow dr = dt振替仕訳.NewRow();
                dt振替仕訳.Rows.InsertAt(dr, rowindex);

                // 選択している行を挿入した行に移動する
                dgv振替仕訳.Rows[rowindex].Selected = true;
                // Focus moves to column 1 of the inserted row so typing starts there.
                dgv振替仕訳.CurrentCell = dgv振替仕訳[1, rowindex];

                // Cleared so a later insert without another RowLeave uses the current row.
                _isNewRow = false;
            }
        }

        /// <summary>
        /// 編集ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn編集_Click(object sender, EventArgs e)
        {
            // Mode 1 unlocks the grid and the editing buttons and disables 編集 until 登録 or キャンセル.
            this.set画面制御(1);

            blnEditStatus = true;
        }

        /// <summary>
        /// 登録ボタン
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {
            try
            {
                //振替元エラーチェック（入力された行のエラーは消す）
                if (!this.chk振替元())
                {
                    // chk振替元 has already marked the offending cells, so the return needs no
                    // message.
                    return;
                }

                //エラーチェック
                if (this.chk入力エラーメッセージ())
                {
                    // Catches errors left in 借方／貸方 cells by chk振替元 or CellErrorTextNeeded.
                    MessageBox.Show(str振替元入力エラーメッセージ, str振替元保存タイトル, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                //エラーチェックOKなので、登録、更新年月日をセットする
                bool blnSame = false;
                // Rows with no 登録年月日 are new and get both dates. Any other row is compared with
                // every snapshot row on all columns except the last two; with 8 columns, indexes 0
                // to 5 are compared. If any snapshot row matches exactly, the row is unchanged;
                // otherwise only 更新年月日 is refreshed.
                if (dt振替仕訳 != null && dt振替仕訳.Rows.Count > 0)
                {
                    if (copyDataTable != null && copyDataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt振替仕訳.Rows.Count; i++)
                        {
                            blnSame = false;
                            //登録年月日が無ければ、データ入力行なので、登録、更新の年月日をセットする
                            if (string.IsNullOrEmpty(dt振替仕訳.Rows[i]["登録年月日"].ToString()))
                            {
                                dt振替仕訳.Rows[i]["登録年月日"] = System.DateTime.Now.ToString();
                                dt振替仕訳.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                            }
                            else
                            {
                                for (int j = 0; j < copyDataTable.Rows.Count; j++)
                                {
                                    bool blnTarget = false;
                                    for (int k = 0; k < dt振替仕訳.Columns.Count - 2; k++)
                                    {
                                        if (dt振替仕訳.Rows[i][k].ToString() != copyDataTable.Rows[j][k].ToString())
                                        {
                                            blnTarget = true;
                                            break;
                                        }
                                    }
                                    if (!blnTarget)
                                    {
                                        blnSame = true;
                                        break;
                                    }
                                }
                                if (!blnSame)
                                {
                                    dt振替仕訳.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                                }
                            }
                        }

                    }
                    else
                    {
                        // With no snapshot rows, every row gets both dates, overwriting any it
                        // already has.
                        for (int i = 0; i < dt振替仕訳.Rows.Count; i++)
                        {
                            dt振替仕訳.Rows[i]["登録年月日"] = System.DateTime.Now.ToString();
                            dt振替仕訳.Rows[i]["更新年月日"] = System.DateTime.Now.ToString();
                        }
                    }
                }

                //DB保存処理
                ShiwakeFurikaeParser.振替仕訳保存(dt振替仕訳);

                 MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);

                // A successful save puts the screen back in read-only mode.
                this.set画面制御(0);

                blnEditStatus = false;

                // Retaking the snapshot means the next save compares against what was just saved.
                copyDataTable = dt振替仕訳.Copy();

            }
            catch (Exception er)
            {
                throw er;
            }

            //登録完了のイベントを起動してメイン画面を制御する
            if (登録Click != null)
            {
                // Reached only after validation passed and the save did not throw.
                登録Click();
            }
        }

        /// <summary>
        /// キャンセルボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            //テーブルからDataTableに取得
            dt振替仕訳 = ShiwakeFurikaeParser.振替仕訳読込();

            //gridviewにデータをバインド
            dgv振替仕訳.DataSource = dt振替仕訳;

            // Edits are discarded by reloading and rebinding from storage; copyDataTable is left
            // as it was.
            this.set画面制御(0);

            blnEditStatus = false;
        }

        /// <summary>
        /// 0 is read-only viewing and 1 is editing; any other value changes nothing.
        /// </summary>
        private void set画面制御(int intstatus)
        {
            switch (intstatus)
            {
                case 0:
                    dgv振替仕訳.ReadOnly = true;
                    dgv振替仕訳.ForeColor = SystemColors.ControlDarkDark;
                    btn削除.Enabled = false;
                    btn挿入.Enabled = false;
                    btn登録.Enabled = false;
                    btnキャンセル.Enabled = false;
                    btn編集.Enabled = true;
                    break;
                case 1:
                    dgv振替仕訳.ReadOnly = false;
                    dgv振替仕訳.ForeColor = SystemColors.ControlText;
                    btn削除.Enabled = true;
                    btn挿入.Enabled = true;
                    btn登録.Enabled = true;
                    btnキャンセル.Enabled = true;
                    btn編集.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// 外部から、戻るボタンの制御をできるようにする
        /// </summary>
        /// <param name="blnStatus"></param>
        public void chg戻るボタン制御(bool blnStatus)
        {
            // Enables 戻る when true and disables it when false.
            if (blnStatus)
            {
                this.btn戻る.Enabled = true;
            }
            else
            {
                this.btn戻る.Enabled = false;
            }
        }

        /// <summary>
        /// dgvのエラーメッセージ取得
        /// </summary>
        private bool chk入力エラーメッセージ()
        {
            // Returns true if any row's 借方／貸方 cell still carries error text, whether set by chk振替元
            // or by CellErrorTextNeeded.
            bool blnStatus = false;

            for (int i = 0; i < dgv振替仕訳.Rows.Count; i++)
            {
                //Gridviewにエラーがあるかどうかのステータスを格納
                if (dgv振替仕訳.Rows[i].Cells["借方／貸方"].ErrorText != "")
                {
                    blnStatus = true;
                }
            }

            return blnStatus;

        }

        /// <summary>
        /// 振替元エラーチェック
        /// </summary>
        private bool chk振替元()
        {
            bool blnStatus = true;

            // The loop stops before the last grid row, which is the blank new row. Filled rows
            // have their error text cleared, so a fixed row no longer blocks 登録.
            for (int i = 0; i < dgv振替仕訳.Rows.Count - 1; i++)
            {
                //入力なければ
                if (dgv振替仕訳.Rows[i].Cells["借方／貸方"].Value.ToString() == "")
                {
                    dgv振替仕訳.Rows[i].Cells["借方／貸方"].ErrorText = "   借方または貸方のどちらかを選択してください。";
                    blnStatus = false;
                }
                else
                {
                    dgv振替仕訳.Rows[i].Cells["借方／貸方"].ErrorText = "";
                }
            }

            return blnStatus;
        }

        private void dgv振替仕訳_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            bool Status = true;
            string strmsg = "";

            // NyuryokuCheck decides validity and the message. The message is shown only for cells
            // holding a non-empty value, so empty cells never display it.
            Status = NyuryokuCheck.checkDataGridViewData(sender, e, out strmsg);

            if (dgv振替仕訳 != null && dgv振替仕訳.Rows.Count > 0)
            {
                {
                    if (dgv振替仕訳.Rows[e.RowIndex].Cells[e.ColumnIndex].Value != null)
                    {
                        if (dgv振替仕訳.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString() != "")
                        {
                            e.ErrorText = strmsg;

                            // For 借方／貸方 the message is also stored on the cell itself when Status
                            // is true, so chk入力エラーメッセージ can see it outside this event.
                            if (dgv振替仕訳.Columns[e.ColumnIndex].Name == "借方／貸方")
                            {
                                if (Status)
                                {
                                    e.ErrorText = strmsg;
                                    dgv振替仕訳.Rows[e.RowIndex].Cells["借方／貸方"].ErrorText = strmsg;
                                }
                            }
                        }
                    }
                }
            }

        }

        private void dgv振替仕訳_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only data-row header cells are handled: column -1 with row 0 or more, which leaves
            // out the top-left corner and the column headers.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                // The default header is painted first and the number is drawn over it, 1-based, so
                // row index 0 shows "1".
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                //行ヘッダに行番号を描画する
                Rectangle indexRect = e.CellBounds;
                // Shrinking by 2 pixels on each side keeps the number off the header border.
                indexRect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Marking the event handled stops the grid from painting the default header over
                // the number.
                e.Handled = true;
            }
        }


        #endregion

        #region メソッド

        #region 行挿入処理
        /// <summary>
        /// Set by RowLeave and read and cleared by 挿入.
        /// </summary>
        private bool _isNewRow;
        #endregion

        #region データエラー処理
        /// <summary>
        /// データグリッドビューのセルの書式設定中にデータの変換に失敗すると、
        /// DataErrorが発生します。デフォルトでこのイベントを発生させるセルで
        /// 例外が発生します。そこでException.ThrowExceptionを偽に設定し、ダ
        /// イアログボックスでエラーに対して、例外を発生させずにユーザまたはプ
        /// ログラが操作を続行できるようにで例外を発生させずにユーザが操作を
        /// 続行できるよう処理 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv振替仕訳_DataError(object sender,
            DataGridViewDataErrorEventArgs e)
        {
            // Because this handler is attached, the grid does not show its default data-error
            // dialog and the user can keep working.
            e.Cancel = false;    // 例外を発生させない場合、trueに設定

        }
        #endregion

        #region 行ヘッダに行番号を表示
        /// <summary>
        /// CurrentRow is still the row being left when RowLeave fires, so this records whether the
        /// user just left the blank new row.
        /// </summary>
        private void dgv振替仕訳_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            //新しい行かどうか保存しておく 
            _isNewRow = dgv振替仕訳.CurrentRow.IsNewRow;
        }
        #endregion

        #region プロパティ定義
        /// <summary>
        /// Hidden from the designer's property grid; it is meant for code only.
        /// </summary>
        [Browsable(false)]
        [Description("振替仕訳リスト画面の編集状態を返します。")]
        public bool editingStatus
        {
            // True from 編集 until 登録 or キャンセル completes.
            get { return blnEditStatus; }
        }
        #endregion

        #region ヘルプボタン
        private void btnヘルプ_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless help window set to the 振替仕訳 topic.
            var help = new formHelp.FormHelp();
            help.dialogCallStatus = Convert.ToInt32(formHelp.FormHelp.CallKind.shiwakeFurikae);
            help.Show();
        }
        #endregion

        #region 戻るボタン
        private void btn戻る_Click(object sender, EventArgs e)
        {
            // Does nothing when no host has subscribed.
            if (戻るClick != null)
            {
                戻るClick();
            }
        }
        #endregion

        #region dataGrid1の編集制御
        /// <summary>
        /// Snapshot used by 登録 to tell changed rows from unchanged ones; it is retaken on load,
        /// after setDtShiwakeFurikae and after each save.
        /// </summary>
        private System.Data.DataTable copyDataTable;

        #region 編集ステータスを保存
        /// <summary>
        /// 編集ステータスを保存
        /// </summary>
        private bool blnEditStatus;
        #endregion

        #endregion
        #endregion
    }
}
