/*
 * Provides an editor for the deposit-account list. The list is loaded through ShiwakeKouzaParser
 * into a table bound to the grid, and the 入金種別 column is swapped for a drop-down. set画面制御 switches
 * between view mode (0) and edit mode (1); the form opens in edit mode. Insert and delete act on
 * the bound table or grid. Save stamps registration and update dates by comparing rows against
 * copyDataTable, a snapshot taken at load or after the last save, then writes the table back.
 * Cancel reloads the stored list.
 */
#region Using
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Utility;


#endregion

namespace nyukinkanri
{
    /// <summary>
    /// 入金口座管理クラス
    /// </summary>
    public class FormShiwakeKoza : Form
    {
        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "入金口座を登録しました。"; 
        /// <summary>
        /// 入金口座設定用独自DataTable：仕訳口座設定用および共通クラス
        /// </summary>
        private DtShiwakeKouza dt入金口座 = new DtShiwakeKouza();
        /// <summary>
        /// DataTableクローン保存用
        /// </summary>
        private DataTable copyDataTable;
        /// <summary>
        /// 挿入用判定用フラグ
        /// </summary>
        private bool _isNewRow = false;

        /// <summary>
        /// 入金口座設定用DataGridViewComboBoxカラム作成用独自コンボボックスリスト    
        /// </summary>
        string[] strdgvコンボボックスリスト = { "", "現金", "預金", "クレジット" };




        /// <summary>
        /// コンストラクタ：入金口座画面の作成
        /// </summary>
        public FormShiwakeKoza()
        {
            // InitializeComponent must run first because InitializeForm uses the grid and buttons
            // it creates.
            InitializeComponent();
            InitializeForm();
        }

        /// <summary>
        /// 初期化用メソッド
        /// </summary>
        public void Initialize()
        {
            // Reloads from storage and reapplies all column setup and the edit mode, discarding
            // any unsaved grid edits.
            InitializeForm();
        }
        /// <summary>
        /// 画面の初期化処理・コンボボックスリストの設定、グリッドのソート、コンボボックス行の幅等を設定
        /// </summary>
        private void InitializeForm()
        {

            try
            {
                // The loaded table replaces the current one, and the grid and snapshot below are
                // rebound to it.
                dt入金口座 = ShiwakeKouzaParser.入金口座読込();

                //データグリッドビューデータソースの指定
                dgv入金口座.DataSource = dt入金口座;

                setdgv入金口座コンボボックス();


                //データグリッドビューコンボボックス行の幅等を設定
                dgv入金口座.Columns["補助科目"].Width = 170;
                dgv入金口座.Columns["コメント"].Width = 200;
                dgv入金口座.Columns["コメント"].HeaderText = "使用目的等コメント";


                // These columns are hidden only in the grid. They stay in the table and are saved
                // with it.
                dgv入金口座.Columns["CSV入力フォーマットID"].Visible = false;
                dgv入金口座.Columns["CSV入力フォーマット入金"].Visible = false;

                // The timestamp columns are filled by btn登録_Click rather than typed by the user.
                dgv入金口座.Columns["登録年月日"].Visible = false;
                dgv入金口座.Columns["更新年月日"].Visible = false;

                //データグリッドビューコンボボックス列のソート機能無
                dgv入金口座.Columns["入金種別"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv入金口座.Columns["勘定科目"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv入金口座.Columns["補助科目"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv入金口座.Columns["コメント"].SortMode = DataGridViewColumnSortMode.NotSortable;
                // The form opens in edit mode, so the user can fill the list straight away.
                set画面制御(1);



                // The snapshot is taken after loading so the first save can tell which loaded rows
                // were edited.
                copyDataTable = dt入金口座.Copy();
                //サイズ変更グリップを表示しない
                this.SizeGripStyle = SizeGripStyle.Hide;


            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// データグリッドコンボボックス「入金種別」を取得
        /// </summary>
        private void setdgv入金口座コンボボックス()
        {
            // Builds a drop-down column from the fixed list to stand in for the text column
            // generated from the table.
            DataGridViewComboBoxColumn dgvコンボ = new DataGridViewComboBoxColumn();
            for (int i = 0; i < strdgvコンボボックスリスト.Length; i++)
            {
                dgvコンボ.Items.Add(strdgvコンボボックスリスト[i]);
            }
            // Binding through DataPropertyName keeps the drop-down reading and writing the same
            // 入金種別 field.
            dgvコンボ.DataPropertyName = "入金種別";
            // Inserting at the old column's index keeps the column order unchanged.
            dgv入金口座.Columns.Insert(dgv入金口座.Columns["入金種別"].Index, dgvコンボ);
            dgv入金口座.Columns.Remove("入金種別");
            // The name is assigned only after the old column is removed, so the removal by name
            // finds the old column. Later lookups such as Width and SortMode then reach the
            // drop-down.
            dgvコンボ.Name = "入金種別";

        }

 
        /// <summary>
        /// 選択行を削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn削除_Click(object sender, EventArgs e)
        {
            // With MultiSelect off and full-row selection, SelectedRows holds at most one row. The
            // grid's blank new-entry row is never removed.
            foreach (DataGridViewRow rows in dgv入金口座.SelectedRows)
            {
                if (!rows.IsNewRow)
                {
                    dgv入金口座.Rows.Remove(rows);
                }

                // Reselects the row that became current after removal, so repeated clicks delete
                // row after row.
                if (dgv入金口座.CurrentRow != null)
                {
                    if (dgv入金口座.Rows.Count > 0)
                    {
                        dgv入金口座.Rows[dgv入金口座.CurrentRow.Index].Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// 選択行（仕訳口座）の上に新しい行を挿入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn挿入_Click(object sender, EventArgs e)
        {
            int index;

            // Nothing happens unless a row is selected.
            if (dgv入金口座.SelectedRows.Count != 0)
            {

                // If the row last left was the blank new-entry row, which is always last, the
                // index is Rows.Count - 1. For example, 3 data rows plus the blank row give index
                // 3, which appends after the data rows.
                if (_isNewRow)
                {
                    index = dgv入金口座.Rows.Count - 1;
                }
                else
                {
                    // Otherwise the new row goes above the current row, shifting it and the rows
                    // after it down by one.
                    index = dgv入金口座.CurrentRow.Index;
                }
                DataRow row = dt入金口座.NewRow();
                // The row is inserted into the bound table rather than the grid, and the grid
                // shows it at the same index.
                dt入金口座.Rows.InsertAt(row, index);
                dgv入金口座.Rows[index].Selected = true;
                // Moves the cursor to the second column of the inserted row so typing can start
                // there.
                dgv入金口座.CurrentCell = dgv入金口座[1, index];             

                // Cleared so the next insert decides its position from the current row unless the
                // blank row is left again.
                _isNewRow = false;

            }
        }



        private void btn編集_Click(object sender, EventArgs e)
        {
            // Switches the grid and buttons to edit mode.
            set画面制御(1);
        }

        /// <summary>
        /// 登録ボタン処理
        /// 登録年月日・更新年月日を設定し、入金口座を保存する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {

            try
            {
                bool Flag = false;
                // Choosing Cancel leaves the table unsaved and the mode unchanged.
                DialogResult result = MessageBox.Show("入力内容で登録します。よろしいですか？", this.Text + "登録", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result == DialogResult.OK)
                {
                        #region 登録年月日設定処理
                        // An empty table skips all date stamping but is still saved below.
                        if (dt入金口座 != null && dt入金口座.Rows.Count > 0)
                        {
                            // When a snapshot with rows exists, each row is checked against it.
                            // Otherwise every row is treated as new and gets both dates.
                            if (copyDataTable != null && copyDataTable.Rows.Count > 0)
                            {
                                for (int i = 0; i < dt入金口座.Rows.Count; i++)
                                {
                                    Flag = false;
                                    // An empty registration date marks a row added since the last
                                    // load or save, so it gets both dates.
                                    if (string.IsNullOrEmpty(dt入金口座.Rows[i]["登録年月日"].ToString()))
                                    {
                                        // DateTime.Now.ToString() formats the time using the
                                        // current culture.
                                        dt入金口座.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                                        dt入金口座.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                                    }
                                    else
                                    {
                                        // A row counts as unchanged if any snapshot row matches on
                                        // all four editable columns. The match ignores position,
                                        // so moved rows keep their dates. For example, a row whose
                                        // コメント was edited finds no match and gets a new update
                                        // date, while its registration date is kept.
                                        for (int j = 0; j < copyDataTable.Rows.Count; j++)
                                        {
                                            if (dt入金口座.Rows[i]["入金種別"].ToString() == copyDataTable.Rows[j]["入金種別"].ToString()
                                                && dt入金口座.Rows[i]["勘定科目"].ToString() == copyDataTable.Rows[j]["勘定科目"].ToString()
                                                && dt入金口座.Rows[i]["補助科目"].ToString() == copyDataTable.Rows[j]["補助科目"].ToString()
                                                && dt入金口座.Rows[i]["コメント"].ToString() == copyDataTable.Rows[j]["コメント"].ToString())
                                            {
                                                Flag = true;
                                                break;
                                            }
                                        }
                                        if (Flag == false)
                                        {
                                            dt入金口座.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                for (int i = 0; i < dt入金口座.Rows.Count; i++)
                                {
                                    dt入金口座.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                                    dt入金口座.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                                }
                            }
                        }
                        #endregion
                    // Saving comes before the switch to view mode and the new snapshot. The next
                    // save then compares against what was just written, stamped dates included.
                    ShiwakeKouzaParser.入金口座保存(dt入金口座);
                    set画面制御(0);
                    copyDataTable = dt入金口座.Copy();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// キャンセルボタン押下時処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            //編集状態の結果をキャンセルする
            dt入金口座 = ShiwakeKouzaParser.入金口座読込();
            // The reloaded table replaces the edits in the grid, but the column setup from
            // InitializeForm is not reapplied here.
            dgv入金口座.DataSource = dt入金口座;
            set画面制御(0);

        }

        /// <summary>
        /// 閉じるボタンの処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn閉じる_Click(object sender, EventArgs e)
        {
                // Closing with no accounts asks for confirmation. OK closes the form and Cancel
                // keeps it open.
                if (dt入金口座 == null || dt入金口座.Rows.Count <= 0)
                {
                    System.Windows.Forms.DialogResult result = System.Windows.Forms.MessageBox.Show("入金口座が未設定です。プログラムを終了しますか？", this.Text + "終了", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation);
                    if (result.Equals(DialogResult.Cancel))
                    {
                        return;
                    }
                }
            Close();
        }

        /// <summary>
        /// 区分によるコントロールEnabled情報Setメソッド
        /// </summary>
        /// <param name="intstatus"></param>
        private void set画面制御(Int32 intstatus)
        {
            // 0 sets a read-only, greyed grid with only Edit and Close enabled. 1 sets an editable
            // grid with Close disabled. Any other value changes nothing.
            switch (intstatus)
            {
                case 0:
                    dgv入金口座.ReadOnly = true;
                    dgv入金口座.ForeColor = SystemColors.ControlDarkDark;

                    btn削除.Enabled = false;
                    btn挿入.Enabled = false;
                    btn登録.Enabled = false;
                    btnキャンセル.Enabled = false;
                    btn編集.Enabled = true;
                    btn閉じる.Enabled = true;
                    // Focus goes to Close because it is the only action left besides Edit.
                    btn閉じる.Focus();

                    break;
                case 1:
                    dgv入金口座.ReadOnly = false;
                    dgv入金口座.ForeColor = SystemColors.ControlText;
                    
                    btn削除.Enabled = true;
                    btn挿入.Enabled = true;
                    btn登録.Enabled = true;
                    btnキャンセル.Enabled = true;
                    btn編集.Enabled = false;
                    btn閉じる.Enabled = false;
                    break;
            }
        }

        private void dgv入金口座_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Handles only row-header cells (column index -1) of real rows. It paints the default
            // parts, then draws a 1-based row number right-aligned inside a 2-pixel inset; for
            // example, row index 0 shows "1".
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);
                Rectangle rect;
                rect = e.CellBounds;
                rect.Inflate(-2, -2);
                System.Windows.Forms.TextRenderer.DrawText(e.Graphics,

                    (e.RowIndex + 1).ToString(),
                        e.CellStyle.Font, rect,
                            e.CellStyle.ForeColor,
                                TextFormatFlags.Right |
                                TextFormatFlags.VerticalCenter);
                // Marking the event handled stops the grid from painting its default header over
                // the number.
                e.Handled = true;
            }
        }

        private void dgv入金口座_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records whether the row being left is the blank new-entry row, for btn挿入_Click to
            // read.
            _isNewRow = dgv入金口座.CurrentRow.IsNewRow;
        }

        [Description("DtShiwakeKouza設定をします。")]
        [Browsable(true)]
        [Category("カスタム")]
        public DtShiwakeKouza 仕訳口座テーブル
        { 
            // Rebinds the grid and resets the snapshot to the supplied table without rerunning the
            // column setup in InitializeForm.
            set
            {
                dt入金口座 = value;
                dgv入金口座.DataSource = dt入金口座;
                copyDataTable = dt入金口座.Copy();
            }
        }
        /// <summary>
        /// 入金口座設定・DtShiwakeKouzaを取得する
        /// </summary>
        [Browsable(true)]
        [Description("DtShiwakeKouzaを返します。")]
        [Category("カスタム")]
        public DtShiwakeKouza 仕訳口座テーブル取得
        { 
            get
            {
                // Returns the live bound table, so it includes grid edits that have not been saved
                // yet.
                return dt入金口座;
            }    
        }

        private System.ComponentModel.IContainer components = null;
        private Button btn編集;
        private Button btn登録;
        private Button btnキャンセル;
        private Button btn閉じる;
        private DataGridViewNyukinshori dgv入金口座;
        private Button btn挿入;
        private Button btn削除;
        private Label lblタイトル;
        private Label lbl初回コメント;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Turning off AllowUserToDeleteRows below means rows are removed only through the delete
        /// button. MultiSelect off with FullRowSelect limits selection to one whole row.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle alternatingRowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle columnHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn編集 = new System.Windows.Forms.Button();
            this.btn登録 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.btn閉じる = new System.Windows.Forms.Button();
            this.dgv入金口座 = new Utility.DataGridViewNyukinshori();
            this.btn挿入 = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.lblタイトル = new System.Windows.Forms.Label();
            this.lbl初回コメント = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金口座)).BeginInit();
            this.SuspendLayout();
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(235, 301);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 2;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(316, 301);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 3;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(397, 301);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 4;
            this.btnキャンセル.Text = "キャンセル";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // btn閉じる
            // 
            this.btn閉じる.Location = new System.Drawing.Point(566, 301);
            this.btn閉じる.Name = "btn閉じる";
            this.btn閉じる.Size = new System.Drawing.Size(75, 23);
            this.btn閉じる.TabIndex = 5;
            this.btn閉じる.Text = "閉じる";
            this.btn閉じる.UseVisualStyleBackColor = true;
            this.btn閉じる.Click += new System.EventHandler(this.btn閉じる_Click);
            // 
            // dgv入金口座
            // 
            this.dgv入金口座.AllowUserToDeleteRows = false;
            alternatingRowsCellStyle.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv入金口座.AlternatingRowsDefaultCellStyle = alternatingRowsCellStyle;
            columnHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            columnHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            columnHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv入金口座.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
            this.dgv入金口座.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            defaultCellStyle.ForeColor = System.Drawing.Color.Black;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv入金口座.DefaultCellStyle = defaultCellStyle;
            this.dgv入金口座.Location = new System.Drawing.Point(21, 40);
            this.dgv入金口座.MultiSelect = false;
            this.dgv入金口座.Name = "dgv入金口座";
            rowHeadersCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersCellStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersCellStyle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            rowHeadersCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv入金口座.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
            this.dgv入金口座.RowHeadersWidth = 30;
            rowsCellStyle.BackColor = System.Drawing.Color.White;
            this.dgv入金口座.RowsDefaultCellStyle = rowsCellStyle;
            this.dgv入金口座.RowTemplate.Height = 21;
            this.dgv入金口座.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv入金口座.Size = new System.Drawing.Size(620, 255);
            this.dgv入金口座.TabIndex = 24;
            this.dgv入金口座.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv入金口座_RowLeave);
            this.dgv入金口座.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv入金口座_CellPainting);
            // 
            // btn挿入
            // 
            this.btn挿入.AutoSize = true;
            this.btn挿入.Location = new System.Drawing.Point(111, 301);
            this.btn挿入.Name = "btn挿入";
            this.btn挿入.Size = new System.Drawing.Size(106, 23);
            this.btn挿入.TabIndex = 1;
            this.btn挿入.Text = "選択行の上に挿入";
            this.btn挿入.UseVisualStyleBackColor = true;
            this.btn挿入.Click += new System.EventHandler(this.btn挿入_Click);
            // 
            // btn削除
            // 
            this.btn削除.AutoSize = true;
            this.btn削除.Location = new System.Drawing.Point(21, 301);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(84, 23);
            this.btn削除.TabIndex = 0;
            this.btn削除.Text = "選択行を削除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // lblタイトル
            // 
            this.lblタイトル.AutoSize = true;
            this.lblタイトル.Location = new System.Drawing.Point(19, 20);
            this.lblタイトル.Name = "lblタイトル";
            this.lblタイトル.Size = new System.Drawing.Size(89, 12);
            this.lblタイトル.TabIndex = 27;
            this.lblタイトル.Text = "現預金口座リスト";
            // 
            // lbl初回コメント
            // 
            this.lbl初回コメント.AutoSize = true;
            this.lbl初回コメント.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.lbl初回コメント.Location = new System.Drawing.Point(114, 20);
            this.lbl初回コメント.Name = "lbl初回コメント";
            this.lbl初回コメント.Size = new System.Drawing.Size(164, 12);
            this.lbl初回コメント.TabIndex = 28;
            this.lbl初回コメント.Text = "※あとから変更する事ができます。";
            // 
            // FormShiwakeKoza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(663, 336);
            this.ControlBox = false;
            this.Controls.Add(this.lbl初回コメント);
            this.Controls.Add(this.lblタイトル);
            this.Controls.Add(this.btn挿入);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.dgv入金口座);
            this.Controls.Add(this.btn閉じる);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.btn登録);
            this.Controls.Add(this.btn編集);
            this.Name = "FormShiwakeKoza";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "現預金口座(初回起動用)";
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金口座)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
	}
}
