/*
 * Shows the consumption tax rates and their start dates in a grid, and switches between a
 * read-only display mode and an edit mode. Rates are loaded through ShouhizeiParser.消費税率読込 into
 * dt消費税率, which is bound to the grid. A snapshot, copyDataTable, is kept beside it. On 登録, the
 * date and rate cells are validated. Then the audit date columns are stamped by comparing each row
 * with the snapshot. The table is saved through ShouhizeiParser.消費税率保存, and 登録Click is raised.
 * キャンセル reloads from storage and drops unsaved edits. blnEditStatus records the mode and is
 * exposed read-only through editingStatus.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Utility;

namespace ctlSetShouhizei
{
    /// <summary>
    /// Signature of 登録Click. It takes no arguments and is raised only after a save that did not
    /// throw.
    /// </summary>
    public delegate void 登録ボタンイベントHandler();

    public partial class ctlSetShouhizei : UserControl
    {

        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "消費税率を登録しました";
        private const string str適用開始年月日必須メッセージ = "適用開始年月日を入力してください";
        /// <summary>
        /// Set as the ErrorText of a rate cell that chk消費税率 rejects.
        /// </summary>
        private const string str消費税率小数部エラーメッセージ = "消費税率は100以下の整数または小数点付きプラスの値を半角数字で入力してください";
        private const string str消費税率整数部エラーメッセージ = "消費税率は100以下の整数または小数点付きプラスの値を半角数字で入力してください";

        /// <summary>消費税率画面の編集状態を返します。</summary>
        [Browsable(false)]
        [Description("消費税率画面の編集状態を返します。")]
        public bool editingStatus
        {
            // True from the 編集 click until a successful 登録 or a キャンセル; set false again by
            // InitializeForm.
            get { return blnEditStatus; }
        }

        /// <summary>
        /// Replaced by InitializeForm, setDtShouhizei and キャンセル. Each time, the grid is rebound to
        /// the new instance, so the grid and this field always refer to the same table.
        /// </summary>
        private DtShouhizei dt消費税率 = new DtShouhizei();
        /// <summary>エラーメッセージ</summary>
        private string strErrorMessage = String.Empty;

        /// <summary>登録ボタン押下時イベント</summary>
        public event 登録ボタンイベントHandler 登録Click;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ctlSetShouhizei()
        {
            // Must run before InitializeForm, because that method configures columns of the grid
            // created here.
            InitializeComponent();

            InitializeForm();
        }

        /// <summary>
        /// ctlSetShouhizeiの初期化処理
        /// </summary>
        public void Initialize()
        {
            // Reloads from storage, rebinds the grid, returns to display mode and retakes the
            // snapshot.
            InitializeForm();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        public void setDtShouhizei(DtShouhizei dt)
        {
            // Only rebinds and resnapshots. The mode, column layout and blnEditStatus are left as
            // they are.
            dt消費税率 = dt;
            dgv消費税率.DataSource = dt消費税率;
            // The snapshot must be taken from this table, so that 登録 treats its current rows as
            // unchanged.
            copyDataTable = dt消費税率.Copy();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void InitializeForm()
        {
            try
            {
                // Column lookups by name below rely on the grid generating its columns from this
                // table's columns.
                dt消費税率 = ShouhizeiParser.消費税率読込();
                dgv消費税率.DataSource = dt消費税率;

                //dgvCalendarColumn DTP(日)を配置
                setdgv消費税率カレンダーカラム();
                dgv消費税率.Columns["消費税率"].Width = 80;
                dgv消費税率.Columns["消費税率"].HeaderText = "消費税率(%)";

                // The audit date columns stay hidden. They are filled in only by btn登録_Click.
                dgv消費税率.Columns["登録年月日"].Visible = false;
                dgv消費税率.Columns["更新年月日"].Visible = false;

                // Sorting is disabled so that grid row indexes match dt消費税率 row indexes.
                // btn挿入_Click inserts into the table using a grid index.
                dgv消費税率.Columns["適用開始年月日"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv消費税率.Columns["消費税率"].SortMode = DataGridViewColumnSortMode.NotSortable;


                //基本情報の表示、又は編集用
                set画面制御(0);

                // Loading always ends in display mode.
                blnEditStatus = false;

                // Snapshot of the loaded state. btn登録_Click compares rows against it to tell which
                // rows changed.
                copyDataTable = dt消費税率.Copy();
            }
            catch (Exception exp)
            {
                //把握済みエラー
                throw exp;
            }
        }

        /// <summary>
        /// グリッドの－－日－－カラムを置き換える
        /// </summary>
        private void setdgv消費税率カレンダーカラム()
        {
            try
            {
                // Replaces the generated date column with a calendar column bound to the same data
                // property, at the same position.
                dgvCalendarColumn.dgvCalendarColumn cal = new dgvCalendarColumn.dgvCalendarColumn();
                cal.DataPropertyName = "適用開始年月日";
                //カレンダーカラムを挿入
                this.dgv消費税率.Columns.Insert(this.dgv消費税率.Columns["適用開始年月日"].Index, cal);
                // --日-- カラムを削除
                this.dgv消費税率.Columns.Remove("適用開始年月日");
                // The name is given only after the generated column is removed, so
                // Remove("適用開始年月日") cannot match the new column. Later lookups by that name then
                // reach the calendar column.
                cal.Name = "適用開始年月日";
            }
            catch (Exception exp)
            {
                //把握済みエラー
                throw exp;
            }
        }

        /// <summary>
        /// 削除ボタンの押下処理
        /// </summary>
        private void btn削除_Click(object sender, EventArgs e)
        {
            // MultiSelect is false and selection is by full row, so at most one row is selected.
            // Removing a bound grid row also removes its row from the data source.
            foreach (DataGridViewRow r in dgv消費税率.SelectedRows)
            {
                if (!r.IsNewRow)
                {//新規行の判定しないと、ExecuteDeleteRowCommand.Executeでオブジェクト参照エラーが発生する。
                    dgv消費税率.Rows.Remove(r);
                }

                // Reselects whichever row became current. btn挿入_Click does nothing unless a row is
                // selected.
                if (dgv消費税率.CurrentRow != null && dgv消費税率.Rows.Count > 0)
                {//フォーカス行の選択状態を設定する。
                    dgv消費税率.Rows[dgv消費税率.CurrentRow.Index].Selected = true;
                }
            }
        }

        /// <summary>
        /// 挿入ボタンの押下処理
        /// </summary>
        private void btn挿入_Click(object sender, EventArgs e)
        {
            // Inserts a blank DataRow into the bound table at a grid index. Example: with three
            // data rows plus the new row (Count 4), if the new row was the last row left, rowCnt
            // is 3 and the blank row goes above the new row. Otherwise, with current row 1, it
            // goes in at index 1 and pushes the old row 1 down.
            int rowCnt = 0;
            //選択セルの行情報の取得
            if (dgv消費税率.SelectedRows.Count != 0)
            {
                // Set by dgv消費税率_RowLeave.
                if (_isNewRow)
                {
                    rowCnt = dgv消費税率.Rows.Count - 1;   //追加行の一つ上の行の値が入る（新規行だったら…追加行の一番最後の行の値が入る）
                }
                else
                {
                    rowCnt = dgv消費税率.CurrentRow.Index;
                }
                //新規行のオブジェクトの作成
                DataRow newRow = dt消費税率.NewRow();

                //オブジェクトの挿入
                dt消費税率.Rows.InsertAt(newRow, rowCnt);

                // Moves selection and the cursor onto the inserted row.
                dgv消費税率.Rows[rowCnt].Selected = true;
                dgv消費税率.CurrentCell = dgv消費税率[1, rowCnt];
                // Cleared so that a later insert uses the current row unless the new row is left
                // again.
                _isNewRow = false;
            }
        }

        /// <summary>
        /// 編集ボタン押下処理
        /// </summary>
        private void btn編集_Click(object sender, EventArgs e)
        {
            set画面制御(1);
            blnEditStatus = true;
        }

        /// <summary>
        /// 登録ボタン押下処理
        /// </summary>
        private void btn登録_Click(object sender, EventArgs e)
        {
            // Both checks run even if the first fails, so every invalid cell gets its ErrorText
            // before returning.
            bool _rtn = true;
            try
            {
                if (!chk日付())
                {
                    _rtn = false;
                }
                if (!chk消費税率())
                {
                    _rtn = false;
                }
                if (!_rtn)
                {
                    return;
                }
                bool rc = false;
                // An empty table is saved without any stamping.
                if (dt消費税率 != null && dt消費税率.Rows.Count > 0)
                {
                    if (copyDataTable != null && copyDataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt消費税率.Rows.Count; i++)
                        {
                            rc = false;
                            // 配列に追加した行に修正日を入れずに登録を行うと、登録ミスを防ぐための複数選択メッセージが出てしまう為入れる条件を変更。
                            if (String.IsNullOrEmpty(dt消費税率.Rows[i]["登録年月日"].ToString()))
                            {
                                dt消費税率.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                                dt消費税率.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                            }
                            else
                            {
                                // Looks for a snapshot row equal to this row, compared as text
                                // over all columns except the last two. The last two are assumed
                                // to be the audit columns. Example: snapshot (2019/10/01, 8)
                                // versus current (2019/10/01, 10) gives no match, so 更新年月日 is
                                // stamped. An unchanged row matches and keeps its dates.
                                for (int l = 0; l < copyDataTable.Rows.Count; l++)
                                {
                                    bool isBreak = false;
                                    for (int j = 0; j < dt消費税率.Columns.Count - 2; j++)
                                    {
                                        //コピーのデータと現在のデーとの値が違う場合loopを抜ける
                                        if (dt消費税率.Rows[i][j].ToString() != copyDataTable.Rows[l][j].ToString())
                                        {
                                            isBreak = true;
                                            break;
                                        }
                                    }

                                    //訂正が使われていないのを判定
                                    if (!isBreak)
                                    {
                                        rc = true;
                                        break;
                                    }
                                }

                                if (!rc)
                                {
                                    dt消費税率.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        //システム日付を取得
                        for (int i = 0; i < dt消費税率.Rows.Count; i++)
                        {
                            // With no snapshot rows to compare, every row gets both audit dates.
                            dt消費税率.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                            dt消費税率.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                        }
                    }
                }
                //登録SPの実行
                ShouhizeiParser.消費税率保存(dt消費税率);

                //メッセージの表示
                MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                //表示専用モード
                set画面制御(0);

                // Back to display mode after the save.
                blnEditStatus = false;

                // Resnapshots the saved state, so the next 登録 compares against what was just
                // stored.
                copyDataTable = dt消費税率.Copy();
            }
            catch (Exception exp)
            {
                //把握済みエラー
                throw exp;
            }

            //親画面のSwitchFormを呼び出して画面のvisibleを切り替え
            if (登録Click != null)
            {
                // Reached only when validation passed and nothing threw. A validation failure
                // returns earlier without raising the event.
                登録Click();
            }
        }

        /// <summary>
        /// キャンセルボタン押下処理
        /// </summary>
        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            //初期化
            dt消費税率 = ShouhizeiParser.消費税率読込();
            // The grid is rebound to the reloaded table. copyDataTable is not retaken.
            dgv消費税率.DataSource = dt消費税率;

            set画面制御(0);
            blnEditStatus = false;
        }

        /// <summary>
        /// 画面の制御
        /// </summary>
        private void set画面制御(int intstatus)
        {
            // 0 is display mode and 1 is edit mode. Any other value leaves the controls unchanged.
            switch (intstatus)
            {
                case 0:  // 表示モード
                    dgv消費税率.ReadOnly = true;
                    // The greyed text marks the read-only state.
                    dgv消費税率.ForeColor = SystemColors.ControlDarkDark;
                    btn削除.Enabled = false;
                    btn挿入.Enabled = false;
                    btn登録.Enabled = false;
                    btnキャンセル.Enabled = false;
                    btn編集.Enabled = true;
                    break;
                case 1:  // 登録モード
                    dgv消費税率.ReadOnly = false;
                    dgv消費税率.ForeColor = SystemColors.ControlText;
                    btn削除.Enabled = true;
                    btn挿入.Enabled = true;
                    btn登録.Enabled = true;
                    btnキャンセル.Enabled = true;
                    btn編集.Enabled = false;
                    break;
            }

        }

        /// <summary>
        /// After any cell validates, every rate cell that parses as a float is rewritten in display
        /// form. Count - 1 skips the trailing new row.
        /// </summary>
        private void dgv消費税率_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            float result;
            for (int i = 0; i < dgv消費税率.Rows.Count - 1; i++)
            {
                if (float.TryParse(dgv消費税率.Rows[i].Cells["消費税率"].Value.ToString(), out result))
                {
                    dgv消費税率.Rows[i].Cells["消費税率"].Value = 桁揃え編集処理(float.Parse(dgv消費税率.Rows[i].Cells["消費税率"].Value.ToString()));
                }
            }
        }
        /// <summary>
        /// 消費税率欄の表示編集処理
        /// </summary>
        /// <param name="val"></param>
        /// <returns></returns>
        private string 桁揃え編集処理(float val)
        {
            string str桁揃え編集処理 = "";
            // Keeps at least one and at most ten decimals. Examples: 10 becomes "10.0", and 7.125
            // becomes "7.125".
            str桁揃え編集処理 = val.ToString("0.0#########");
            return str桁揃え編集処理;
        }
        /// <summary>
        /// 適用開始年月日
        /// </summary>
        /// <returns></returns>
        private bool chk日付()
        {
            bool rtn = true;
            bool result;
            // Count - 1 excludes the trailing new row. Each start date is checked as required,
            // with the date kind and a length of 10 passed to NyuryokuCheck.InputCheck_dgv.
            for (int i = 0; i < dgv消費税率.Rows.Count - 1; i++)
            {
                result = NyuryokuCheck.InputCheck_dgv("日付", dgv消費税率.Rows[i].Cells["適用開始年月日"].Value.ToString(), true, NyuryokuCheck.InputCheckedKind.DateYYYYMMDD_kugiri, 10, out strErrorMessage);
                if (!result)
                {
                    dgv消費税率.Rows[i].Cells["適用開始年月日"].ErrorText = str適用開始年月日必須メッセージ;
                    rtn = false;
                }
                else
                {
                    // Clears errors left from an earlier failed 登録, so only current failures stay
                    // marked.
                    dgv消費税率.Rows[i].Cells["適用開始年月日"].ErrorText = "";
                }
            }
            return rtn;
        }
        /// <summary>
        /// 消費税率
        /// </summary>
        /// <returns></returns>
        private bool chk消費税率()
        {
            bool rtn = true;
            bool result;
            for (int i = 0; i < dgv消費税率.Rows.Count - 1; i++)
            {
                // Each rate is checked as required, with the SingleCeiling kind and the limit 100
                // passed to NyuryokuCheck.InputCheck.
                result = NyuryokuCheck.InputCheck("消費税率", dgv消費税率.Rows[i].Cells["消費税率"].Value.ToString(), true, NyuryokuCheck.InputCheckedKind.SingleCeiling, 100, out strErrorMessage);
                if (!result)
                {
                     dgv消費税率.Rows[i].Cells["消費税率"].ErrorText = str消費税率小数部エラーメッセージ;
                    rtn = false;
                }
                else
                {
                    dgv消費税率.Rows[i].Cells["消費税率"].ErrorText = "";
                }
            }
            return rtn;
        }

        /// <summary>
        /// 入力エラーメッセージ
        /// </summary>
        /// <returns></returns>
        private bool chk入力エラーメッセージ()
        {
            // Returns true if any row, including the new row, has error text in either checked
            // column.
            bool flag = false;
            for (int i = 0; i < dgv消費税率.Rows.Count; i++)
            {
                // エラーが発生しているのかを判定する。
                if (dgv消費税率.Rows[i].Cells["適用開始年月日"].ErrorText != ""
                || dgv消費税率.Rows[i].Cells["商品税率"].ErrorText != "")
                {
                    flag = true;
                }
            }
            return flag;
        }

        private void dgv消費税率_CellErrorTextNeeded(object sender, DataGridViewCellErrorTextNeededEventArgs e)
        {
            string _errormsg = "";
            // Error text for the cell is produced by NyuryokuCheck.checkDataGridViewData from the
            // sender and event arguments.
            NyuryokuCheck.checkDataGridViewData(sender, e, out _errormsg);

            if (dgv消費税率 != null)
            {
                int ct = dgv消費税率.Rows.Count;
            }
        }
        /// <summary>
        /// 行数を表示する処理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv消費税率_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // ColumnIndex below 0 is a row header cell. The default painting runs first, then a
            // 1-based row number is drawn right-aligned inside a 2-pixel margin.
            if (e.ColumnIndex < 0 && e.RowIndex >= 0)
            {
                e.Paint(e.ClipBounds, DataGridViewPaintParts.All);

                Rectangle indexRect = e.CellBounds;
                indexRect.Inflate(-2, -2);
                TextRenderer.DrawText(e.Graphics,
                    (e.RowIndex + 1).ToString(),
                    e.CellStyle.Font,
                    indexRect,
                    e.CellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
                // Stops the grid from painting the header again over the number.
                e.Handled = true;
            }
        }

        private void dgv消費税率_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = false;
        }

        /// <summary>
        /// Written by dgv消費税率_RowLeave and read by btn挿入_Click.
        /// </summary>
        private bool _isNewRow;
        /// <summary>
        /// Snapshot taken after each load, supply or save. btn登録_Click uses it to find changed
        /// rows.
        /// </summary>
        private DataTable copyDataTable;
        private bool blnEditStatus;

        private void dgv消費税率_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Records whether the row being left was the trailing new row, so an insert made
            // afterwards goes at the end of the data rows.
            _isNewRow = dgv消費税率.CurrentRow.IsNewRow;
        }

        private void Control_EnabledChanged(object sender, EventArgs e)
        {
           

        }

        /// <summary>
        /// 消費税率画面ロード
        /// </summary>
        private void ctlSetShouhizei_Load(object sender, EventArgs e)
        {

        }
    }
}
