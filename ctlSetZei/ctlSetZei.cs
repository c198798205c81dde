/*
 * A user control for viewing and editing the tax category table, one version at a time, where the
 * version is picked in the combo box. setコンボボックスリスト作成 reloads dt税 from ZeiParser, binds it to the
 * grid, fills the combo with the distinct versions and keeps a snapshot copy. chk表示弥生バージョンデータ
 * hides every grid row whose version differs from the combo text, then setdgv税背景色設定 restripes the
 * rows left visible. set画面制御 switches between read-only mode (0) and edit mode (1). 編集 enters edit
 * mode; 登録 stamps dates, checks entries against the 税処理方式 of dt事業所, saves and reloads; キャンセル
 * discards edits by reloading.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using Utility;

namespace ctlSetZei
{
    /// <summary>
    /// Parameterless handler types for the two public events, so a host is told only that a button
    /// was pressed.
    /// </summary>
    public delegate void 戻るボタンイベントHandler();
    public delegate void 登録ボタンイベントHandler();

    public partial class ctlSetZei : UserControl
    {
        /// <summary>
        /// Raised at the end of btn登録_Click whether or not the check passed and the table was
        /// saved; it is skipped only when an exception escapes.
        /// </summary>
        public event 登録ボタンイベントHandler  登録Click;
        /// <summary>
        /// btn戻る starts disabled and is enabled through chg戻るボタン制御; its click raises this event.
        /// </summary>
        public event 戻るボタンイベントHandler 戻るClick;

        /// <summary>
        /// Replaced on each setコンボボックスリスト作成 and bound to dgv税, so grid row i and dt税 row i refer to
        /// the same record while the grid is left unsorted.
        /// </summary>
        private DtZei dt税 = new DtZei();
        /// <summary>
        /// Reloaded with the tax table; only the version in its first row is read, to choose the
        /// default combo entry.
        /// </summary>
        private DtyayoiVersion dt弥生会計バージョン = new DtyayoiVersion();
        
        /// <summary>
        /// Set by the host through setdt事業所; chk税区分 reads 税処理方式 from its first row, so it needs at
        /// least one row before 登録 is pressed with data present.
        /// </summary>
        private DtJigyosho dt事業所 = new DtJigyosho();

        private const string str登録完了タイトル = "登録完了";
        private const string str登録完了メッセージ = "税区分を登録しました";

        /// <summary>
        /// Items for setdgv入金口座コンボボックス; the empty first entry gives a blank choice.
        /// </summary>
        private string[] strdgvコンボボックスリスト = { "", "現金", "預金", "クレジット" };

        /// <summary>
        /// Snapshot of dt税 taken just after loading, used by 登録 to tell which saved rows were
        /// changed.
        /// </summary>
        private DataTable copyDataTable;
        /// <summary>
        /// Set on RowLeave; tells btn挿入 whether the row just left was the grid's new-row
        /// placeholder.
        /// </summary>
        private bool _isNewRow;
        /// <summary>
        /// True from 編集 until a successful 登録 or a キャンセル; the host reads it through editingStatus.
        /// </summary>
        private bool blnEditStatus;

        public ctlSetZei()
        {
            // InitializeForm reaches dgv税 by column name, so it must run after the designer has
            // created the controls.
            InitializeComponent();
            InitializeForm();
        }

        public void Initialize()
        {
            // Lets the host reload the data and put the control back into read-only mode.
            InitializeForm();
        }    
        
        private void InitializeForm()
        {
            try
            {
                //★コンボボックスリスト作成
                setコンボボックスリスト作成();

                // The version is chosen through the combo box and the dates are set by 登録, so
                // these columns are not shown for editing.
                dgv税.Columns["弥生会計バージョン"].Visible = false;
                dgv税.Columns["登録年月日"].Visible = false;
                dgv税.Columns["更新年月日"].Visible = false;
                // Turning off sorting keeps grid rows in dt税 order, which btn挿入 and chk税区分 need
                // because they use one index for both.
                dgv税.Columns["弥生会計バージョン"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv税.Columns["税区分"].SortMode = DataGridViewColumnSortMode.NotSortable;
                dgv税.Columns["弥生税区分"].SortMode = DataGridViewColumnSortMode.NotSortable;

                set画面制御(0);

                blnEditStatus = false;
            }
            catch (Exception e)
            {
                throw e;
            }
        }


        /// <summary>
        /// Replaces the 入金種別 column with a combo-box column bound to the same data field. The new
        /// column is inserted at the old column's index first so that it takes its place. Name is
        /// set only after Remove, so the lookup by "入金種別" finds just the original column.
        /// </summary>
        private void setdgv入金口座コンボボックス()
        {
            //dgv入金口座に入金種別の2列目をコンボボックスで追加する
            DataGridViewComboBoxColumn col = new DataGridViewComboBoxColumn();

            for (int i = 0; i < strdgvコンボボックスリスト.Length; i++)
            {
                col.Items.Add(strdgvコンボボックスリスト[i]);
            }
            col.DataPropertyName = "入金種別";
            dgv税.Columns.Insert(dgv税.Columns["入金種別"].Index, col);     //元々あった列を削除する前に、列を挿入する                        
            dgv税.Columns.Remove("入金種別");
            col.Name = "入金種別";
        }

        public void setdt事業所(DtJigyosho dt)
        {
            // Keeps the caller's table object; later changes to it are seen by chk税区分.
            dt事業所 = dt;
        }


        private void btn削除_Click(object sender, EventArgs e)
        {

            // With MultiSelect off and full-row selection, at most one row is selected. The
            // placeholder row is skipped because it cannot be removed.
            foreach (DataGridViewRow row in dgv税.SelectedRows)
            {
                if (!row.IsNewRow)
                {
                    dgv税.Rows.Remove(row);
                }
            }

            // Reapplies the version filter and striping, since the removal shifts row parity.
            chk表示弥生バージョンデータ(cmb弥生会計バージョン.Text);

            if (dgv税.CurrentRow!=null && dgv税.Rows.Count>0)
            {
                dgv税.Rows[dgv税.CurrentRow.Index].Selected = true;
            }
        }
    
        /// <summary>
        /// Adds a blank record above the current row, with its version preset from the combo.
        /// Example: current row index 3 puts the new record at 3 and moves the old one to 4. If the
        /// placeholder was the row last left, for example 4 data rows plus placeholder, current is
        /// 4 and InsertAt(dr, 4) appends after the last record.
        /// </summary>
        private void btn挿入_Click(object sender, EventArgs e)
        {
            int current = 0;
            if (dgv税.SelectedRows.Count != 0)
            {
                if (_isNewRow)
                {
                    //新規行追加後の場合は新規行の行番号を取得
                    current = dgv税.Rows.Count - 1;
                }
                else
                {
                    //現在のレコードの行番号を取得
                    current = dgv税.CurrentRow.Index;                 
                }
                DataRow dr = dt税.NewRow();                
                dr["弥生会計バージョン"] = cmb弥生会計バージョン.SelectedItem;
                dt税.Rows.InsertAt(dr, current);
                // The inserted record must pass through the filter so that it is visible before it
                // is selected.
                chk表示弥生バージョンデータ(cmb弥生会計バージョン.Text);
                dgv税.Rows[current].Selected = true;
                dgv税.CurrentCell = dgv税[1, current];
                // Cleared so that a later insert uses the current row again rather than the
                // placeholder.
                _isNewRow = false;
            }
        }

        private void btn編集_Click(object sender, EventArgs e)
        {
            // Unlocks the grid, combo and edit buttons; 登録 or キャンセル is the only way back to
            // read-only mode.
            set画面制御(1);
            blnEditStatus = true;
        }

        /// <summary>
        /// Fills in missing versions, stamps dates and validates; on success it saves, reloads and
        /// leaves edit mode, otherwise it stays in edit mode and shows the version that failed.
        /// </summary>
        private void btn登録_Click(object sender, EventArgs e)
        {
            string chkVersion = "";
            try
            {
                bool blnDataHikaku = false;

                //バージョン未設定の表示行に選択中のバージョンを設定
                for (int i = 0; i < dgv税.Rows.Count; i++)
                {
                    // Hidden rows belong to other versions and already have one; only rows visible
                    // under the current selection are given the combo's version.
                    if (dgv税.Rows[i].Visible && !dgv税.Rows[i].IsNewRow)
                    {
                        if (dgv税.Rows[i].Cells["弥生会計バージョン"].Value == null)
                        {
                            dgv税.Rows[i].Cells["弥生会計バージョン"].Value = cmb弥生会計バージョン.SelectedItem;
                        }
                    }
                }


                if (dt税!=null && dt税.Rows.Count>0)
                {
                    // With a snapshot, a new record (empty 登録年月日) gets both dates. A saved record
                    // gets a new 更新年月日 only if no snapshot row matches it on version, 税区分 and
                    // 弥生税区分. Example: changing a row's 弥生税区分 to a value no snapshot row has makes
                    // every comparison fail, so it is stamped.
                    if (copyDataTable != null && copyDataTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < dt税.Rows.Count; i++)
                        {                                                        
                            blnDataHikaku = false;
                            //該当レコードに新規作成日がない場合はそれを、あったら更新年月日を更新
                            if (String.IsNullOrEmpty(dt税.Rows[i]["登録年月日"].ToString()))
                            {
                                dt税.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                                dt税.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                            }
                            else
                            {
                                //登録済みのレコードは保存前のデータと比較し、一致するものがなければ更新年月日を更新する
                                for (int j = 0; j < copyDataTable.Rows.Count; j++)
                                {
                                    if (dt税.Rows[i]["弥生会計バージョン"].ToString() == copyDataTable.Rows[j]["弥生会計バージョン"].ToString() &&
                                        dt税.Rows[i]["税区分"].ToString() == copyDataTable.Rows[j]["税区分"].ToString() 
                                        && dt税.Rows[i]["弥生税区分"].ToString() == copyDataTable.Rows[j]["弥生税区分"].ToString()
                                    )
                                        {
                                            blnDataHikaku = true;
                                            break;
                                        }
                                }
                                if (blnDataHikaku == false)
                                {
                                    dt税.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no snapshot every row is treated as new and stamped with both
                        // dates.
                        for (int i = 0; i < dt税.Rows.Count; i++)
                        {
                            dt税.Rows[i]["登録年月日"] = DateTime.Now.ToString();
                            dt税.Rows[i]["更新年月日"] = DateTime.Now.ToString();
                        }
                    }
                    // Runs only when there is data, so an empty table is saved without this check.
                    chkVersion = chk税区分();
                }

                if (chkVersion == "")
                {
                    ZeiParser.税保存(dt税);

                    MessageBox.Show(str登録完了メッセージ, str登録完了タイトル, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    setコンボボックスリスト作成();
                    set画面制御(0);
                    blnEditStatus = false;

                    chk表示弥生バージョンデータ(cmb弥生会計バージョン.Text);

                }
                else
                {
                    // Changing the selection fires SelectedIndexChanged, which shows the rows of
                    // the version that holds the error marks.
                    cmb弥生会計バージョン.SelectedItem = chkVersion;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            if (登録Click != null)
            {
                登録Click();
            }
        }
        
        /// <summary>
        /// Marks grid cells whose category suffix conflicts with the 税処理方式 of the business and
        /// returns the version of the last marked row, or "" when nothing conflicts. Under 税込 any
        /// value ending in 内 is marked; otherwise any value ending in 込 is marked. Example: in 税抜
        /// mode a 税区分 of "課税売上込" is marked and its row's version is returned.
        /// </summary>
        private string chk税区分()
        {
            string strReVersion="";
            // The loops stop before the last grid row, which is taken to be the new-row
            // placeholder with no record in dt税.
            for (int i = 0; i < dgv税.Rows.Count - 1; i++)
            {                
                dgv税.Rows[i].Cells["税区分"].ErrorText = "";
            }


            for (int i = 0; i < dgv税.Rows.Count - 1; i++)
            {
                //事業所の税処理方式をチェック
                if (dt事業所.Rows[0]["税処理方式"].ToString() == "税込")
                {
                    if (dt税.Rows[i]["税区分"].ToString().EndsWith("内"))
                    {
                        dgv税.Rows[i].Cells["税区分"].ErrorText = "   事業所の税処理方式が「税込」のときは「～込」でなければなりません";                        
                        strReVersion = dgv税.Rows[i].Cells["弥生会計バージョン"].Value.ToString();                        
                        
                    }
                    if (dt税.Rows[i]["弥生税区分"].ToString().EndsWith("内"))
                    {
                        dgv税.Rows[i].Cells["弥生税区分"].ErrorText = "   事業所の税処理方式が「税込」のときは「～込」でなければなりません";
                        strReVersion = dgv税.Rows[i].Cells["弥生会計バージョン"].Value.ToString();

                    }
                }
                else
                {
                    if (dt税.Rows[i]["税区分"].ToString().EndsWith("込"))
                    {
                        dgv税.Rows[i].Cells["税区分"].ErrorText = "   事業所の税処理方式が「税抜」のときは「～内」でなければなりません";
                        strReVersion = dgv税.Rows[i].Cells["弥生会計バージョン"].Value.ToString();  

                    }
                    if (dt税.Rows[i]["弥生税区分"].ToString().EndsWith("込"))
                    {
                        dgv税.Rows[i].Cells["弥生税区分"].ErrorText = "   事業所の税処理方式が「税抜」のときは「～内」でなければなりません";
                        strReVersion = dgv税.Rows[i].Cells["弥生会計バージョン"].Value.ToString();  

                    }
                }
            }
            return strReVersion;
        }

        private void btnキャンセル_Click(object sender, EventArgs e)
        {
            //登録せずにキャンセルした時は登録される前のデータをロードして直す
            setコンボボックスリスト作成();

            set画面制御(0);

            chk表示弥生バージョンデータ(cmb弥生会計バージョン.Text);

            blnEditStatus = false;
        }

        /// <summary>
        /// When a finished edit leaves either category filled on a row with an empty version, the
        /// combo's version is given to that row, so new rows are not lost to the filter.
        /// </summary>
        private void dgv税_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (dgv税 == null || dgv税.Rows.Count == 0)
                return;

            if (dgv税.CurrentRow != null)
            {
                if (dgv税.CurrentCell.Value != null)
                {
                    if (dgv税.CurrentRow.Cells["税区分"].Value.ToString() != "" || dgv税.CurrentRow.Cells["弥生税区分"].Value.ToString() != "")
                    {
                        if (dgv税.CurrentRow.Cells["弥生会計バージョン"].Value.ToString() == "")
                        {
                            dgv税.CurrentRow.Cells["弥生会計バージョン"].Value = cmb弥生会計バージョン.SelectedItem;
                        }
                    }
                }
            }

        }

        /// <summary>
        /// A negative column index means the row header cell. The default header is painted first,
        /// then the 1-based row number is drawn right-aligned over it (row index 0 shows "1").
        /// Handled stops the grid from painting over the number.
        /// </summary>
        private void dgv入金口座_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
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

                e.Handled = true;
            }
        }

        private void dgv入金口座_RowLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Read later by btn挿入 to decide the insert position.
            _isNewRow = dgv税.CurrentRow.IsNewRow;
        }

        /// <summary>
        /// Loads the version list and the tax table, binds the table and fills the combo with each
        /// distinct version once. Sorting by version puts duplicates next to each other, so
        /// comparing with the previous row is enough: versions v1, v1, v2 give the entries v1 and
        /// v2. The entry equal to the first version in the version table is selected; if there is
        /// none, the first entry is. The snapshot is taken last, from the freshly loaded data.
        /// </summary>
        public void setコンボボックスリスト作成()
        {
            string name = "";
            int SelectKikan = 0;
            string strVersion = "";

            dt弥生会計バージョン = yayoiVersionParser.弥生会計バージョン読込();

            //弥生会計バージョンテーブルからバージョンを読み込み
            if (dt弥生会計バージョン != null && dt弥生会計バージョン.Rows.Count > 0)
            {
                strVersion = dt弥生会計バージョン.Rows[0]["弥生会計バージョン"].ToString();
            }

            dt税 = ZeiParser.税読込();            
            // Rebinding to the new table discards any unsaved grid edits, which is how キャンセル
            // undoes changes.
            dgv税.DataSource = dt税;

            DataRow[] arrDr;
            arrDr = dt税.Select("", "弥生会計バージョン ASC");

            cmb弥生会計バージョン.Items.Clear();
            for (int i = 0; i < arrDr.Length; i++)
            {
                name = arrDr[i]["弥生会計バージョン"].ToString();

                if (i == 0 || name != arrDr[i - 1]["弥生会計バージョン"].ToString())
                {
                    cmb弥生会計バージョン.Items.Add(name);
                    if (strVersion == name)
                    {
                        SelectKikan = cmb弥生会計バージョン.Items.Count - 1;
                    }
                }
                cmb弥生会計バージョン.DropDownStyle = ComboBoxStyle.DropDownList;
            }

            if (cmb弥生会計バージョン.Items.Count > 0)
            {
                // Setting the index can raise SelectedIndexChanged, which applies the version
                // filter.
                cmb弥生会計バージョン.SelectedIndex = SelectKikan;
            }

            //登録時の比較用にコピーデータを取っておく
            copyDataTable = dt税.Copy();


        }

        private void cmb弥生会計バージョン_SelectedIndexChanged(object sender, EventArgs e)
        {
            chk表示弥生バージョンデータ(cmb弥生会計バージョン.Text);
        }

        /// <summary>
        /// Shows only the rows whose version equals the given text; Convert.ToString turns a null
        /// cell into "", so rows with no version are hidden unless the text is "". A row holding
        /// the current cell cannot be made invisible, so the current cell is cleared first. If
        /// nothing is current afterwards, the first matching row becomes current.
        /// </summary>
        private void chk表示弥生バージョンデータ(string str該当弥生バージョン)
        {
            bool blnChk = false;
            int intFirstVersion = -1;

            //該当バージョンのみ表示する
            if (dgv税 != null && dgv税.Rows.Count > 0)
            {
                for (int i = 0; i < dgv税.Rows.Count; i++)
                {
                    if (!dgv税.Rows[i].IsNewRow)
                    {
                        if (Convert.ToString(dgv税.Rows[i].Cells["弥生会計バージョン"].Value) == str該当弥生バージョン)
                        {
                            blnChk = true;
                        }
                        else
                        {
                            blnChk = false;
                        }

                        
                        //非表示にする行がカレント行の場合は選択を解除する
                        if (dgv税.CurrentRow != null && dgv税.CurrentRow.Index == i)
                        {
                            if (!blnChk)
                            {
                                dgv税.ClearSelection();
                                dgv税.CurrentCell = null;                                
                            }
                        }

                        dgv税.Rows[i].Visible = blnChk;

                        //最初に表示したレコードの行を選択状態にしておく
                        if (blnChk && intFirstVersion == -1)
                        {
                            if (dgv税.CurrentRow == null)
                            {
                                dgv税.Rows[i].Selected = true;
                                dgv税.CurrentCell = dgv税["税区分", i];
                                intFirstVersion = i;
                            }
                        }
                    }
                }
                // Striping is redone after every change in visibility.
                setdgv税背景色設定();
            }
        }

        private void ctlSetZei_Load(object sender, EventArgs e)
        {
            // Applies the filter once the control loads, after the constructor has filled the
            // combo.
            chk表示弥生バージョンデータ(cmb弥生会計バージョン.Text);
            
        }

        /// <summary>
        /// Alternates backgrounds over visible rows only, so hidden rows do not break the pattern:
        /// visible rows 0, 2 and 3 get Window, LemonChiffon and Window.
        /// </summary>
        private void setdgv税背景色設定()
        {
            Boolean blcl = true;
            if (dgv税 != null && dgv税.Rows.Count > 0)
            {
                for (int i = 0; i < dgv税.Rows.Count; i++)
                {
                    if (dgv税.Rows[i].Visible)
                    {
                        if (blcl)
                        {
                            dgv税.Rows[i].DefaultCellStyle.BackColor = SystemColors.Window;
                            blcl = false;
                        }
                        else
                        {
                            dgv税.Rows[i].DefaultCellStyle.BackColor = Color.LemonChiffon;
                            blcl = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 0 gives read-only mode with only 編集 enabled, 1 gives edit mode with 編集 disabled, and any
        /// other value changes nothing.
        /// </summary>
        private void set画面制御(int intstatus)
        {
            int intgetstatus = intstatus;
            switch (intgetstatus)
            {
                case 0:
                    //「登録」「挿入」「削除」「キャンセル」ボタン OFF
                    dgv税.ReadOnly = true;
                    dgv税.ForeColor = SystemColors.ControlDarkDark;
                    btn削除.Enabled = false;
                    btn挿入.Enabled = false;
                    btn登録.Enabled = false;
                    btnキャンセル.Enabled = false;
                    btn編集.Enabled = true;
                    cmb弥生会計バージョン.Enabled = false;

                    break;
                case 1:
                    //「登録」「挿入」「削除」「キャンセル」ボタン ON
                    dgv税.ReadOnly = false;
                    dgv税.ForeColor = SystemColors.ControlText;
                    btn削除.Enabled = true;
                    btn挿入.Enabled = true;
                    btn登録.Enabled = true;
                    btnキャンセル.Enabled = true;
                    btn編集.Enabled = false;
                    cmb弥生会計バージョン.Enabled = true;


                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Lets the host decide when 戻る can be pressed; it starts disabled.
        /// </summary>
        public void chg戻るボタン制御(bool blnStatus)
        {
            if (blnStatus)
            {
                btn戻る.Enabled = true;
            }
            else
            {
                btn戻る.Enabled = false;
            }
        }
        #region 公開プロパティ

        /// <summary>
        /// Read-only for the host, which can check it to see whether unsaved edit mode is active.
        /// </summary>
        [Description("税区分画面の編集状態を返します。")]
        [Browsable(false)]
        public bool editingStatus
        {
            get
            {
                return blnEditStatus;
            }
        }

        #endregion

        private void Control_EnabledChanged(object sender, EventArgs e)
        {

        }

        private void btn戻る_Click(object sender, EventArgs e)
        {
            // Forwards the click to the host through 戻るClick.
            戻るClick();
        }
    }
}
