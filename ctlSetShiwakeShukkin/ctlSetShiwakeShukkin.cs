/*
 * A user control for viewing and editing the list of withdrawal journal entries, which keeps the
 * list in a DataTable loaded and saved through ShiwakeShukkinParser and bound to the grid. It
 * starts read-only; Edit unlocks the grid and the insert, delete, register and cancel buttons.
 * Register stamps dates, saves the table, locks the grid and raises 登録Click, while Cancel reloads
 * the saved data. A copy of the table taken at load and after each save is the baseline that
 * Register compares rows against to decide which rows changed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Utility;

namespace ctlSetShiwakeShukkin {

    public delegate void 登録ボタンイベントHandler();


    /// <summary>
    /// 出金仕訳入力画面を制御するコントロールです。
    /// </summary>
    public partial class ctlSetShiwakeShukkin : UserControl {

        #region イベント・デリゲート  MyEvent, MyDelegate

        // イベントデリゲートを作成
        // 登録ボタン
        private 登録ボタンイベントHandler 登録ClickHandler;
        /// <summary>
        /// Subscribers are kept in the private delegate and called from btn登録_Click only after the
        /// save has succeeded.
        /// </summary>
        public event 登録ボタンイベントHandler 登録Click {
            add { 登録ClickHandler += value; }
            remove { 登録ClickHandler -= value; }
        }
        #endregion

        /// <summary>
        /// Items for the 入金種別 combo column, with a blank first entry so a row can have no type.
        /// </summary>
        private string[] strdgvコンボボックスリスト = new string[] {"", "現金", "預金", "クレジット" };
        /// <summary>
        /// Snapshot of the table as last loaded or saved; btn登録_Click treats a row as unchanged
        /// when a row with identical content exists here.
        /// </summary>
        private DataTable copyDataTable;

        /// <summary>
        /// Set in RowLeave to whether the row just left was the grid's blank new-entry row, so the
        /// insert button knows where to insert.
        /// </summary>
        private bool _isNewRow;

        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "出金仕訳を登録しました";

        /// <summary>
        /// フォームのデフォルトコンストラクタです。
        /// </summary>
        public ctlSetShiwakeShukkin() {
            InitializeComponent();
            // Loads, binds and formats the grid and takes the first snapshot.
            InitializeForm();
        }

        /// <summary>
        /// クラス初期化時の処理です。
        /// </summary>
        public void Initialize() {
            InitializeForm();
            
        }


        #region プロパティ制御  field,property
        /// <summary>
        /// 出金仕訳の編集状態の情報を返します。True/編集中 False/非編集中
        /// </summary>
        [System.ComponentModel.Description("出金仕訳画面の編集状態を返します。")]
        [System.ComponentModel.Browsable(false)]
        public bool editingStatus {
            get { return this.blnEditStatus; }
        }

        private bool blnEditStatus = false;
        #endregion

        #region フォームイベント

        /// <summary>
        /// フォーム初期化処理です。
        /// </summary>
        private void InitializeForm() {

            try {

                dt出金仕訳 = ShiwakeShukkinParser.出金仕訳読込();

                dgv出金仕訳.DataSource = dt出金仕訳;

                this.setdgv通帳コンボボックス_税区分();

                this.setdgv出金仕訳コンボボックス_部門();
                
                dgv出金仕訳.Columns["補助科目"].Width = 140;

                dgv出金仕訳.Columns["登録年月日"].Visible = false;
                dgv出金仕訳.Columns["更新年月日"].Visible = false;

                dgv出金仕訳.Columns["名称"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv出金仕訳.Columns["勘定科目"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv出金仕訳.Columns["補助科目"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv出金仕訳.Columns["税区分"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv出金仕訳.Columns["部門"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv出金仕訳.Columns["摘要"].SortMode = DataGridViewColumnSortMode.NotSortable;

                // Starts in read-only view mode with only Edit enabled.
                this.set画面制御(0);

                this.blnEditStatus = false;

                // 出金仕訳の編集用コピーデータ
                this.copyDataTable = dt出金仕訳.Copy();

            }
            catch (Exception ex) {
                // Rethrowing means a failed load surfaces to whoever constructs the control or
                // calls Initialize.
                throw (ex);
            }

        }



        /// <summary>
        /// 通帳口座コンボボックスを追加します。
        /// </summary>
        private void setdgv入金口座コンボボックス() {
            DataGridViewComboBoxColumn cmb科目 = new DataGridViewComboBoxColumn();
            for (int i = 0; i < strdgvコンボボックスリスト.Length; i++) {
                cmb科目.Items.Add(strdgvコンボボックスリスト[i]);
            }

            cmb科目.DataPropertyName = "入金種別";

            dgv出金仕訳.Columns.Insert(dgv出金仕訳.Columns["入金種別"].Index, cmb科目);
            dgv出金仕訳.Columns.Remove("入金種別");
            // The name is assigned only after the old column is removed, so Remove by name cannot
            // hit the new column.
            cmb科目.Name = "入金種別";
        }

        /// <summary>
        /// 対象行を削除します。
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn削除_Click(object sender, EventArgs e) {
            // MultiSelect is off, so this normally loops over at most one row; the blank new-entry
            // row is never removed.
            foreach (DataGridViewRow selectedRow in dgv出金仕訳.SelectedRows) {
                if (!selectedRow.IsNewRow) {
                    dgv出金仕訳.Rows.Remove(selectedRow);
                }
                // Reselects the row that becomes current after removal, so the next delete or
                // insert has a target.
                if (dgv出金仕訳.CurrentRow != null && dgv出金仕訳.Rows.Count > 0) {
                    this.dgv出金仕訳.Rows[dgv出金仕訳.CurrentRow.Index].Selected = true;
                }
            }
        }

        private void btn挿入_Click(object sender, EventArgs e) {
            int intindex = 0;
            if (this.dgv出金仕訳.SelectedRows.Count > 0) {
                if (_isNewRow) {
                    // When the row left was the new-entry row, the index is the last grid row, so
                    // the blank record is added after all existing ones; with three records plus
                    // the new-entry row, Count is 4 and the insert goes at 3.
                    intindex = this.dgv出金仕訳.Rows.Count - 1;
                }
                else {
                    // Otherwise the new record goes above the current row.
                    intindex = this.dgv出金仕訳.CurrentRow.Index;
                }
                DataRow targetRow = this.dt出金仕訳.NewRow();
                // The grid index is used as the DataTable index, which lines up only while the
                // grid is not sorted.
                this.dt出金仕訳.Rows.InsertAt(targetRow, intindex);
                this.dgv出金仕訳.Rows[intindex].Selected = true;
                // Puts the cursor in the second column of the inserted row so typing can start
                // there.
                this.dgv出金仕訳.CurrentCell = dgv出金仕訳[1, intindex];              
                this._isNewRow = false;
            }
        }

        

        private void btn編集_Click(object sender, EventArgs e) {
            set画面制御(1);
            this.blnEditStatus = true;
        }

        private void btn登録_Click(object sender, EventArgs e) {

            try {
                // Commits a cell still being edited so its value is in the DataTable before the
                // dates are set.
                dgv出金仕訳.EndEdit();
            
                bool blnTargetRow = false;
                if (dt出金仕訳 != null && dt出金仕訳.Rows.Count > 0) {

                    if (copyDataTable != null && copyDataTable.Rows.Count > 0) {

                        for (int i = 0; i < dt出金仕訳.Rows.Count; i++) {

                            blnTargetRow = false;
                            // An empty registration date marks a row added since the last load, so
                            // it gets both dates.
                            if (string.IsNullOrEmpty(dt出金仕訳.Rows[i]["登録年月日"].ToString())) {
                                dt出金仕訳.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                                dt出金仕訳.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                            }
                            else {
                                // A dated row counts as unchanged if any snapshot row matches it
                                // on all six visible fields; a row whose 摘要 alone was edited finds
                                // no match and gets a new update date.
                                for (int j = 0; j < copyDataTable.Rows.Count; j++) {

                                    if (dt出金仕訳.Rows[i]["名称"].ToString() != copyDataTable.Rows[j]["名称"].ToString())
                                        continue;
                                    if (dt出金仕訳.Rows[i]["勘定科目"].ToString() != copyDataTable.Rows[j]["勘定科目"].ToString())
                                        continue;
                                    if (dt出金仕訳.Rows[i]["補助科目"].ToString() != copyDataTable.Rows[j]["補助科目"].ToString())
                                        continue;
                                    if (dt出金仕訳.Rows[i]["税区分"].ToString() != copyDataTable.Rows[j]["税区分"].ToString())
                                        continue;
                                    if (dt出金仕訳.Rows[i]["部門"].ToString() != copyDataTable.Rows[j]["部門"].ToString())
                                        continue;
                                    if (dt出金仕訳.Rows[i]["摘要"].ToString() != copyDataTable.Rows[j]["摘要"].ToString())
                                        continue;

                                    blnTargetRow = true;
                                    break;
                                }
                                if (!blnTargetRow) {
                                    dt出金仕訳.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                                }
                            }
                        }
                    }
                    else {
                        // With no snapshot to compare against, every row is stamped as newly
                        // registered.
                        for (int i = 0; i < dt出金仕訳.Rows.Count; i++) {
                            dt出金仕訳.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                            dt出金仕訳.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                        }
                    }
                }

                ShiwakeShukkinParser.出金仕訳保存(dt出金仕訳);
                MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                this.set画面制御(0);
                this.blnEditStatus=false;

                // 出金仕訳の編集用コピーデータ
                this.copyDataTable = dt出金仕訳.Copy();

            }
            catch (Exception ex) {
                throw (ex);
            }
            // Raised outside the try block, so listeners are called only when saving did not
            // throw.
            if (登録ClickHandler != null) {
                登録ClickHandler();
            }
        }

        private void btnキャンセル_Click(object sender, EventArgs e) {
            // Discards edits by reloading the saved data; the snapshot stays valid because it
            // already matches what was saved.
            dt出金仕訳 = ShiwakeShukkinParser.出金仕訳読込();
            dgv出金仕訳.DataSource = dt出金仕訳;
            set画面制御(0);

            this.blnEditStatus = false;
        }

        private void dgv出金仕訳_CellPainting(object sender, DataGridViewCellPaintingEventArgs e) {
            // Only row header cells of data rows are drawn here; column headers and the top-left
            // corner keep default painting.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0) {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle indexRect = e.CellBounds;
                indexRect.Inflate(-2, -2);
                // Draws a 1-based row number right-aligned inside the header cell, inset by 2
                // pixels on each side; row index 0 shows "1".
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Marks the cell as painted so the grid does not draw over the number.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handling this event keeps the grid from showing its default error dialog, for example
        /// when a bound value is not among a combo column's items.
        /// </summary>
        private void dgv出金仕訳_DataError(object sender, DataGridViewDataErrorEventArgs e) {
            e.Cancel = false;
        }

        private void dgv出金仕訳_RowLeave(object sender, DataGridViewCellEventArgs e) {
            // CurrentRow is still the row being left at this point.
            this._isNewRow = this.dgv出金仕訳.CurrentRow.IsNewRow;

        }

        #endregion


        #region 画面制御
        /// <summary>
        /// 0 is view mode, with a read-only grid in grey text and only Edit enabled; 1 is edit
        /// mode, which reverses this.
        /// </summary>
        private void set画面制御(int intstatus) {
            switch (intstatus) {
                case 0:
                    // データグリッドビュー
                    this.dgv出金仕訳.ReadOnly = true;
                    this.dgv出金仕訳.ForeColor = SystemColors.ControlDarkDark;
                    // ボタン
                    this.btn削除.Enabled = false;
                    this.btn挿入.Enabled = false;
                    this.btn登録.Enabled = false;
                    this.btnキャンセル.Enabled = false;
                    this.btn編集.Enabled = true;
                    break;

                case 1:
                    // データグリッドビュー
                    this.dgv出金仕訳.ReadOnly = false;
                    this.dgv出金仕訳.ForeColor = SystemColors.ControlText;
                    // ボタン
                    this.btn削除.Enabled = true;
                    this.btn挿入.Enabled = true;
                    this.btn登録.Enabled = true;
                    this.btnキャンセル.Enabled = true;
                    this.btn編集.Enabled = false;
                    break;
            }

        }
        #endregion

        #region データグリッドビュー制御
        /// <summary>
        /// 弥生バージョンに応じた税区分の表示を制御します。
        /// </summary>
        public void setdgv通帳コンボボックス_税区分() {
            DtZei dt税区分 = new DtZei();
            DtyayoiVersion dt弥生バージョン = new DtyayoiVersion();

            string strBuf = "";
            // The first row's version string picks the tax category list; with no rows, an empty
            // string is passed to ZeiParser.税読込.
            dt弥生バージョン = yayoiVersionParser.弥生会計バージョン読込();
            if (dt弥生バージョン != null && dt弥生バージョン.Rows.Count > 0) {
                strBuf = dt弥生バージョン.Rows[0]["弥生会計バージョン"].ToString();
            }

            DataGridViewComboBoxColumn cmb科目 = new DataGridViewComboBoxColumn();

            dt税区分 = ZeiParser.税読込(strBuf);

            // A blank first item lets a row have no tax category.
            cmb科目.Items.Add("");
            for (int i = 0; i < dt税区分.Rows.Count; i++) {
                cmb科目.Items.Add(dt税区分.Rows[i]["税区分"].ToString());
            }

            cmb科目.DataPropertyName = "税区分";

            // Replaces the bound 税区分 text column at the same position, using the same
            // insert-then-remove-then-rename order as the other combo columns.
            dgv出金仕訳.Columns.Insert(dgv出金仕訳.Columns["税区分"].Index, cmb科目);
            dgv出金仕訳.Columns.Remove("税区分");
            cmb科目.Name = "税区分";
        }

        /// <summary>
        /// 弥生連携用の部門の表示を制御します。
        /// </summary>
        public void setdgv出金仕訳コンボボックス_部門() {
            DataGridViewComboBoxColumn cmb部門 = new DataGridViewComboBoxColumn();
            
            DtBumonYayoiRenkei dtBumonYayoiRenkei = BumonYayoiRenkeiParser.部門弥生連携専用読込();

            // Unlike the tax list, no blank item is added, so only department names from this list
            // can be chosen.
            for (int i = 0; i < dtBumonYayoiRenkei.Rows.Count; i++) {
                cmb部門.Items.Add(dtBumonYayoiRenkei.Rows[i]["部門"].ToString());
            }

            cmb部門.DataPropertyName = "部門";

            dgv出金仕訳.Columns.Insert(dgv出金仕訳.Columns["部門"].Index, cmb部門);
            dgv出金仕訳.Columns.Remove("部門");
            cmb部門.Name = "部門";
        }

        #endregion
    }
}
