/*
 * Shows the cash and deposit account list in an editable grid, loaded with
 * ShiwakeKouzaParser.入金口座読込 and written back with 入金口座保存. The constructor builds the controls,
 * binds the table, replaces the 入金種別 column with a combo box column, hides the date columns, sets
 * read-only mode and keeps a copy of the table in copyDataTable. 編集 switches to edit mode. 登録
 * stamps dates by comparing rows with that copy, saves, returns to read-only, refreshes the copy
 * and raises 登録Click. キャンセル reloads from the parser without refreshing the copy, and RowLeave
 * records in _isNewRow whether 挿入 should insert above the placeholder row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility;


namespace ctlSetShiwakeKoza
{
    public class ctlSetShiwakeKoza : UserControl
    {

        /// <summary>
        /// Caption and text of the message box shown after a successful save in btn登録_Click.
        /// </summary>
        const string str登録完了タイトル = "登録完了";
        const string str登録完了メッセージ = "現預金口座を登録しました";

        #region イベントハンドラ
        /// <summary>
        /// Raised at the end of btn登録_Click, only after the save has succeeded and only if a
        /// handler is attached.
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click;                    //登録ボタンイベントハンドラー定義
        /// <summary>
        /// Raised by btn戻る_Click; that button starts disabled and is enabled only through
        /// chg戻るボタン制御.
        /// </summary>
        public event 戻るボタンイベントHandler 戻るClick;                    //戻るボタンイベントハンドラー定義

        #endregion


        #region メンバ変数

        /// <summary>
        /// 入金口座データテーブル
        /// </summary>
        DtShiwakeKouza dt入金口座 = new DtShiwakeKouza();

        /// <summary>
        /// 入金口座コンボボックス格納変数
        /// </summary>
        private String[] strdgvコンボボックスリスト = { "", "現金", "預金", "クレジット" };

        /// <summary>
        /// コピーデータテーブル
        /// </summary>
        private DataTable copyDataTable = null;



        /// <summary>
        /// 行追加判定状態
        /// </summary>
        private bool _isNewRow = false;

        /// <summary>
        ///  編集状態
        /// </summary>
        private bool blnEditStatus = false;

        #endregion

        #region 公開メソッド

        /// <summary>
        /// コントロールの編集状態を初期化
        /// </summary>
        public void Initialize()
        {
            //編集状態
            blnEditStatus = false;
        }

        /// <summary>
        /// 入金口座データテーブルセット
        /// </summary>
        /// <param name="dt"></param>
        public void setDtShiwakeKouza(DtShiwakeKouza dt)
        {
            // Replaces the bound table with one supplied by the caller and rebinds the grid.
            dt入金口座 = dt;

            this.dgv入金口座.DataSource = this.dt入金口座;

            // Resets the snapshot so that the next 登録 compares rows against the supplied table's
            // contents, not the previously loaded ones.
            this.copyDataTable = dt入金口座.Copy();
        }
        #endregion

        #region コンストラクタ & デストラクタ

        public ctlSetShiwakeKoza()
        {
            InitializeComponent();
            // InitializeComponent must run first because InitializeForm uses the grid and buttons
            // it creates.
            InitializeForm();
        }

        /// <summary>
        /// リソースの破棄
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // Disposes designer-created components only on explicit disposal, not when called from
            // a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button btn登録;
        /// <summary>
        /// Grid type from the Utility namespace; it is bound to dt入金口座 and its columns come from
        /// that table's schema.
        /// </summary>
        private Utility.DataGridViewNyukinshori dgv入金口座;
        private System.Windows.Forms.Button btn挿入;
        private System.Windows.Forms.Button btn削除;
        private System.Windows.Forms.Button btnキャンセル;
        private System.Windows.Forms.Button btn編集;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btn戻る;

        /// <summary>
        /// コンポーネントの初期化です。
        /// Visual Editor と連携します。
        /// これを削除したりコードをエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btn登録 = new System.Windows.Forms.Button();
            this.dgv入金口座 = new Utility.DataGridViewNyukinshori();
            this.btn挿入 = new System.Windows.Forms.Button();
            this.btn削除 = new System.Windows.Forms.Button();
            this.btnキャンセル = new System.Windows.Forms.Button();
            this.btn編集 = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btn戻る = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金口座)).BeginInit();
            this.SuspendLayout();
            // 
            // btn登録
            // 
            this.btn登録.Location = new System.Drawing.Point(469, 291);
            this.btn登録.Name = "btn登録";
            this.btn登録.Size = new System.Drawing.Size(75, 23);
            this.btn登録.TabIndex = 3;
            this.btn登録.Text = "登録";
            this.btn登録.UseVisualStyleBackColor = true;
            this.btn登録.Click += new System.EventHandler(this.btn登録_Click);
            // 
            // dgv入金口座
            // 
            this.dgv入金口座.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LemonChiffon;
            this.dgv入金口座.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv入金口座.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv入金口座.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv入金口座.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv入金口座.Location = new System.Drawing.Point(5, 30);
            this.dgv入金口座.MultiSelect = false;
            this.dgv入金口座.Name = "dgv入金口座";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv入金口座.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgv入金口座.RowHeadersWidth = 30;
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.White;
            this.dgv入金口座.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv入金口座.RowTemplate.Height = 21;
            this.dgv入金口座.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv入金口座.Size = new System.Drawing.Size(620, 255);
            this.dgv入金口座.TabIndex = 23;
            this.dgv入金口座.RowLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv入金口座_RowLeave);
            this.dgv入金口座.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv入金口座_CellPainting);
            // 
            // btn挿入
            // 
            this.btn挿入.AutoSize = true;
            this.btn挿入.Location = new System.Drawing.Point(95, 291);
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
            this.btn削除.Location = new System.Drawing.Point(5, 291);
            this.btn削除.Name = "btn削除";
            this.btn削除.Size = new System.Drawing.Size(84, 23);
            this.btn削除.TabIndex = 0;
            this.btn削除.Text = "選択行を削除";
            this.btn削除.UseVisualStyleBackColor = true;
            this.btn削除.Click += new System.EventHandler(this.btn削除_Click);
            // 
            // btnキャンセル
            // 
            this.btnキャンセル.Location = new System.Drawing.Point(550, 291);
            this.btnキャンセル.Name = "btnキャンセル";
            this.btnキャンセル.Size = new System.Drawing.Size(75, 23);
            this.btnキャンセル.TabIndex = 4;
            this.btnキャンセル.Text = "ｷｬﾝｾﾙ";
            this.btnキャンセル.UseVisualStyleBackColor = true;
            this.btnキャンセル.Click += new System.EventHandler(this.btnキャンセル_Click);
            // 
            // btn編集
            // 
            this.btn編集.Location = new System.Drawing.Point(388, 291);
            this.btn編集.Name = "btn編集";
            this.btn編集.Size = new System.Drawing.Size(75, 23);
            this.btn編集.TabIndex = 2;
            this.btn編集.Text = "編集";
            this.btn編集.UseVisualStyleBackColor = true;
            this.btn編集.Click += new System.EventHandler(this.btn編集_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(3, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 12);
            this.label1.TabIndex = 25;
            this.label1.Text = "現預金口座リスト";
            // 
            // btn戻る
            // 
            this.btn戻る.Enabled = false;
            this.btn戻る.Location = new System.Drawing.Point(901, 291);
            this.btn戻る.Name = "btn戻る";
            this.btn戻る.Size = new System.Drawing.Size(75, 23);
            this.btn戻る.TabIndex = 26;
            this.btn戻る.Text = "戻る";
            this.btn戻る.UseVisualStyleBackColor = true;
            this.btn戻る.Click += new System.EventHandler(this.btn戻る_Click);
            // 
            // ctlSetShiwakeKoza
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn戻る);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn編集);
            this.Controls.Add(this.btnキャンセル);
            this.Controls.Add(this.btn挿入);
            this.Controls.Add(this.btn削除);
            this.Controls.Add(this.dgv入金口座);
            this.Controls.Add(this.btn登録);
            this.Name = "ctlSetShiwakeKoza";
            this.Size = new System.Drawing.Size(979, 326);
            ((System.ComponentModel.ISupportInitialize)(this.dgv入金口座)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region プライベートメソッド
        /// <summary>
        /// 画面の初期化
        /// </summary>
        private void InitializeForm()
        {
            // A failure while loading or setting up columns is rethrown, so it propagates out of
            // the constructor.
            try
            {
                //画面コントロール
                //入金口座リスト表示
                this.dt入金口座 = ShiwakeKouzaParser.入金口座読込();
                // Binding must come before the column settings below, because columns such as 補助科目
                // exist only once the grid has generated them from the table.
                dgv入金口座.DataSource = this.dt入金口座;

                //入金区分コンボボックスセット
                setdgv入金口座コンボボックス();

                //gridviewのヘッダー部分が設定されている
                dgv入金口座.Columns["補助科目"].Width = 170;
                dgv入金口座.Columns["コメント"].Width = 200;
                dgv入金口座.Columns["コメント"].HeaderText = "使用目的等コメント";

                //非表示項目の設定
                dgv入金口座.Columns["CSV入力フォーマットID"].Visible = false;
                // Hidden columns stay bound, so 登録 can still read and write 登録年月日 and 更新年月日 on the
                // underlying rows.
                dgv入金口座.Columns["CSV入力フォーマット入金"].Visible = false;
                dgv入金口座.Columns["登録年月日"].Visible = false;
                dgv入金口座.Columns["更新年月日"].Visible = false;

                //ソート抑止設定
                dgv入金口座.Columns["入金種別"].SortMode = DataGridViewColumnSortMode.NotSortable;
                // 入金種別 here is the combo box column created by setdgv入金口座コンボボックス, which keeps the
                // old name.
                dgv入金口座.Columns["勘定科目"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv入金口座.Columns["補助科目"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv入金口座.Columns["コメント"].SortMode = DataGridViewColumnSortMode.NotSortable;

                //編集符状態該当
                set画面制御(0);

                // The snapshot taken here is the baseline that btn登録_Click uses to decide which
                // rows changed.
                blnEditStatus = false;
                //コピーデータテーブル生成
                this.copyDataTable = this.dt入金口座.Copy();

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 入金口座リスト イベント
        /// <summary>
        /// 入金口座リスト-入金区分コンボボックスセット
        /// </summary>
        private void setdgv入金口座コンボボックス()
        {
            // The item list starts with an empty string, so a row whose 入金種別 is blank still has a
            // valid value in the combo box.
            DataGridViewComboBoxColumn clm = new DataGridViewComboBoxColumn();
            for (int i = 0; i < this.strdgvコンボボックスリスト.Length; i++)
            {
                clm.Items.Add(this.strdgvコンボボックスリスト[i]);
            }
            clm.DataPropertyName = "入金種別";
            // The new column is inserted at the old column's index to keep its position, and it is
            // bound to the same field through DataPropertyName.
            this.dgv入金口座.Columns.Insert(this.dgv入金口座.Columns["入金種別"].Index, clm);
            // Name is set only after Remove, so the lookup by name removes the original text
            // column and not the new one.
            this.dgv入金口座.Columns.Remove("入金種別");
            clm.Name = "入金種別";

        }

        /// <summary>
        /// 入金口座リスト-行削除
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn削除_Click(object sender, EventArgs e)
        {

            // With MultiSelect off and full-row selection, this normally visits at most one row.
            foreach (DataGridViewRow row in this.dgv入金口座.SelectedRows)
            {

                // The uncommitted placeholder row at the bottom is skipped, because it cannot be
                // removed.
                if (!row.IsNewRow)
                {
                    this.dgv入金口座.Rows.Remove(row);

                }
                //一行選択状態
                if (this.dgv入金口座.CurrentRow != null && this.dgv入金口座.Rows.Count > 0)
                {
                    // Reselects the row that became current after the removal, so the next delete
                    // has a selected row to act on.
                    this.dgv入金口座.Rows[this.dgv入金口座.CurrentRow.Index].Selected = true;
                }
            }
        }
        /// <summary>
        /// 入金口座リスト-行挿入
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn挿入_Click(object sender, EventArgs e)
        {
            // Index at which the blank row is inserted into the table, and also the grid row that
            // is then selected.
            int intcount = 0;
            if (dgv入金口座.SelectedRows.Count != 0)
            {
                //新規行の場合、最大行追加前の行数を取得する。
                if (_isNewRow)
                {
                    // If the last row left was the placeholder, insert just above it: with 3 data
                    // rows plus the placeholder, Count is 4, so intcount is 3 and the row goes
                    // after the existing data.
                    intcount = this.dgv入金口座.Rows.Count - 1;
                }
                else
                {
                    //現在行の場合
                    intcount = this.dgv入金口座.CurrentRow.Index;
                }

                // Inserting at the current index pushes that row down, e.g. current row 1 gets the
                // new row at 1 and moves to 2.
                DataRow addRow = this.dt入金口座.NewRow();

                //行追加処理
                this.dt入金口座.Rows.InsertAt(addRow, intcount);
                //追加行を選択状態にする
                this.dgv入金口座.Rows[intcount].Selected = true;
                //追加行の上の行にフォーカスを移す
                this.dgv入金口座.CurrentCell = this.dgv入金口座[1, intcount];
                // Cleared so that the next insert uses the current row unless RowLeave sets the
                // flag again.
                _isNewRow = false;
            }
        }

        /// <summary>
        /// 入金口座リスト-編集ボタンイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn編集_Click(object sender, EventArgs e)
        {
            // Mode 1 makes the grid writable and enables delete, insert, save and cancel while
            // disabling 編集.
            set画面制御(1);
            blnEditStatus = true;
        }
        /// <summary>
        /// 入金口座リスト-登録
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn登録_Click(object sender, EventArgs e)
        {

            try
            {
                //チェックフラッグ
                bool bln入金口座データ = false;


                // A null or empty table skips all date stamping but is still passed to 入金口座保存.
                if (this.dt入金口座 != null && this.dt入金口座.Rows.Count > 0)
                {

                    // When there is no snapshot or it has no rows, the else branch stamps both
                    // dates on every row.
                    if (this.copyDataTable != null && this.copyDataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < this.dt入金口座.Rows.Count; i++)
                        {
                            bln入金口座データ = false;

                            //行移動や行ソート後に更新されると、入金口座の更新年月日が誤り
                            //①登録年月日がnullの時	登録年月日=システム日付　更新年月日=システム日付
                            //②OldRow値が全て変更ない場合、変更しない。
                            if (String.IsNullOrEmpty(dt入金口座.Rows[i]["登録年月日"].ToString()))
                            {
                                dt入金口座.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                                dt入金口座.Rows[i]["更新年月日"] = DateTime.Now.ToString();

                            }
                            else
                            {
                                // A dated row counts as unchanged if any snapshot row, at any
                                // position, has the same four values, so moving a row does not
                                // restamp it; editing a comment from "A" to "B" finds no match and
                                // sets 更新年月日.
                                for (int o = 0; o < this.copyDataTable.Rows.Count; o++)
                                {
                                    //入金口座の値が全て同じ行がある場合、フラグをONにして、ループを抜ける。
                                    if (dt入金口座.Rows[i]["入金種別"].ToString() == copyDataTable.Rows[o]["入金種別"].ToString() &&
                                        dt入金口座.Rows[i]["勘定科目"].ToString() == copyDataTable.Rows[o]["勘定科目"].ToString() &&
                                        dt入金口座.Rows[i]["補助科目"].ToString() == copyDataTable.Rows[o]["補助科目"].ToString() &&
                                        dt入金口座.Rows[i]["コメント"].ToString() == copyDataTable.Rows[o]["コメント"].ToString())
                                    {
                                        bln入金口座データ = true;
                                        break;
                                    }
                                }

                                if (!bln入金口座データ)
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


                // Saves the whole table; the dates are stored as DateTime.Now strings in the
                // current culture's format.
                ShiwakeKouzaParser.入金口座保存(dt入金口座);
                MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);


                set画面制御(0);

                blnEditStatus = false;

                // The snapshot is refreshed only after a successful save, so the next 登録 compares
                // against what was saved.
                this.copyDataTable = this.dt入金口座.Copy();

            }
            catch (Exception ex)
            {
                // Rethrowing here means 登録Click is not raised when stamping or saving fails.
                throw ex;
            }

            //入金口座画面情報を返す
            if (登録Click != null)
            {
                登録Click();
            }
        }
        /// <summary>
        /// 入金口座リスト-キャンセル
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            //入金口座データテーブル再読込
            dt入金口座 = ShiwakeKouzaParser.入金口座読込();

            // Discards unsaved edits by reloading; copyDataTable keeps the state from the last
            // load or save.
            dgv入金口座.DataSource = this.dt入金口座;

            set画面制御(0);
            blnEditStatus = false;

        }
        /// <summary>
        /// 入金口座リスト-操作状態
        /// </summary>
        /// <param name="intstatus"></param>
        private void set画面制御(int intstatus)
        {
            // 0 is read-only mode and 1 is edit mode; any other value leaves the controls as they
            // are.
            switch (intstatus)
            {
                case 0:
                    //読込
                    dgv入金口座.ReadOnly = true;
                    // Dimmed text shows that the grid cannot be edited.
                    this.dgv入金口座.ForeColor = SystemColors.ControlDarkDark;
                    btn削除.Enabled = false;
                    btn挿入.Enabled = false;
                    btn登録.Enabled = false;
                    btnキャンセル.Enabled = false;
                    btn編集.Enabled = true;
                    break;
                case 1:
                    //編集
                    dgv入金口座.ReadOnly = false;
                    this.dgv入金口座.ForeColor = SystemColors.ControlText;
                    btn削除.Enabled = true;
                    btn挿入.Enabled = true;
                    btn登録.Enabled = true;
                    btnキャンセル.Enabled = true;
                    btn編集.Enabled = false;
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// 戻るボタン制御
        /// </summary>
        /// <param name="blnStatus">True:有効化、False:無効化</param>
        public void chg戻るボタン制御(bool blnStatus)
        {

            // Enabled simply follows blnStatus.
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
        /// 入金口座リスト-行番セット
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv入金口座_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Only row header cells (column index -1) of data rows are drawn here; column headers
            // (row index -1) and the top-left cell keep default painting.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {

                // Paints the default background and borders first, then draws the number on top of
                // them.
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle rect = e.CellBounds;
                // Shrinks the text area by 2 pixels on each side; row index 0 is shown as "1",
                // right-aligned and vertically centred.
                rect.Inflate(-2, -2);

                //行ヘッダーの行番号描画　
                TextRenderer.DrawText(
                    e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    rect,
                    e.CellStyle.ForeColor,
                      TextFormatFlags.Right | TextFormatFlags.VerticalCenter
                    );
                // Marks the cell as handled so default painting does not draw over the number.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 入金口座リスト-編集状態確認
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv入金口座_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            //行逸脱時：新規行の場合、FLGをtrueにする
            _isNewRow = dgv入金口座.CurrentRow.IsNewRow;
        }
        #endregion


        #endregion
        #region ゲッター・セッター

        /// <summary>
        /// Hidden from the designer's property grid because it reflects runtime state only.
        /// </summary>
        [Browsable(false), Description("入金口座画面の編集状態を返します。")]
        public bool editingStatus
        {
            get
            {
                // True from a 編集 click until 登録, キャンセル or Initialize resets it.
                return blnEditStatus;
            }
        }
        #endregion
        /// <summary>
        /// 戻る-押下イベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn戻る_Click(object sender, EventArgs e)
        {
            // Forwards the click to the handler subscribed to 戻るClick.
            戻るClick();
        }
    }

    /// <summary>
    /// Parameterless delegates, so subscribers receive no sender or event data.
    /// </summary>
    public delegate void 戻るボタンイベントHandler();
    public delegate void 登録ボタンイベントHandler();
}
