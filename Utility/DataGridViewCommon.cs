/*
 * Derives a DataGridView that selects whole rows and paints black text on white rows with
 * LemonChiffon alternating rows, and, when the Mono.Runtime type is present, makes Mono's grid act
 * like the .NET one. It does so by overriding grid events and reading or writing Mono's private
 * fields and methods through reflection handles looked up once in static fields. Per-instance
 * state links the steps: 移す前の先頭 carries the first displayed row from a current-cell move into
 * OnScroll, and 入力を始めた行 with its value snapshot carries a data row added in OnCellBeginEdit until
 * a row leave, focus leave or Escape drops it if unchanged. Public static helpers give other grids
 * the same behaviour when attached before binding.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace Utility
{
    /// <summary>
    /// Grid base that fixes row selection and colours so derived grids look the same. Enabled text
    /// is black on white, alternating rows are LemonChiffon.
    /// </summary>
    public class DataGridViewCommon : DataGridView
    {
        //--------------------------------------------------
        // スタイル完全指定
        //--------------------------------------------------
        private DataGridViewCellStyle cellStyleDefault = new DataGridViewCellStyle();
        /// <summary>
        /// Given to AlternatingRowsDefaultCellStyle in the constructor, so on every other row it
        /// decides the back colour ahead of DefaultCellStyle.
        /// </summary>
        private DataGridViewCellStyle cellStyleDefaultAlternating = new DataGridViewCellStyle();
        private DataGridViewCellStyle cellStyleColored = new DataGridViewCellStyle();
        /// <summary>
        /// Becomes DefaultCellStyle with ForeColor already black, so on Mono
        /// OnDefaultCellStyleChanged leaves the colour alone and does not track the grid's
        /// ForeColor.
        /// </summary>
        private DataGridViewCellStyle cellStyleEnabled = new DataGridViewCellStyle();
        /// <summary>
        /// Declared for disabled text (gray). The constructor never applies it.
        /// </summary>
        private DataGridViewCellStyle cellStyleDisabled = new DataGridViewCellStyle();

        /// <summary>Monoで動いているか（.NETとの違いを補う処理はMonoのときだけ行う）</summary>
        private static readonly bool blnMono = Type.GetType("Mono.Runtime") != null;

        /// <summary>Monoのグリッドで表示している先頭の列（スクロールのたびに読むので一度だけ探す）</summary>
        private static readonly System.Reflection.FieldInfo 先頭列 = blnMono ? typeof(DataGridView).GetField("first_col_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) : null;

        /// <summary>Monoのグリッドで表示している先頭の行</summary>
        private static readonly System.Reflection.FieldInfo 先頭行 = blnMono ? typeof(DataGridView).GetField("first_row_index", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) : null;

        /// <summary>Monoの行が表示中かどうかの印</summary>
        private static readonly System.Reflection.PropertyInfo 表示中 = blnMono ? typeof(DataGridViewBand).GetProperty("DisplayedInternal", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic) : null;


        /// <summary>
        /// Rows are cloned from RowTemplate, so the template and the Mono helpers are installed
        /// here, before any DataSource can create rows or columns.
        /// </summary>
        public DataGridViewCommon()
        {
            try
            {
                // 行全体を選択
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;

                // Every row the grid creates is then a DataGridViewCommonRow, whose Visible setter
                // moves the binding position off a row before it is hidden.
                RowTemplate = new DataGridViewCommonRow();
                生成列を保つ(this);
                // On Mono this hooks the grid's own scrollbars; DataGridViewCommon itself handles
                // the focus-on-click in OnMouseDown, so that handler is not added again.
                スクロールを補う(this);

                // 文字色
                cellStyleEnabled.ForeColor = Color.Black;
                cellStyleDisabled.ForeColor = Color.Gray;
                // On Mono this assignment runs OnDefaultCellStyleChanged, which fills in the font,
                // back colour and selection colours left empty on this style.
                this.DefaultCellStyle = cellStyleEnabled;

                // 背景色
                cellStyleDefault.BackColor = Color.White;
                cellStyleDefaultAlternating.BackColor = Color.LemonChiffon;

                // Row-level styles take precedence over DefaultCellStyle for the back colour, so
                // setting only DefaultCellStyle would not give alternating rows.
                RowsDefaultCellStyle = cellStyleDefault;
                AlternatingRowsDefaultCellStyle = cellStyleDefaultAlternating;
            }
            catch (Exception ex)
            {
                // 呼び出し元に再送
                throw ex;
            }
        }

        /// <summary>
        /// 破棄するときはデータから離れる（.NETと同じ。Monoはバインドしたままなので、破棄したダイアログのグリッドが
        /// 同じテーブルの変更を受けて例外になり、そのテーブルを表示する他のグリッドに変更が届かない）
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only on Mono, and only from Dispose(true): the finalizer path must not touch the
            // binding.
            if (blnMono && disposing && DataSource != null)
            {
                // Clearing DataSource before base.Dispose detaches the grid from the list while it
                // still exists.
                DataSource = null;
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// データにバインドした行の削除はデータの行を削除する（.NETのDataGridViewと同じ。Monoはグリッドの行だけを消す）
        /// </summary>
        protected override DataGridViewRowCollection CreateRowsInstance()
        {
            // Runs on both runtimes, so Rows.Remove of a DataRowView-bound row always goes through
            // データ行を削除.
            return new DataGridViewCommonRowCollection(this);
        }

        /// <summary>
        /// カレンシーマネージャの位置の行を非表示にするときは、位置を他の行に移してから非表示にする
        /// （Monoは位置を移さないと非表示にできない。新しい行はデータの行ではないので移し先にしない）。
        /// 表示を変えたあとは、表示している行が収まれば先頭から表示し、表示中かどうかの印を改める
        /// </summary>
        private class DataGridViewCommonRow : DataGridViewRow
        {
            /// <summary>
            /// Only the setter changes; reading Visible behaves as in the base row.
            /// </summary>
            public override bool Visible
            {
                get { return base.Visible; }
                set
                {
                    // The position check is made only when hiding a row that is attached to a
                    // bound grid (Index of -1 means a shared row); showing a row goes straight to
                    // base.Visible.
                    if (!value && DataGridView != null && DataGridView.DataSource != null && Index >= 0 && DataGridView.BindingContext != null)
                    {
                        // The as-cast yields null for a non-list binding, and then nothing is
                        // moved.
                        CurrencyManager manager = DataGridView.BindingContext[DataGridView.DataSource, DataGridView.DataMember] as CurrencyManager;
                        if (manager != null && manager.Position == Index)
                        {
                            int other = -1;
                            // Takes the first candidate from the top, not the nearest one: with
                            // rows 0 to 4, row 0 hidden and position 2 being hidden, the position
                            // moves to row 1.
                            for (int i = 0; i < DataGridView.Rows.Count; i++)
                            {
                                if (i != Index && DataGridView.Rows[i].Visible && !DataGridView.Rows[i].IsNewRow)
                                {
                                    other = i;
                                    break;
                                }
                            }
                            if (other >= 0)
                            {
                                manager.Position = other;
                            }
                            else
                            {
                                // 表示するデータの行が残らないときは、位置をなしにする（位置を他の非表示の行に移すと、Monoはそこから下の表示行、
                                // つまりこの行に位置を戻す）。グリッドの現在のセルもなくす（Monoは位置を移した行を順に現在の行にするので、残すと
                                // 非表示の行が現在の行になる）
                                DataGridView.CurrentCell = null;
                                // Writes the manager's position field by reflection instead of
                                // assigning Position, so it can be left at -1.
                                typeof(CurrencyManager).GetField("listposition", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(manager, -1);
                            }
                        }
                    }
                    // Must come after the position has left this row; hiding first is what the
                    // summary says Mono refuses.
                    base.Visible = value;
                    DataGridViewCommon grid = DataGridView as DataGridViewCommon;
                    if (blnMono && grid != null)
                    {
                        // Resets scrolling to the top whenever all visible rows now fit, before
                        // the displayed flag is worked out from the first displayed row.
                        grid.行が収まるときは先頭から表示する();
                        // 表示中かどうかの印も改める（.NETと同じ。Monoは描くときだけ改めるので、GetFirstRow(Displayed)が前に描いた行を返す）
                        int 先頭 = (int)先頭行.GetValue(grid);
                        // Finds this row's top edge by adding visible row heights from the first
                        // displayed row down to it, stopping once it is below the client area.
                        int 上端 = grid.ColumnHeadersVisible ? grid.ColumnHeadersHeight : 0;
                        // Example: header 20, first row 3, rows 22 high, Index 5, client height
                        // 60: 上端 goes 20, 42, 64, so row 5 is not marked displayed.
                        for (int i = 先頭; value && i < Index && 上端 < grid.ClientSize.Height; i++)
                        {
                            上端 += grid.Rows[i].Visible ? grid.Rows[i].Height : 0;
                        }
                        // A row being hidden, or lying above the first displayed row, is always
                        // marked not displayed.
                        表示中.SetValue(this, value && Index >= 先頭 && 上端 < grid.ClientSize.Height, null);
                    }
                }
            }
        }

        private class DataGridViewCommonRowCollection : DataGridViewRowCollection
        {
            public DataGridViewCommonRowCollection(DataGridView dataGridView) : base(dataGridView)
            {
            }

            /// <summary>
            /// Rows bound to anything other than a DataRowView, and unbound rows, keep the base
            /// removal.
            /// </summary>
            public override void Remove(DataGridViewRow dataGridViewRow)
            {
                System.Data.DataRowView item = dataGridViewRow.DataBoundItem as System.Data.DataRowView;
                if (item != null)
                {
                    データ行を削除(dataGridViewRow);
                }
                else
                {
                    base.Remove(dataGridViewRow);
                }
            }
        }

        /// <summary>
        /// データにバインドした行を、データの行を削除して消す（.NETのRows.Removeと同じ。Monoのグリッドは行だけを消す）。
        /// 現在の行なら、先に上の行（なければ下の行）を現在の行にする（Monoは削除する行を現在の行のまま選択を解くので、
        /// SelectionChangedのハンドラが削除したデータの行を読む。下の行を現在の行にすると、削除の後も同じ番号の
        /// 行を現在の行とするので、最後の行ならデータの外の行になる）
        /// </summary>
        public static void データ行を削除(DataGridViewRow row)
        {
            // The row must belong to a grid; its DataGridView supplies the current row and cell.
            DataGridView dgv = row.DataGridView;
            if (blnMono && dgv.CurrentRow == row)
            {
                int other = -1;
                for (int i = 0; i < dgv.Rows.Count; i++)
                {
                    // The last visible data row above the removed row wins; only when none is
                    // above does the first one below get taken. Example: removing row 3 of six
                    // visible rows picks row 2, removing row 0 picks row 1.
                    if (i != row.Index && dgv.Rows[i].Visible && !dgv.Rows[i].IsNewRow && (other < 0 || i < row.Index))
                    {
                        other = i;
                    }
                }
                if (other >= 0)
                {
                    // Keeps the current column while moving to the chosen row.
                    dgv.CurrentCell = dgv[dgv.CurrentCell.ColumnIndex, other];
                }
            }
            ((System.Data.DataRowView)row.DataBoundItem).Delete();
        }

        /// <summary>
        /// 列の表示位置を設定する。.NETと同じく、その列を抜いてindexの位置に入れ、間の列をずらす（Monoは値を入れる
        /// たびに同じ位置の列との順を決めずに番号を振り直すので、二つの列の位置を入れ替えても入れ替わらないことがある）
        /// </summary>
        public static void 表示位置を設定(DataGridViewColumn column, int index)
        {
            // On .NET the DisplayIndex setter already shifts the columns in between.
            if (!blnMono)
            {
                column.DisplayIndex = index;
                return;
            }
            // Builds the columns in their present display order; index must be a valid position in
            // the list once the column is taken out.
            List<DataGridViewColumn> 表示順 = new List<DataGridViewColumn>(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Cast<DataGridViewColumn>(column.DataGridView.Columns), c => c.DisplayIndex));
            表示順.Remove(column);
            // Example: order A, B, C, D and D moved to 1 gives A, D, B, C, which the loop numbers
            // 0 to 3.
            表示順.Insert(index, column);
            // Writes the private field so that Mono does not renumber on each single assignment.
            System.Reflection.FieldInfo displayIndex = typeof(DataGridViewColumn).GetField("displayIndex", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            for (int i = 0; i < 表示順.Count; i++)
            {
                displayIndex.SetValue(表示順[i], i);
            }
            // Rebuilds Mono's sorted column list from the new numbers; drawing uses that list, so
            // without it the order would not change on screen.
            typeof(DataGridViewColumnCollection).GetMethod("RegenerateSortedList", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(column.DataGridView.Columns, null);
            column.DataGridView.Invalidate();
        }

        /// <summary>
        /// データを設定し直しても、自動生成した列のうちデータに同じ名前の項目がある列はそのまま使う（.NETと同じ。
        /// Monoは自動生成した列を作り直すので、列の表示・幅・見出し・並びの設定が失われる）。
        /// このクラスでないグリッドは、最初にデータを設定する前にこれを呼ぶ
        /// </summary>
        public static void 生成列を保つ(DataGridView dgv)
        {
            if (!blnMono)
            {
                return;
            }
            // Captured by the handler below, one set per grid: the columns this handler has taken
            // over from auto-generation.
            HashSet<DataGridViewColumn> 生成列 = new HashSet<DataGridViewColumn>();
            System.Reflection.PropertyInfo autoGenerated = typeof(DataGridViewColumn).GetProperty("AutoGenerated", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            // Runs after every binding completes, including each time the DataSource is set again.
            dgv.DataBindingComplete += (sender, e) =>
            {
                // Without data or a binding context there are no item properties to compare
                // against.
                if (dgv.DataSource == null || dgv.BindingContext == null)
                {
                    return;
                }
                PropertyDescriptorCollection properties = dgv.BindingContext[dgv.DataSource, dgv.DataMember].GetItemProperties();
                // Iterates over a copy because columns are removed inside the loop.
                foreach (DataGridViewColumn column in new List<DataGridViewColumn>(System.Linq.Enumerable.Cast<DataGridViewColumn>(dgv.Columns)))
                {
                    // A taken-over column is dropped once the new data has no property with its
                    // DataPropertyName (ignoring case), as auto-generation would do.
                    if (生成列.Contains(column) && properties.Find(column.DataPropertyName, true) == null)
                    {
                        生成列.Remove(column);
                        dgv.Columns.Remove(column);
                    }
                    else if ((bool)autoGenerated.GetValue(column, null))
                    {
                        autoGenerated.SetValue(column, false, null);
                        生成列.Add(column);
                    }
                }
            };
        }

        /// <summary>
        /// データにバインドしたグリッドでは、新しい行に移っただけではデータの行を加えない（.NETと同じ。Monoはここで
        /// 加え、入力を終えるとその行を取り消して落ちる）。行は入力を始めたときにOnCellBeginEditで加える
        /// </summary>
        protected override void OnUserAddedRow(DataGridViewRowEventArgs e)
        {
            // On Mono with a DataSource the base is skipped, so UserAddedRow is not raised here;
            // the data row is added later in OnCellBeginEdit.
            if (!blnMono || DataSource == null)
            {
                base.OnUserAddedRow(e);
            }
        }

        /// <summary>
        /// 新しい行に移るときは、新しい行をカレントにする（Monoはバインドした位置を新しい行に合わせようとして
        /// データの最後の行に戻すので、もう一度移す。位置はもう最後の行なので戻らない）
        /// </summary>
        protected override bool SetCurrentCellAddressCore(int columnIndex, int rowIndex, bool setAnchorCellAddress, bool validateCurrentCell, bool throughMouseClick)
        {
            // 移す前に表示していた先頭の行を覚える（移した後のスクロールをOnScrollで合わせる）
            if (blnMono && rowIndex >= 0)
            {
                // Remembered before every move to a real row, so OnScroll can scroll from where
                // the view was rather than where Mono put it.
                移す前の先頭 = (int)先頭行.GetValue(this);
            }
            bool result = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            // A second call is made only when the move to the new row succeeded but Mono left the
            // current cell on another row.
            if (blnMono && result && DataSource != null && rowIndex >= 0 && rowIndex == NewRowIndex && CurrentCellAddress.Y != rowIndex)
            {
                // The same arguments are passed again; the binding position is already on the last
                // data row, so this time the new row stays current.
                result = base.SetCurrentCellAddressCore(columnIndex, rowIndex, setAnchorCellAddress, validateCurrentCell, throughMouseClick);
            }
            return result;
        }

        /// <summary>
        /// クリックしたグリッドにフォーカスを移す（Monoはコンテナの ActiveControl がすでにこのグリッドのとき、
        /// 編集コントロールやメッセージボックスにフォーカスが移った後でも、クリックでフォーカスを戻さない）。
        /// 行見出しのクリックは、その行を現在の行にしてから、スクロールした後のその行の位置をMonoに渡して選ばせ、
        /// CellClickを起こす（.NETと同じ。Monoは行見出しではCellClickを起こさず、OnCellClickは見出しのセルを扱えない）
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Focus goes to the grid first, so a later edit or message box hands it back on the
            // next click.
            クリックしたグリッドにフォーカスを移す(this, e);
            // On .NET or for other buttons the hit is Nowhere, so the row-header handling below
            // does not run.
            HitTestInfo hit = blnMono && e.Button == MouseButtons.Left ? HitTest(e.X, e.Y) : HitTestInfo.Nowhere;
            bool 行見出し = hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0;
            // Distance of the pointer from the clicked row's top, measured before making the row
            // current can scroll it.
            int 行の上から = 行見出し ? e.Y - GetRowDisplayRectangle(hit.RowIndex, false).Y : 0;
            // Making the row current may scroll a partly visible row into view, moving it under
            // the pointer.
            行見出しの行を現在の行にする(this, e);
            // Example: row top at 100 and click at 110 gives offset 10; if the row scrolls to 80,
            // Mono receives y 90 and selects the same row.
            base.OnMouseDown(行見出し ? new MouseEventArgs(e.Button, e.Clicks, e.X, GetRowDisplayRectangle(hit.RowIndex, false).Y + 行の上から, e.Delta) : e);
            if (行見出し)
            {
                ((DataGridViewCellEventHandler)Events[typeof(DataGridView).GetField("CellClickEvent", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).GetValue(null)])?.Invoke(this, new DataGridViewCellEventArgs(-1, hit.RowIndex));
            }
        }

        /// <summary>
        /// 押して現在のセルにしたセルと違うセルの上で放したクリックは、セルに伝えない（.NETと同じ。Monoは一部だけ見える行を押すと
        /// その行が見えるようスクロールしてから、放した位置の下の行のチェックボックスを、値を変えずに描くだけ切り替える）
        /// </summary>
        protected override void OnCellContentClick(DataGridViewCellEventArgs e)
        {
            // Passes the click on when there is no current cell or the click is on the current
            // cell; on .NET it always passes.
            if (!blnMono || CurrentCell == null || (CurrentCell.ColumnIndex == e.ColumnIndex && CurrentCell.RowIndex == e.RowIndex))
            {
                base.OnCellContentClick(e);
            }
        }

        /// <summary>
        /// Static with an event-handler signature so スクロールを補う can attach it to grids of other
        /// classes.
        /// </summary>
        private static void クリックしたグリッドにフォーカスを移す(object sender, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Focus is set only when neither the grid nor one of its child controls holds it.
            if (blnMono && !dgv.ContainsFocus)
            {
                dgv.Focus();
            }
        }

        /// <summary>
        /// 行見出しをクリックした行を現在の行にする（.NETと同じ。Monoは行を選ぶだけで現在の行を変えないので、
        /// 「選択行の上に挿入」が前の現在の行の上に入り、現在の行を読むボタンが前の行に働く）。現在のセルがなければ
        /// 表示順で最初の表示している列のセルにする。一部だけ見える行はスクロールして表示するので、Monoが後で
        /// 同じ位置で選ぶ行は下の行になる（このクラスのOnMouseDownは位置を合わせて選ばせる）。
        /// このクラスでないグリッドは、これをMouseDownに加える
        /// </summary>
        public static void 行見出しの行を現在の行にする(object sender, MouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            // Outside Mono or for a non-left button the hit is Nowhere and the method does
            // nothing.
            HitTestInfo hit = blnMono && e.Button == MouseButtons.Left ? dgv.HitTest(e.X, e.Y) : HitTestInfo.Nowhere;
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0)
            {
                // Keeps the current column; with no current cell it takes the visible column with
                // the lowest DisplayIndex.
                DataGridViewColumn column = dgv.CurrentCell != null ? dgv.Columns[dgv.CurrentCell.ColumnIndex] : System.Linq.Enumerable.FirstOrDefault(System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Where(System.Linq.Enumerable.Cast<DataGridViewColumn>(dgv.Columns), c => c.Visible), c => c.DisplayIndex));
                // With no visible column there is no cell to move to, and the current row stays as
                // it was.
                if (column != null)
                {
                    dgv.CurrentCell = dgv[column.Index, hit.RowIndex];
                }
            }
        }

        /// <summary>
        /// グリッドからマウスが出たら、エラーアイコンのツールチップを消す（Monoは他のエラーアイコンの上に移るまで出したままにする）
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            if (blnMono)
            {
                // Calls Mono's private handler with a null argument so the tooltip is hidden
                // before the base handling.
                typeof(DataGridView).GetMethod("MouseLeftErrorIcon", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, new object[] { null });
            }
            base.OnMouseLeave(e);
        }

        /// <summary>
        /// 表示している列がすべて（縦のスクロールバーを除いた）幅に収まるときは横にスクロールしない（Monoは非表示の列の幅も数えるので、Tabで
        /// 右の列に移ると先頭の列を隠し、スクロールバーも出ないので戻せなくなる）
        /// </summary>
        protected override void OnScroll(ScrollEventArgs e)
        {
            // Only when Mono has scrolled off the first column is the width checked.
            if (blnMono && (int)先頭列.GetValue(this) > 0)
            {
                // Adds row header width and visible column widths. Example: 40 + 100 + 200 = 340
                // fits a client width of 400 with a 17-wide scrollbar, so scrolling returns to
                // column 0.
                int width = RowHeadersVisible ? RowHeadersWidth : 0;
                foreach (DataGridViewColumn column in Columns)
                {
                    width += column.Visible ? column.Width : 0;
                }
                if (width <= ClientSize.Width - (VerticalScrollBar.Visible ? VerticalScrollBar.Width : 0))
                {
                    先頭列.SetValue(this, 0);
                    Invalidate();
                }
            }
            // 現在のセルを移したときのスクロールは、移す前の先頭の行から現在の行が見えるだけにする（.NETと同じ。Monoは非表示の行も数えて
            // 見えるかどうかを決め、その高さもスクロールするので、見えている行を選んでも表示が動き、行見出しのクリックでは動いた後で
            // ポインタの下に来た行を選ぶ）。スクロールバーやホイールでのスクロールの後は合わせない
            if (blnMono)
            {
                // Any event type other than ThumbPosition clears the remembered row, so only
                // ThumbPosition scrolls are realigned.
                移す前の先頭 = e.Type == ScrollEventType.ThumbPosition ? 移す前の先頭 : -1;
                if (移す前の先頭 >= 0 && CurrentCell != null)
                {
                    // Replaces Mono's chosen first row with the smallest scroll from the
                    // remembered first row that shows the current row.
                    先頭行.SetValue(this, 現在の行を表示する先頭(移す前の先頭));
                }
            }
            base.OnScroll(e);
        }

        /// <summary>現在のセルを移す前に表示していた先頭の行（移した後のスクロールを合わせる。ホイールやスクロールバーで動かしたら-1）</summary>
        private int 移す前の先頭 = -1;

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Clears the remembered row so the scroll this wheel turn causes is not realigned.
            移す前の先頭 = -1;
            base.OnMouseWheel(e);
        }

        /// <summary>
        /// 表示している行がすべて高さに収まるときは先頭から表示する（.NETと同じ。Monoは行を隠したり表示したりしても前の先頭の行から
        /// 表示し、下への移動でも非表示の行の高さを数えてスクロールするので、上の行が描かれず、スクロールバーも出ないので戻せなくなる）
        /// </summary>
        private void 行が収まるときは先頭から表示する()
        {
            // Nothing to do when already showing from the top.
            if ((int)先頭行.GetValue(this) > 0)
            {
                // 収まらないと分かったところで数えるのをやめる（行の表示を変えるたびに呼ばれるので）
                int room = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0);
                int height = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
                // Example: room 100, header 20, visible rows 30 high: heights 50, 80, 110; 110 >
                // 100 stops the loop and the view is left scrolled.
                for (int i = 0; i < Rows.Count && height <= room; i++)
                {
                    height += Rows[i].Visible ? Rows[i].Height : 0;
                }
                if (height <= room)
                {
                    先頭行.SetValue(this, 0);
                    // Also moves the scrollbar to 0 so it matches the first row.
                    VerticalScrollBar.Value = 0;
                    Invalidate();
                }
            }
        }

        /// <summary>
        /// 表示している行の数（.NETと同じく非表示の行は数えない。Monoは数えるので、行を隠して表示する行のない一覧でも0にならない）
        /// </summary>
        public new int DisplayedRowCount(bool includePartialRow)
        {
            if (!blnMono)
            {
                return base.DisplayedRowCount(includePartialRow);
            }
            int room = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0);
            int height = ColumnHeadersVisible ? ColumnHeadersHeight : 0;
            int count = 0;
            // Counts from the first displayed row, adding 0 height and 0 count for hidden rows.
            for (int i = (int)先頭行.GetValue(this); i < Rows.Count && height <= room; i++)
            {
                height += Rows[i].Visible ? Rows[i].Height : 0;
                // Example: room 100, header 20, rows 30: rows ending at 50 and 80 count; the row
                // ending at 110 counts only with includePartialRow, and the loop then stops.
                count += Rows[i].Visible && (height <= room || includePartialRow) ? 1 : 0;
            }
            return count;
        }

        /// <summary>
        /// スクロールバーをクリックしても、キーはグリッドが受ける（.NETと同じくスクロールバーは選べない。Monoはクリックしたスクロールバーに
        /// フォーカスを移すので、↑↓キーがフォームの他のコントロールに移る）。スクロールしたら、入力中のセルの編集コントロールをセルの位置に移し
        /// （セルが見えなければ見えない所に置く。Monoは元の位置に残すので、他の行の上に描かれた入力がこのセルに入る）、縦のスクロールバーの位置を
        /// 先頭の行の位置に合わせる（Monoは最後までスクロールすると先に進めるので、上への移動が、その分を使い切るまで表示を変えない）。
        /// このクラスでないグリッドは、作ったあとでこれを呼ぶ（クリックでフォーカスも移す）
        /// </summary>
        public static void スクロールを補う(DataGridView dgv)
        {
            // .NET scrollbars are already unselectable and track the first row, so nothing is
            // attached.
            if (!blnMono)
            {
                return;
            }
            ScrollBar 縦 = null;
            ScrollBar 横 = null;
            foreach (Control bar in dgv.Controls)
            {
                if (bar is ScrollBar)
                {
                    // SetStyle is protected, so it is called by reflection to make each scrollbar
                    // unselectable.
                    typeof(Control).GetMethod("SetStyle", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(bar, new object[] { ControlStyles.Selectable, false });
                    // Remembers the vertical and horizontal scrollbar among the grid's child
                    // controls for the handlers below.
                    縦 = bar is VScrollBar ? (ScrollBar)bar : 縦;
                    横 = bar is HScrollBar ? (ScrollBar)bar : 横;
                }
            }
            // Shared by the scrollbar's Scroll, the grid's Scroll, RowsRemoved and, through its
            // helper, Paint.
            ScrollEventHandler 位置を合わせる = (sender, e) =>
            {
                // つまみを動かしている間は合わせない（放したときに合わせる）
                if (e.Type == ScrollEventType.ThumbTrack)
                {
                    return;
                }
                // 最後の行までで高さが埋まる先頭の行より先には進めない（Monoは非表示の行も数えて進めるので、下を空けて描く）
                int room = dgv.ClientSize.Height - (横.Visible ? 横.Height : 0) - (dgv.ColumnHeadersVisible ? dgv.ColumnHeadersHeight : 0);
                int 最後の先頭 = 0;
                // Walks up from the last row adding visible heights; the first row whose addition
                // overflows gives the limit i + 1. Example: room 60, five rows 25 high: 25, 50, 75
                // at row 2, so the limit is 3.
                for (int i = dgv.Rows.Count - 1, 高さ = 0; i >= 0 && 最後の先頭 == 0; i--)
                {
                    高さ += dgv.Rows[i].Visible ? dgv.Rows[i].Height : 0;
                    // While everything fits, the value stays 0 and scrolling is limited to the
                    // top.
                    最後の先頭 = 高さ > room ? i + 1 : 0;
                }
                int 今の先頭 = (int)先頭行.GetValue(dgv);
                // Only pulls the first row back; it never scrolls further down.
                int 先頭 = Math.Min(今の先頭, 最後の先頭);
                if (先頭 != 今の先頭)
                {
                    先頭行.SetValue(dgv, 先頭);
                    dgv.Invalidate();
                }
                int 位置 = 先頭の行の位置(dgv, 縦);
                // スクロールバー自身の操作では、スクロールバーがこのあと新しい位置を設定する
                if (sender == 縦)
                {
                    // The scrollbar applies NewValue after its own Scroll event, so the aligned
                    // value is written there too.
                    e.NewValue = 位置;
                }
                縦.Value = 位置;
            };
            縦.Scroll += 位置を合わせる;
            dgv.Scroll += 位置を合わせる;
            // 行を消したとき（詰め直すときや、バインドし直すときも）も合わせる（Monoは先頭の行を改めても、スクロールバーの位置を残す）
            dgv.RowsRemoved += (sender, e) => 位置を合わせる(dgv, new ScrollEventArgs(ScrollEventType.EndScroll, 縦.Value));
            // 描いたときも位置を合わせ（行を隠したり表示したりした後も、▼やホイールが先頭の行から動く）、小さい移動を先頭の行の高さにする
            // （Monoは高さ＋1にするので、先頭の行の位置からの▲やホイールの上への移動が、下への移動より一行多く進む）
            dgv.Paint += (sender, e) =>
            {
                // Uses the height of the first displayed row, clamped to the last row; with no
                // rows SmallChange is left as it was.
                縦.SmallChange = dgv.Rows.Count > 0 ? dgv.Rows[Math.Min(dgv.Rows.Count - 1, (int)先頭行.GetValue(dgv))].Height : 縦.SmallChange;
                縦.Value = 先頭の行の位置(dgv, 縦);
            };
            // DataGridViewCommon already focuses in OnMouseDown, so the handler is added only to
            // other grids.
            if (!(dgv is DataGridViewCommon))
            {
                dgv.MouseDown += クリックしたグリッドにフォーカスを移す;
            }
            dgv.Scroll += (sender, e) =>
            {
                if (dgv.IsCurrentCellInEditMode && dgv.EditingControl != null)
                {
                    Rectangle 枠 = dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false);
                    // A cell that is not displayed gives an empty rectangle; the control is then
                    // placed its own height above the top edge.
                    dgv.EditingControl.Location = 枠.Width > 0 && 枠.Height > 0 ? 枠.Location : new Point(枠.X, -dgv.EditingControl.Height);
                }
            };
        }

        /// <summary>先頭の行の上端の位置（縦のスクロールバーの位置。非表示の行は数えない）</summary>
        private static int 先頭の行の位置(DataGridView dgv, ScrollBar 縦)
        {
            // Example: rows 0 to 2 are 22 high with row 1 hidden and the first row is 3: the
            // position is 44.
            int 位置 = 0;
            for (int i = 0; i < (int)先頭行.GetValue(dgv) && i < dgv.Rows.Count; i++)
            {
                位置 += dgv.Rows[i].Visible ? dgv.Rows[i].Height : 0;
            }
            // Clamped so the result can always be assigned to the scrollbar's Value.
            return Math.Min(位置, 縦.Maximum);
        }

        /// <summary>
        /// データソースのあるコンボボックスのセルの編集を始めるときは、セルの値の項目を選ぶ（.NETと同じ。Monoは先頭の
        /// 項目を選ぶので、一覧を開いて閉じただけで値が変わる）
        /// </summary>
        protected override void OnEditingControlShowing(DataGridViewEditingControlShowingEventArgs e)
        {
            DataGridViewComboBoxCell cell = CurrentCell as DataGridViewComboBoxCell;
            // Applies only on Mono to a combo box cell bound to a DataSource whose value is not
            // null; an empty cell keeps Mono's choice.
            if (blnMono && cell != null && cell.DataSource != null && e.Control is ComboBox && cell.Value != null)
            {
                ((ComboBox)e.Control).SelectedValue = cell.Value;
            }
            // The value is selected before base raises EditingControlShowing, so handlers see the
            // cell's item already chosen.
            base.OnEditingControlShowing(e);
        }

        /// <summary>
        /// Monoでバインドしたグリッドの新しい行に入力を始めたときは、データの行を加え、新しい行をその下に作り直して、
        /// 加えた行のセルの入力を始める。.NETと同じく、新しい行が加わったことをRowsAddedで知らせる
        /// </summary>
        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // Applies only on Mono to the bound grid's new row while it has no data item; the
            // nested call caused by BeginEdit below sees a bound row and goes to base.
            if (blnMono && DataSource != null && e.RowIndex >= 0 && e.RowIndex == NewRowIndex && Rows[e.RowIndex].DataBoundItem == null)
            {
                // The edit that started on the new row is cancelled, because that row is removed
                // and built again below.
                e.Cancel = true;
                // Assumes the bound list is a DataView and adds the row to its DataTable.
                System.Data.DataTable table = ((System.Data.DataView)((CurrencyManager)BindingContext[DataSource, DataMember]).List).Table;
                // Clears the current cell before the rows change under it.
                CurrentCell = null;
                System.Data.DataRow row = table.NewRow();
                table.Rows.Add(row);
                typeof(DataGridView).GetMethod("RemoveEditingRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
                // Recreates Mono's new row after the added data row, so it stays last.
                typeof(DataGridView).GetMethod("PrepareEditingRow", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, new object[] { false, false });
                OnRowsAdded(new DataGridViewRowsAddedEventArgs(NewRowIndex, 1));
                // Example: three data rows with the new row at 3: the added row takes index 3, the
                // new row moves to 4, and editing continues at row 3.
                CurrentCell = this[e.ColumnIndex, NewRowIndex - 1];
                入力を始めた行 = row;
                // ItemArray returns a new array, so later edits to the row do not change this
                // snapshot.
                入力を始めた行の値 = row.ItemArray;
                BeginEdit(true);
                // Returns without base, so the cancelled attempt raises no CellBeginEdit; the edit
                // started just above raises it.
                return;
            }
            base.OnCellBeginEdit(e);
        }

        /// <summary>OnCellBeginEditで加えたデータの行と、加えたときの値（何も入力されずに離れたら取り除く）</summary>
        private System.Data.DataRow 入力を始めた行;
        private object[] 入力を始めた行の値;

        /// <summary>
        /// 入力を始めて加えた行を離れたときは、何も入力されていなければその行を取り除く（.NETと同じく、変更のない新しい行は
        /// データに加わらない）。行の移動の途中で行を減らさないよう、移り終えてから調べる
        /// </summary>
        protected override void OnRowLeave(DataGridViewCellEventArgs e)
        {
            // Runs base first so RowLeave handlers see the row before it may be removed.
            base.OnRowLeave(e);
            if (入力を始めた行 != null && IsHandleCreated)
            {
                // Deferred until the row change has finished; BeginInvoke needs a window handle,
                // so without one nothing is queued.
                BeginInvoke(new MethodInvoker(入力のない行を取り除く));
            }
        }

        /// <summary>
        /// グリッドからフォーカスが出たときは、.NETと同じく現在のセルのCellLeaveとRowLeaveを発生させる（Monoは入力を終えるだけなので、
        /// ボタンを押す前に選んだ行を離れたことが伝わらない）。入力を始めて加えた行に何も入力されていなければ取り除く（登録のボタンを押したときなど）
        /// </summary>
        protected override void OnLeave(EventArgs e)
        {
            // Raises the leave events for the current cell before base raises Leave.
            if (blnMono && CurrentCell != null)
            {
                DataGridViewCellEventArgs cell = new DataGridViewCellEventArgs(CurrentCell.ColumnIndex, CurrentCell.RowIndex);
                OnCellLeave(cell);
                OnRowLeave(cell);
            }
            base.OnLeave(e);
            // Runs at once; a call queued by the OnRowLeave above then finds 入力を始めた行 already
            // cleared and returns.
            入力のない行を取り除く();
        }

        /// <summary>
        /// Escapeで入力を取り消したときは、.NETと同じくグリッドにフォーカスを残し、チェックボックスのセルはクリックを取り消して
        /// 値のとおりに描き、入力を始めて加えた行に何も入力されていなければ取り除く（Monoは編集コントロールを外すだけなので、
        /// どのコントロールにもフォーカスがなくなり、チェックボックスはクリックした状態で描かれ、行はデータに残る）。
        /// 上の行が非表示のときは、.NETと同じく上で表示している行に移る（Monoは非表示の行の下の表示行、つまり元の行に戻る）。
        /// End・Homeは、.NETと同じく表示している最後・最初の列に移る（Monoは非表示の列に移ろうとして現在のセルをなくす）
        /// </summary>
        protected override bool ProcessDataGridViewKey(KeyEventArgs e)
        {
            // Edit state and editing cell are read before the key is handled, since the base
            // handling of Escape ends the edit.
            bool 編集中 = IsCurrentCellInEditMode;
            IDataGridViewEditingCell 編集セル = CurrentCell as IDataGridViewEditingCell;
            int 上の行 = -1;
            if (blnMono && e.KeyData == Keys.Up && CurrentCell != null)
            {
                // Searches upward past hidden rows for the nearest visible one.
                上の行 = CurrentCell.RowIndex - 1;
                while (上の行 >= 0 && !Rows[上の行].Visible)
                {
                    上の行--;
                }
                // Kept only if hidden rows were skipped. Example: current 5 with row 4 hidden and
                // 3 visible gives 3; with row 4 visible, or no visible row above, base handles the
                // key.
                上の行 = 上の行 < CurrentCell.RowIndex - 1 ? 上の行 : -1;
            }
            DataGridViewColumn 列 = null;
            // Only End or Home alone or with Ctrl; other modifiers go to base.
            if (blnMono && (e.KeyCode == Keys.End || e.KeyCode == Keys.Home) && (e.Modifiers & ~Keys.Control) == Keys.None && CurrentCell != null)
            {
                foreach (DataGridViewColumn column in Columns)
                {
                    // The comparison is evaluated before ==, so End keeps the visible column with
                    // the highest DisplayIndex and Home the lowest.
                    if (column.Visible && (列 == null || column.DisplayIndex > 列.DisplayIndex == (e.KeyCode == Keys.End)))
                    {
                        列 = column;
                    }
                }
            }
            // The key counts as handled when one of the branches here moves the cell itself.
            bool result = true;
            if (上の行 >= 0)
            {
                CurrentCell = this[CurrentCell.ColumnIndex, 上の行];
            }
            else if (列 != null)
            {
                // Without Ctrl the row stays; Ctrl+End goes to the last visible row and Ctrl+Home
                // to the first.
                CurrentCell = this[列.Index, !e.Control ? CurrentCell.RowIndex : e.KeyCode == Keys.End ? Rows.GetLastRow(DataGridViewElementStates.Visible) : Rows.GetFirstRow(DataGridViewElementStates.Visible)];
            }
            else
            {
                result = base.ProcessDataGridViewKey(e);
            }
            if (blnMono && CurrentCell != null)
            {
                // Runs after every key on Mono, so any move leaves the current row in view.
                現在の行を表示する();
            }
            if (blnMono && 編集中 && e.KeyCode == Keys.Escape)
            {
                Focus();
                if (編集セル != null)
                {
                    // Clearing the changed flag and repainting draws the check box from its value
                    // again.
                    編集セル.EditingCellValueChanged = false;
                    InvalidateCell((DataGridViewCell)編集セル);
                }
                入力のない行を取り除く();
            }
            return result;
        }

        /// <summary>
        /// 現在の行が表示の外にあれば、表示するように先頭の行を移す（.NETと同じ。Monoは非表示の行も数えてスクロールするので、
        /// 行を隠した一覧ではキーで移った行が表示の外に出る）
        /// </summary>
        private void 現在の行を表示する()
        {
            int 先頭 = (int)先頭行.GetValue(this);
            int 新しい先頭 = 現在の行を表示する先頭(先頭);
            if (新しい先頭 != 先頭)
            {
                先頭行.SetValue(this, 新しい先頭);
                // Raises Scroll as ThumbPosition, so the scroll handlers align the scrollbar and
                // the remembered first row is kept.
                OnScroll(new ScrollEventArgs(ScrollEventType.ThumbPosition, VerticalScrollBar.Value));
                Invalidate();
            }
        }

        /// <summary>
        /// 先頭の行から表示して現在の行が見えなければ、見えるようにする先頭の行（上にあれば現在の行、下にあれば現在の行を最後に表示する行）
        /// </summary>
        private int 現在の行を表示する先頭(int 先頭)
        {
            // Needs a current cell; callers check for one.
            int 行 = CurrentCell.RowIndex;
            int room = ClientSize.Height - (HorizontalScrollBar.Visible ? HorizontalScrollBar.Height : 0) - (ColumnHeadersVisible ? ColumnHeadersHeight : 0);
            // A current row above the first row becomes the first row itself, and the loop below
            // does not run.
            int 新しい先頭 = Math.Min(先頭, 行);
            for (int i = 行, 高さ = 0; i >= 先頭 && 新しい先頭 == 先頭; i--)
            {
                高さ += Rows[i].Visible ? Rows[i].Height : 0;
                // Overflow only counts above the current row, so a single row taller than room
                // still starts at itself. Example: room 66, rows 22, first 0, current 5: 22, 44,
                // 66, then 88 at row 2 gives 3.
                新しい先頭 = 高さ > room && i < 行 ? i + 1 : 新しい先頭;
            }
            return 新しい先頭;
        }

        private void 入力のない行を取り除く()
        {
            // Takes the row and clears the field before anything else, so repeated or queued calls
            // find nothing to do.
            System.Data.DataRow row = 入力を始めた行;
            入力を始めた行 = null;
            // A row already deleted or never attached has nothing to remove.
            if (row == null || row.RowState == System.Data.DataRowState.Detached || row.RowState == System.Data.DataRowState.Deleted)
            {
                return;
            }
            for (int i = 0; i < 入力を始めた行の値.Length; i++)
            {
                // Compared as strings, so DBNull and an empty string count as unchanged; any
                // column that differs keeps the row.
                if (Convert.ToString(row[i]) != Convert.ToString(入力を始めた行の値[i]))
                {
                    return;
                }
            }
            foreach (DataGridViewRow gridRow in Rows)
            {
                System.Data.DataRowView item = gridRow.DataBoundItem as System.Data.DataRowView;
                if (item != null && item.Row == row)
                {
                    // 現在の行なら新しい行を現在の行にする（.NETと同じ。上の行を現在の行にすると選択され、「選択行を削除」がその行も消す）
                    if (gridRow == CurrentRow && NewRowIndex >= 0)
                    {
                        // Moves to the new row first, so deleting the row does not make another
                        // row current and selected.
                        CurrentCell = this[CurrentCell.ColumnIndex, NewRowIndex];
                    }
                    // 現在のセルが下の行なら、削除の後に位置を改める（Monoは上の行を消しても位置を改めないので、次の↑キーが同じ行に移る。
                    // 設定し直すと選択も現在のセルだけになるので、下の行のときだけ。ただ一つのデータ行を消すとMonoは現在のセルを
                    // なくすので、消す前の位置から求める）
                    Point 位置 = CurrentCellAddress;
                    // Address is taken before deletion. Example: added row at 3 with the current
                    // cell at (2, 5) ends at (2, 4).
                    bool 下の行 = CurrentCell != null && 位置.Y > gridRow.Index;
                    データ行を削除(gridRow);
                    if (下の行)
                    {
                        CurrentCell = this[位置.X, 位置.Y - 1];
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// 値が変わったセルのエラーテキストはCellErrorTextNeededで求める（.NETはバインドしたグリッドのErrorTextを
        /// 読むたびにCellErrorTextNeededを発生させる。Monoは発生させないので、値が変わったときに求めておく）
        /// </summary>
        protected override void OnCellValueChanged(DataGridViewCellEventArgs e)
        {
            // Base runs first, so the value is stored before the error text is asked for.
            base.OnCellValueChanged(e);
            if (blnMono && DataSource != null && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                エラーテキストを求める(e.ColumnIndex, e.RowIndex);
            }
        }

        /// <summary>
        /// 描くセルのエラーテキストもCellErrorTextNeededで求める（.NETはセルを描くときにも求めるので、読み込んだデータの
        /// 行にも印が付く）
        /// </summary>
        protected override void OnCellPainting(DataGridViewCellPaintingEventArgs e)
        {
            // The new row is skipped since it has no data behind it.
            if (blnMono && DataSource != null && e.ColumnIndex >= 0 && e.RowIndex >= 0 && e.RowIndex != NewRowIndex)
            {
                エラーテキストを求める(e.ColumnIndex, e.RowIndex);
            }
            base.OnCellPainting(e);
        }

        /// <summary>
        /// エラーテキストが変わったセルを描き直す（Monoは描き直さないので、クリックするまでエラーアイコンが出ない）。
        /// プログラムが設定したエラーテキストは、CellErrorTextNeededに渡すために覚えておく
        /// </summary>
        protected override void OnCellErrorTextChanged(DataGridViewCellEventArgs e)
        {
            base.OnCellErrorTextChanged(e);
            if (blnMono && e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                // Text written by エラーテキストを求める is not recorded, so only text set by the program is
                // passed on to CellErrorTextNeeded.
                if (!blnエラーテキスト取得中)
                {
                    設定したエラーテキスト[this[e.ColumnIndex, e.RowIndex]] = this[e.ColumnIndex, e.RowIndex].ErrorText;
                }
                InvalidateCell(e.ColumnIndex, e.RowIndex);
            }
        }

        /// <summary>プログラムがセルに設定したエラーテキスト（.NETがCellErrorTextNeededに渡す値）</summary>
        private readonly Dictionary<DataGridViewCell, string> 設定したエラーテキスト = new Dictionary<DataGridViewCell, string>();
        /// <summary>
        /// True only while エラーテキストを求める writes the text it received.
        /// </summary>
        private bool blnエラーテキスト取得中;

        /// <summary>CellErrorTextNeededの引数のコンストラクタ（Monoのもの。セルを描くたびに使うので一度だけ探す）</summary>
        private static readonly System.Reflection.ConstructorInfo エラーテキスト引数 = !blnMono ? null : typeof(DataGridViewCellErrorTextNeededEventArgs).GetConstructor(
            System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, new Type[] { typeof(string), typeof(int), typeof(int) }, null);

        private void エラーテキストを求める(int columnIndex, int rowIndex)
        {
            DataGridViewCell cell = this[columnIndex, rowIndex];
            string text;
            設定したエラーテキスト.TryGetValue(cell, out text);
            // Mono's constructor takes text, row, column in that order; a cell with no recorded
            // text starts from an empty string.
            DataGridViewCellErrorTextNeededEventArgs args = (DataGridViewCellErrorTextNeededEventArgs)エラーテキスト引数.Invoke(new object[] { text ?? "", rowIndex, columnIndex });
            // Handlers may change ErrorText in the arguments; that result is what the cell
            // receives.
            OnCellErrorTextNeeded(args);
            blnエラーテキスト取得中 = true;
            cell.ErrorText = args.ErrorText;
            blnエラーテキスト取得中 = false;
        }

        /// <summary>
        /// フォントや色のないDefaultCellStyleにはグリッドのフォントと既定の色を補う（.NETのDataGridViewと同じ。Monoは補わず描画できない）。
        /// 文字色はグリッドの文字色が変わるたびに補い直す（.NETは描くときのグリッドの文字色を使う）
        /// </summary>
        protected override void OnDefaultCellStyleChanged(EventArgs e)
        {
            if (!blnMono)
            {
                base.OnDefaultCellStyleChanged(e);
                return;
            }
            // Fills in only what is empty, so colours set by the caller stay.
            if (DefaultCellStyle.Font == null)
            {
                DefaultCellStyle.Font = Font;
            }
            // A style that was filled in once stays in the set, so later changes keep it following
            // the grid's ForeColor.
            if (DefaultCellStyle.ForeColor.IsEmpty || 文字色を補ったスタイル.Contains(DefaultCellStyle))
            {
                文字色を補ったスタイル.Add(DefaultCellStyle);
                DefaultCellStyle.ForeColor = ForeColor;
            }
            if (DefaultCellStyle.BackColor.IsEmpty)
            {
                DefaultCellStyle.BackColor = SystemColors.Window;
            }
            if (DefaultCellStyle.SelectionForeColor.IsEmpty)
            {
                DefaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
            }
            if (DefaultCellStyle.SelectionBackColor.IsEmpty)
            {
                DefaultCellStyle.SelectionBackColor = SystemColors.Highlight;
            }
            base.OnDefaultCellStyleChanged(e);
        }

        /// <summary>グリッドの文字色を補ったスタイル</summary>
        private readonly HashSet<DataGridViewCellStyle> 文字色を補ったスタイル = new HashSet<DataGridViewCellStyle>();

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            // The set is only filled on Mono, so on .NET this never changes the style.
            if (文字色を補ったスタイル.Contains(DefaultCellStyle))
            {
                DefaultCellStyle.ForeColor = ForeColor;
            }
        }
    }
}
