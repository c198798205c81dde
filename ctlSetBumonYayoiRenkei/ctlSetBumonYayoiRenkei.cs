/*
 * A user control that shows the 部門弥生連携 table in a grid, loaded and saved through
 * BumonYayoiRenkeiParser, and switches between a greyed read-only view mode and an edit mode.
 * While in edit mode the user can insert rows above the selection, delete rows other than the
 * "空白（全社）" row, and then save or cancel. On save, each row's 登録年月日 and 更新年月日 are stamped by
 * comparing it with copyDataTable, a snapshot taken at load, on set and after each save. After a
 * successful save the control raises 登録Click, and its back button raises 戻るClick once chg戻るボタン制御
 * has enabled it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Utility;

namespace ctlSetBumonYayoiRenkei
{
    public partial class ctlSetBumonYayoiRenkei : UserControl
    {       
        #region Method

        /// <summary>
        /// 初期表示処理
        /// </summary>
        public void Initialize()
        {
            // Rereads the table from the store and returns the control to view mode, the same
            // steps the constructor already runs.
            InitializeForm();
        }

        /// <summary>
        /// 部門弥生連携データの設定処理
        /// </summary>
        public void setDtBumonYayoiRenkei(DtBumonYayoiRenkei dt)
        {
            // The caller's table replaces the loaded one, and a new snapshot is taken so that the
            // next save compares edits against this data. The view or edit mode and blnEditStatus
            // are left as they are.
            dt部門弥生連携 = dt;
            dgv部門弥生連携.DataSource = dt部門弥生連携;
            copyDataTable = dt部門弥生連携.Copy();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                // 部門弥生連携データの読込
                dt部門弥生連携 = BumonYayoiRenkeiParser.部門弥生連携専用読込();
                // The column setup below looks columns up by name, so the bound table must contain
                // 部門, 登録年月日 and 更新年月日, or these lines throw.
                this.dgv部門弥生連携.DataSource = dt部門弥生連携;
                
                // 各データグリッドビューの設定
                this.dgv部門弥生連携.Columns["部門"].Width = 90;
                // The two timestamp columns are hidden because btn登録_Click fills them in, not the
                // user.
                this.dgv部門弥生連携.Columns["登録年月日"].Visible = false;
                this.dgv部門弥生連携.Columns["更新年月日"].Visible = false;

                // 部門列はソート不可
                this.dgv部門弥生連携.Columns["部門"].SortMode = DataGridViewColumnSortMode.NotSortable;
                
                // 画面制御
                this.set画面制御(0);
                this.blnEditStatus = false;
                // The snapshot has to be taken after the load, because it is the baseline that
                // btn登録_Click uses to decide which rows changed.
                copyDataTable = dt部門弥生連携.Copy();
            }
            catch (Exception ex)
            {
                // A failed load or grid setup propagates to the caller, which here includes the
                // constructor.
                throw ex;
            }
        }
        
        /// <summary>
        /// 行削除ボタンイベント
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btn削除_Click(object sender, EventArgs e)
        {
            // With MultiSelect off and full-row selection, this loop sees at most one row.
            foreach (DataGridViewRow row in this.dgv部門弥生連携.SelectedRows)
            {
                // The grid's new-entry row at the bottom is never removed.
                if (!row.IsNewRow)
                {
                    // A row whose first cell reads "空白（全社）" cannot be deleted, and the handler
                    // returns without changing anything.
                    if (this.dgv部門弥生連携[0,row.Index].Value.ToString() != "空白（全社）")
                    {
                        this.dgv部門弥生連携.Rows.Remove(row);
                    }
                    else
                    {
                        return;
                    }
                }
                // After a removal the row that became current is selected again, because
                // btn挿入_Click does nothing when no row is selected.
                if (this.dgv部門弥生連携.CurrentRow != null && this.dgv部門弥生連携.Rows.Count > 0)
                {
                    this.dgv部門弥生連携.Rows[this.dgv部門弥生連携.CurrentRow.Index].Selected = true;
                }
            }
        }

        /// <summary>
        /// 行挿入ボタンイベント
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btn挿入_Click(object sender, EventArgs e)
        {
            int rowIndex = 0;

            // Insertion needs a selected row to anchor on.
            if (this.dgv部門弥生連携.SelectedRows.Count == 0)
            {
                return;
            }

            // _isNewRow comes from RowLeave. When the new-entry row was current, the index is its
            // own, so the new row is appended just above it. For example, 3 data rows plus the
            // entry row give Rows.Count 4, rowIndex 3, and the new row becomes the 4th data row.
            if (this._isNewRow)
            {
                rowIndex = this.dgv部門弥生連携.Rows.Count - 1;
            }
            else
            {
                // The row is inserted at the current row's index and pushes that row down. For
                // example, current index 1 puts the new row at 1 and moves the old row 1 to 2.
                rowIndex = this.dgv部門弥生連携.CurrentRow.Index;
            }

            DataRow newRow = this.dt部門弥生連携.NewRow();
            // The row goes into the DataTable, not the grid, and the grid picks it up through its
            // DataSource binding.
            this.dt部門弥生連携.Rows.InsertAt(newRow, rowIndex);
            this.dgv部門弥生連携.Rows[rowIndex].Selected = true;
            this.dgv部門弥生連携.CurrentCell = this.dgv部門弥生連携[0, rowIndex];
            // Edit mode is applied again so that the per-row read-only flags are recomputed for
            // the rows that have shifted.
            this.set画面制御(1);

            // This is reset so that the next insert uses the current row unless RowLeave records
            // the entry row again.
            this._isNewRow = false;
        }

        /// <summary>
        /// 編集ボタンイベント
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btn編集_Click(object sender, EventArgs e)
        {
            this.set画面制御(1);
            // Exposed through editingStatus until a save or cancel clears it.
            this.blnEditStatus = true;
        }

        /// <summary>
        /// 部門弥生連携データを登録します
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btn登録_Click(object sender, EventArgs e)
        {
            try
            {
                // blnItem becomes true when the snapshot holds a row identical to the current one.
                Boolean blnItem = false;

                // An empty table skips the stamping but is still saved below.
                if (dt部門弥生連携 != null && dt部門弥生連携.Rows.Count > 0)
                {
                    // 変更した場合、更新年月日に置き換える処理
                    if (copyDataTable != null && copyDataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt部門弥生連携.Rows.Count; i++)
                        {
                            blnItem = false;
                            // An empty 登録年月日 marks a row added since the snapshot, so it gets both
                            // stamps.
                            if (string.IsNullOrEmpty(dt部門弥生連携.Rows[i]["登録年月日"].ToString()) == true)
                            {
                                dt部門弥生連携.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                                dt部門弥生連携.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                            }
                            else
                            {
                                for (int j = 0; j < copyDataTable.Rows.Count; j++)
                                {
                                    Boolean blnItemEquals = false;
                                    // Only the columns before the last two are compared, so the
                                    // timestamps do not count as a change. This relies on the two
                                    // timestamp columns being last.
                                    for (int n = 0; n < this.dt部門弥生連携.Columns.Count - 2; n++)
                                    {
                                        if (dt部門弥生連携.Rows[i][n].ToString() != copyDataTable.Rows[j][n].ToString())
                                        {
                                            // blnItemEquals is set to true on the first differing
                                            // column, so a value of false after the loop means
                                            // snapshot row j matches row i.
                                            blnItemEquals = true;
                                            break;
                                        }
                                    }
                                    if (blnItemEquals == false)
                                    {
                                        blnItem = true;
                                        break;
                                    }
                                }
                                // No snapshot row matched, so the row was edited and only 更新年月日 is
                                // renewed. For example, if the snapshot holds A and B and the user
                                // changes B to C, no row equals C and it gets a new 更新年月日. Rows
                                // are matched by content, not by position, so moving a row is not
                                // treated as an edit.
                                if (blnItem == false)
                                {
                                    dt部門弥生連携.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                                }
                            }
                        }
                    }
                    // 新規で登録の場合
                    else
                    {
                        // With an empty snapshot, every row gets both stamps, even if 登録年月日
                        // already held a value.
                        for (int i = 0; i < dt部門弥生連携.Rows.Count; i++)
                        {
                            dt部門弥生連携.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                            dt部門弥生連携.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                        }
                    } 
                }
                // The whole table is saved, including when it has no rows.
                BumonYayoiRenkeiParser.部門弥生連携専用保存(dt部門弥生連携);
                MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.set画面制御(0);
                this.blnEditStatus = false;
                // A fresh snapshot means the next save compares against what was just stored.
                copyDataTable = dt部門弥生連携.Copy();

            }
            catch (Exception ex)
            {
                // If stamping or saving fails, the control stays in edit mode and 登録Click is not
                // raised.
                throw ex;
            }
            if (登録ボタンClics != null)
            {
                // Subscribers added through 登録Click are called only after a successful save.
                登録ボタンClics();
            }
        }

        /// <summary>
        /// データグリッドビューの変更内容をキャンセル
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            // 部門弥生連携データの読込
            dt部門弥生連携 = BumonYayoiRenkeiParser.部門弥生連携専用読込();
            // Rereading discards every unsaved edit and also replaces a table given through
            // setDtBumonYayoiRenkei. copyDataTable is not retaken.
            this.dgv部門弥生連携.DataSource = dt部門弥生連携;
            this.set画面制御(0);
            this.blnEditStatus = false;
        }

        /// <summary>
        /// 画面制御
        /// </summary>
        /// <param name="intstatus">画面制御ステータス(0:初期表示,1:ボタン押下後)</param>
        private void set画面制御(Int32 intstatus)
        {
            // Status 0 is view mode and 1 is edit mode; any other value leaves the controls
            // unchanged.
            switch (intstatus)
            {
                case 0:
                    this.dgv部門弥生連携.ReadOnly = true;
                    this.dgv部門弥生連携.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
                    this.btn削除.Enabled = false;
                    this.btn挿入.Enabled = false;
                    this.btn登録.Enabled = false;
                    this.btnキャンセル.Enabled = false;
                    this.btn編集.Enabled = true;
                    break;

                case 1:
                    this.dgv部門弥生連携.ReadOnly = false;
                    this.dgv部門弥生連携.ForeColor = System.Drawing.SystemColors.ControlText;
                    this.btn削除.Enabled = true;
                    this.btn挿入.Enabled = true;
                    this.btn登録.Enabled = true;
                    this.btnキャンセル.Enabled = true;
                    this.btn編集.Enabled = false;
                    // 全社は編集不可
                    if (this.dgv部門弥生連携 != null && this.dgv部門弥生連携.Rows.Count > 0)
                    {
                        // The last row, the grid's new-entry row, is left out.
                        for (int i = 0; i < this.dgv部門弥生連携.Rows.Count - 1; i++)
                        {
                            // The company-wide row stays read-only even in edit mode, matching the
                            // delete protection; the other rows are editable (set again after an
                            // insert, since Mono keeps a row's read-only mark at its position).
                            this.dgv部門弥生連携.Rows[i].ReadOnly = this.dgv部門弥生連携[0, i].Value.ToString() == "空白（全社）";
                        }
                    }
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 部門毎に設定ボタンを押下後の戻るボタンの制御を行います
        /// </summary>
        /// <param name="blnStatus">true:戻るボタン有効,false:戻るボタン無効</param>
        public void chg戻るボタン制御(Boolean blnStatus)
        {
            // The back button starts disabled, and only this method enables or disables it.
            if (blnStatus == true)
            {
                this.btn戻る.Enabled = true;
            }
            else
            {
                this.btn戻る.Enabled = false;
            }
        }

        /// <summary>
        /// DataGridViewのエラー処理追加
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void dgv部門弥生連携_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            //新規入力行の判定
            bool blnNewRow = false;

            // Validation and any error text are left to NyuryokuCheck.checkDataGridViewData, which
            // receives this event's arguments.
            if (NyuryokuCheck.checkDataGridViewData(sender, e, out string strErrorMsg) == false)
            {
                return;
            }
        }

        /// <summary>
        /// データグリッドビューの行番付け
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void dgv部門弥生連携_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // This covers only row-header cells of data rows. The column-header row has RowIndex
            // -1, and row headers have ColumnIndex -1.
            if ((e.ColumnIndex < 0) && (e.RowIndex >= 0))
            {

                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle indexRect = e.CellBounds;
                indexRect.Inflate(-2, -2);
                // The default painting runs first, then a 1-based number is drawn right-aligned
                // inside a 2-pixel inset, so row index 0 shows "1".
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);

                // Marking the event handled keeps the default header painting from drawing over
                // the number.
                e.Handled = true;
            }
        }

        /// <summary>
        /// DataGridViewのデータエラーの処理追加
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void dgv部門弥生連携_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        ///DataGridViewの行移動時の追加
        /// </summary>
        /// <param name="sender">イベント発行オブジェクト</param>
        /// <param name="e">イベントデータ</param>
        private void dgv部門弥生連携_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records whether the row being left is the new-entry row, for btn挿入_Click to read.
            this._isNewRow = this.dgv部門弥生連携.CurrentRow.IsNewRow;
        }

        # region イベント
        /// <summary>
        /// 登録ボタンイベント
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click
        {
            // The handlers are kept in the private 登録ボタンClics delegate so that btn登録_Click can
            // invoke them directly.
            add { 登録ボタンClics += value; }
            remove { 登録ボタンClics -= value; } 
        }
        #endregion イベント
        #endregion Method

        #region プロパティー
        /// <summary>
        /// 編集状態取得
        /// </summary>
        [Browsable(false)]
        [Description("部門弥生連携画面の編集状態を返します。")]
        public Boolean editingStatus
        {
            get
            {
                // This is true from 編集 until a save or cancel.
                return this.blnEditStatus;
            }
        }
        #endregion プロパティー
        #region フィールド

        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "部門を登録しました";
        private DtBumonYayoiRenkei dt部門弥生連携 = new DtBumonYayoiRenkei();
        private string strErrorMessage = string.Empty;
        private 登録ボタンイベントHandler 登録ボタンClics;

        /// <summary>
        /// 戻るボタンイベント
        /// </summary>
        public event 戻るボタンイベントHandler 戻るClick;

        /// <summary>
        /// This snapshot is the comparison baseline for the timestamp logic in btn登録_Click.
        /// </summary>
        private DataTable copyDataTable;

        private Boolean _isNewRow;

        private Boolean blnEditStatus;

        #endregion フィールド
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ctlSetBumonYayoiRenkei()
        {
            InitializeComponent();
            // InitializeComponent must run first, because InitializeForm binds and configures the
            // grid it creates.
            InitializeForm();
        }
        #endregion コンストラクタ

        private void Control_EnabledChanged(object sender, EventArgs e)
        {
        }

        private void btn戻る_Click(object sender, EventArgs e)
        {
            // Lets the hosting code react to the back button.
            this.戻るClick();
        }

    }

    /// ボタンの活性状態コントロール用Handler
    /// <summary>戻るボタンイベントHandler</summary>
    public delegate void 戻るボタンイベントHandler();
    /// <summary>登録ボタンイベントHandler</summary>
    public delegate void 登録ボタンイベントHandler();
}
