/*
 * Tests the settings panels reached from the main window's list menu. Each test opens a panel with
 * 表示, makes its change in 編集して登録 and reads the saved file from the office folder through 保存内容.
 * Changes go either straight into the DataTable bound to a grid, through 行を設定, or through the grid
 * and its editing control, with keys, wheel turns and header clicks sent by Ui. Invalid rows must
 * leave the file as it was, and the grid tests check which row is current, selected and drawn
 * after moves that cross hidden or partly drawn rows. Every test runs in its own office and
 * window, created in the constructor and closed in Dispose.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using nyukinkanri;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The リスト menu: each item brings its settings panel to the front of the main window, the
    /// panel is edited and registered, and its .ssv holds the entry.
    /// </summary>
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// Folder of the test office returned by TestOffice.Open; the .ssv files are read from it.
        /// </summary>
        private readonly string office;
        private readonly FormMain main;

        public SettingsTests()
        {
            office = TestOffice.Open();
            main = MainScreen.Start();
        }

        public void Dispose()
        {
            MainScreen.Close(main);
        }

        /// <summary>
        /// The menu item's panel replaces the container's contents, so it is the first control
        /// there.
        /// </summary>
        private Control 表示(string menu)
        {
            new Ui().Run(() => MainScreen.Menu(main, menu).PerformClick());
            return Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
        }

        /// <summary>編集, the change, 登録; returns the messages shown.</summary>
        private Ui 編集して登録(Control panel, Action<Control> change)
        {
            // btn編集 comes before the change and 登録 after it, all within one Run; the Ui object is
            // returned so callers can read the messages shown during that Run.
            Ui ui = new Ui();
            ui.Run(() =>
            {
                Ui.Click(panel, "btn編集");
                change(panel);
                Ui.Click(panel, "btn登録");
            });
            return ui;
        }

        private string 保存内容(string file)
        {
            // Settings files are read as Shift_JIS, and the assertions look for values as
            // double-quoted fields.
            return File.ReadAllText(Path.Combine(office, file), Encoding.GetEncoding("Shift_JIS"));
        }

        private static void 行を設定(Control panel, string grid, string[] columns, string[] values)
        {
            DataGridView dgv = Ui.Get<DataGridView>(panel, grid);
            // Writes straight into the bound DataTable, bypassing cell editing; columns that are
            // not listed keep the table's defaults.
            DataTable table = (DataTable)dgv.DataSource;
            DataRow row = table.NewRow();
            for (int i = 0; i < columns.Length; i++) row[columns[i]] = values[i];
            table.Rows.Add(row);
        }

        [Theory]
        [InlineData("tsm入金口座", "ctlSetShiwakeKoza", "dgv入金口座", "mshiwakekouza.ssv", "入金種別,勘定科目,補助科目,コメント", "預金,普通預金,テスト銀行,給与口座")]
        [InlineData("入金処理設定", "ctlSetShiwakeNyukinShori", "dgv入金処理", "mshiwakenyukinshori.ssv", "名称,業態区分,勘定科目,補助科目区分,税区分", "会員,0,雑収入,2,対象外")]
        [InlineData("tsm入金仕訳", "ctlSetShiwakeNyukin", "dgv入金仕訳", "mshiwakenyukin.ssv", "名称,勘定科目,補助科目,税区分,摘要", "利息,受取利息,,対象外,普通預金利息")]
        [InlineData("tsm出金仕訳", "ctlSetShiwakeShukkin", "dgv出金仕訳", "mshiwakeshukkin.ssv", "名称,勘定科目,補助科目,税区分,摘要", "手数料,支払手数料,,課税仕入込,振込手数料")]
        [InlineData("tsm振替仕訳定型設定", "ctlSetShiwakeFurikae", "dgv振替仕訳", "mshiwakefurikae.ssv", "名称,勘定科目,税区分,借方／貸方", "雑収入,雑収入,課税売上込,貸方")]
        [InlineData("tsm振替仕訳定型振替先設定", "ctlSetShiwakeFurikaesaki", "dgv振替仕訳", "mshiwakefurikaesaki.ssv", "名称,勘定科目,税区分,摘要", "未収入金,未収入金,対象外,未収計上")]
        [InlineData("tsm部門弥生連携専用", "ctlSetBumonYayoiRenkei", "dgv部門弥生連携", "mbumonyayoirenkei.ssv", "部門", "営業部")]
        public void 一覧を編集して登録する(string menu, string panelType, string grid, string file, string columns, string values)
        {
            Control panel = 表示(menu);
            Assert.Equal(panelType, panel.GetType().Name);
            編集して登録(panel, p => 行を設定(p, grid, columns.Split(','), values.Split(',')));
            string saved = 保存内容(file);
            // Empty and one-character values such as 0 and 2 are skipped, because a quoted field
            // that short could match other rows of the file and would prove nothing about this
            // one.
            foreach (string value in values.Split(',').Where(v => v.Length > 1))
                Assert.Contains("\"" + value + "\"", saved);
        }

        /// <summary>入金処理設定: the 補助科目区分 editor opened and left without a choice keeps the value.</summary>
        [Fact]
        public void 補助科目区分は選ばずに閉じても変わらない()
        {
            Control panel = 表示("入金処理設定");
            編集して登録(panel, p =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(p, "dgv入金処理");
                dgv.CurrentCell = dgv.Rows[0].Cells["補助科目区分"];
                // An edit is begun on the first row's 補助科目区分 cell and then left for another row
                // without any value being chosen.
                dgv.BeginEdit(true);
                dgv.CurrentCell = dgv.Rows[1].Cells["名称"];
            });
            // After 登録, the first stored row must still carry 2 in that field.
            Assert.StartsWith("\"会員\",\"0\",\"売上高\",\"2\"", 保存内容("mshiwakenyukinshori.ssv"));
        }

        /// <summary>
        /// 税区分: each version chosen shows its rows from its first row, Up from the new row goes to
        /// the version's last row, and deleting every row of a version leaves the other versions'
        /// rows to 登録.
        /// </summary>
        [Fact]
        public void 税区分を編集して登録する()
        {
            Control panel = 表示("tsm税区分");
            Assert.Equal("ctlSetZei", panel.GetType().Name);
            DataGridView dgv = Ui.Get<DataGridView>(panel, "dgv税");
            // The first visible row changes with each version switch, so this is evaluated again
            // on every use.
            Func<int> 最初の表示行 = () => dgv.Rows.Cast<DataGridViewRow>().First(r => r.Visible).Index;
            編集して登録(panel, p =>
            {
                DataTable table = (DataTable)dgv.DataSource;
                // This value in the first table row is looked for in the saved file at the end.
                table.Rows[0]["弥生税区分"] = "課税売上込10%";
                // Switches versions in a fixed order that includes repeats. Each time, the first
                // visible row must belong to the chosen version, be drawn with non-zero height and
                // be the current row.
                foreach (string version in new[] { "弥生会計 25", "弥生会計 22", "弥生会計 24", "弥生会計 23", "弥生会計 24", "弥生会計 25", "弥生会計 24" })
                {
                    Ui.Get<ComboBox>(p, "cmb弥生会計バージョン").SelectedItem = version;
                    Assert.Equal(version, dgv.Rows[最初の表示行()].Cells["弥生会計バージョン"].Value);
                    Assert.NotEqual(0, dgv.GetRowDisplayRectangle(最初の表示行(), false).Height);
                    Assert.Equal(最初の表示行(), dgv.CurrentRow.Index);
                }
                // Down from the last visible data row reaches the new row, and Up must come back
                // to that same row rather than to a hidden row lying between them.
                int last = dgv.Rows.Cast<DataGridViewRow>().Last(r => r.Visible && !r.IsNewRow).Index;
                Ui.ClickCell(dgv, dgv.Columns["税区分"].Index, last);
                Ui.PressKey(dgv, Keys.Down);
                Assert.True(dgv.CurrentRow.IsNewRow);
                Ui.PressKey(dgv, Keys.Up);
                Assert.Equal(last, dgv.CurrentRow.Index);
                Assert.NotEqual(0, dgv.GetRowDisplayRectangle(最初の表示行(), false).Height);
                // Deletes rows picked by their headers until the first visible row is the new row,
                // which empties the version chosen last; 登録 then saves the other versions' rows.
                while (!dgv.Rows[最初の表示行()].IsNewRow)
                {
                    Ui.ClickRowHeader(dgv, 最初の表示行());
                    Ui.Click(p, "btn削除");
                }
            });
            string saved = 保存内容("mzei.ssv");
            // After the version setting is changed to 23, reopening the tax panel must show that
            // version's rows first, and drawn.
            編集して登録(表示("tsm弥生会計バージョン"), p => Ui.Get<ComboBox>(p, "cmb弥生会計バージョン").SelectedItem = "弥生会計 23");
            表示("tsm税区分");
            Assert.Equal("弥生会計 23", dgv.Rows[最初の表示行()].Cells["弥生会計バージョン"].Value);
            Assert.NotEqual(0, dgv.GetRowDisplayRectangle(最初の表示行(), false).Height);
            Assert.Contains("\"課税売上込10%\"", saved);
            // The version chosen last had all its rows deleted, so none of them is stored.
            Assert.DoesNotContain("\"弥生会計 24\"", saved);
            Assert.Equal(15, saved.Split('\n').Count(l => l.StartsWith("\"弥生会計 2")));
        }

        /// <summary>
        /// 税区分 with versions of more rows than fit, 22's split by the other versions' hidden rows: a wheel
        /// notch up from the last page and one down come back to it; a notch up again, a header click on a
        /// drawn row after the hidden block picks that row without scrolling and 選択行を削除 with 登録
        /// removes exactly it; after a switch to 25 its current row is drawn.
        /// </summary>
        [Fact]
        public void 非表示の行を挟んだ行を行見出しで選んで削除しバージョンを替えると現在の行を表示する()
        {
            Control panel = 表示("tsm税区分");
            DataGridView dgv = Ui.Get<DataGridView>(panel, "dgv税");
            編集して登録(panel, p =>
            {
                DataTable table = (DataTable)dgv.DataSource;
                // Fifteen rows, z1 to z15, go to version 25 and seven, y1 to y7, go to 22. All are
                // appended after the existing rows, so while 22 is shown its y rows come after a
                // block of hidden rows.
                foreach (string name in Enumerable.Range(1, 15).Select(i => "z" + i).Concat(Enumerable.Range(1, 7).Select(i => "y" + i)))
                {
                    DataRow row = table.NewRow();
                    row["弥生会計バージョン"] = name.StartsWith("z") ? "弥生会計 25" : "弥生会計 22";
                    row["税区分"] = row["弥生税区分"] = name;
                    table.Rows.Add(row);
                }
                // Choosing another version first makes the selection of 22 a real change of
                // selection, which shows the rows just added.
                Ui.Get<ComboBox>(p, "cmb弥生会計バージョン").SelectedItem = "弥生会計 23";
                Ui.Get<ComboBox>(p, "cmb弥生会計バージョン").SelectedItem = "弥生会計 22";
                dgv.Focus();
                // Ctrl+End scrolls to the end, and the first drawn row then marks the last page.
                Ui.PressKey(dgv, Keys.Control | Keys.End);
                int 最後のページ = Ui.FirstDrawnRow(dgv);
                // One notch up and then one down must land on the same first drawn row, and a
                // further notch up must land on the same row as the first notch, so scrolling
                // across the hidden block is repeatable.
                Ui.Wheel(dgv, 120);
                int 上 = Ui.FirstDrawnRow(dgv);
                Ui.Wheel(dgv, -120);
                Assert.Equal(最後のページ, Ui.FirstDrawnRow(dgv));
                Ui.Wheel(dgv, 120);
                Assert.Equal(上, Ui.FirstDrawnRow(dgv));
                // y1 is the first row of 22 after the hidden block; clicking its header must
                // select it alone and leave the scroll position where it was.
                int y1 = dgv.Rows.Cast<DataGridViewRow>().Single(r => "y1".Equals(r.Cells["税区分"].Value)).Index;
                Ui.ClickRowHeader(dgv, y1);
                Assert.Equal(上, Ui.FirstDrawnRow(dgv));
                Assert.Equal(new[] { y1 }, dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index));
                Ui.Click(p, "btn削除");
                Ui.Get<ComboBox>(p, "cmb弥生会計バージョン").SelectedItem = "弥生会計 25";
                // After the switch to 25, the current row must be drawn rather than left off
                // screen.
                Assert.NotEqual(0, dgv.GetRowDisplayRectangle(dgv.CurrentRow.Index, false).Height);
            });
            string saved = 保存内容("mzei.ssv");
            Assert.DoesNotContain("\"y1\"", saved);
            // Seven y rows less the deleted y1 leave 6, which with the 15 z rows makes 21 lines.
            Assert.Equal(6 + 15, saved.Split('\n').Count(l => l.Contains("\"y") || l.Contains("\"z")));
        }

        [Fact]
        public void 部門と売上計上と会計ソフトのバージョンを登録する()
        {
            Control panel = 表示("tsm部門");
            Assert.Equal("ctlSetBumon", panel.GetType().Name);
            // Three single-field panels, each edited, registered and checked in its own .ssv file.
            編集して登録(panel, p => Ui.Get<TextBox>(p, "txb部門").Text = "本社");
            Assert.Contains("\"本社\"", 保存内容("mbumon.ssv"));

            panel = 表示("tsm売上計上");
            Assert.Equal("ctlSetShiwakeUriageKeijou", panel.GetType().Name);
            編集して登録(panel, p => Ui.Get<TextBox>(p, "txb摘要").Text = "月次売上計上");
            Assert.Contains("\"月次売上計上\"", 保存内容("mshiwakeuriagekeijou.ssv"));

            panel = 表示("tsm弥生会計バージョン");
            Assert.Equal("ctlYayoiVersion", panel.GetType().Name);
            編集して登録(panel, p => Ui.Get<ComboBox>(p, "cmb弥生会計バージョン").SelectedItem = "弥生会計 23");
            Assert.StartsWith("\"弥生会計 23\"", 保存内容("mykversion.ssv"));
        }

        [Fact]
        public void 振替先の勘定科目が空なら登録しない()
        {
            // The file's content before the edit; the invalid row must leave it unchanged.
            string before = 保存内容("mshiwakefurikaesaki.ssv");
            Control panel = 表示("tsm振替仕訳定型振替先設定");
            // The row has no 勘定科目, so 登録 must refuse it and show a single message that mentions
            // 入力エラー.
            Ui ui = 編集して登録(panel, p => 行を設定(p, "dgv振替仕訳", new[] { "名称", "税区分" }, new[] { "前受金", "対象外" }));
            Assert.Equal(before, 保存内容("mshiwakefurikaesaki.ssv"));
            Assert.Contains("入力エラー", ui.Messages.Single());
        }

        [Fact]
        public void 消費税率が数値でなければ登録しない()
        {
            string before = 保存内容("mshouhizei.ssv");
            Control panel = 表示("tsm消費税率");
            // The rate is given as a kanji numeral rather than digits, so the row is refused and
            // the file stays as it was.
            編集して登録(panel, p => 行を設定(p, "dgv消費税率", new[] { "適用開始年月日", "消費税率" }, new[] { "2031/04/01", "十" }));
            Assert.Equal(before, 保存内容("mshouhizei.ssv"));
        }

        [Fact]
        public void 振替元の借方貸方を選び直すと登録する()
        {
            Control panel = 表示("tsm振替仕訳定型設定");
            // A row without 借方／貸方 is refused first. The value is then set on the last table row
            // and 登録 is clicked again, without clicking btn編集 a second time.
            Ui ui = 編集して登録(panel, p => 行を設定(p, "dgv振替仕訳", new[] { "名称", "勘定科目", "税区分" }, new[] { "受取利息", "受取利息", "対象外" }));
            Assert.DoesNotContain("受取利息", 保存内容("mshiwakefurikae.ssv"));
            new Ui().Run(() =>
            {
                DataTable table = (DataTable)Ui.Get<DataGridView>(panel, "dgv振替仕訳").DataSource;
                table.Rows[table.Rows.Count - 1]["借方／貸方"] = "貸方";
                Ui.Click(panel, "btn登録");
            });
            // The stored line keeps an empty 補助科目 field between 勘定科目 and 税区分.
            Assert.Contains("\"受取利息\",\"受取利息\",\"\",\"対象外\",\"貸方\"", 保存内容("mshiwakefurikae.ssv"));
        }

        /// <summary>A row typed into the grid and registered at once, still in the cell, is saved.</summary>
        [Theory]
        [InlineData("tsm入金仕訳", "dgv入金仕訳", "mshiwakenyukin.ssv")]
        [InlineData("tsm出金仕訳", "dgv出金仕訳", "mshiwakeshukkin.ssv")]
        public void 入力中の行も登録する(string menu, string grid, string file)
        {
            Control panel = 表示(menu);
            編集して登録(panel, p =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(p, grid);
                // Text is typed into the new row's editing control and marked dirty, and 登録
                // follows while the edit is still uncommitted.
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["名称"];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = "振込手数料";
                dgv.NotifyCurrentCellDirty(true);
            });
            Assert.Contains("\"振込手数料\"", 保存内容(file));
        }

        /// <summary>
        /// 現預金口座: editing begun in the new row and left without input, once for the row above and
        /// once for 選択行を削除, stores no row and deletes none.
        /// </summary>
        [Fact]
        public void 新しい行で入力を始めて何も入れずに離れた行は登録せず選択行を削除しても他の行は残る()
        {
            Control panel = 表示("tsm入金口座");
            DataGridView dgv = Ui.Get<DataGridView>(panel, "dgv入金口座");
            string before = 保存内容("mshiwakekouza.ssv");
            編集して登録(panel, p =>
            {
                dgv.Focus();
                // First pass: an edit begun in the new row is left by moving to row 0, and
                // DoEvents lets the grid finish handling that move before the next step.
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["入金種別"];
                dgv.BeginEdit(true);
                dgv.CurrentCell = dgv.Rows[0].Cells["勘定科目"];
                Application.DoEvents();
                // Second pass: an edit begun in the new row is left by moving the focus to 選択行を削除
                // and clicking it.
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["勘定科目"];
                dgv.BeginEdit(true);
                Ui.Get<Button>(p, "btn削除").Focus();
                Ui.Click(p, "btn削除");
            });
            // The number of stored lines must not change: no empty row is added and no existing
            // row is deleted.
            Assert.Equal(before.Trim().Split('\n').Length, 保存内容("mshiwakekouza.ssv").Trim().Split('\n').Length);
        }

        /// <summary>
        /// 部門（弥生連携専用）: a row begun in the new row and left with Escape is not stored, and the
        /// grid keeps the focus for the next keys.
        /// </summary>
        [Fact]
        public void 新しい行で入力を始めてEscapeで取り消した行は登録しない()
        {
            Control panel = 表示("tsm部門弥生連携専用");
            DataGridView dgv = Ui.Get<DataGridView>(panel, "dgv部門弥生連携");
            string before = 保存内容("mbumonyayoirenkei.ssv");
            bool focused = false;
            int rows = 0, current = -1;
            編集して登録(panel, p =>
            {
                dgv.Focus();
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["部門"];
                // rows holds the count before the edit; after Escape it becomes the difference,
                // which must be 0.
                rows = dgv.Rows.Count;
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = "x";
                Ui.PressKey(dgv.EditingControl, Keys.Escape);
                focused = dgv.Focused;
                rows -= dgv.Rows.Count;
                // A result of 0 here means the current row is still the new row after Escape.
                current = dgv.NewRowIndex - dgv.CurrentCellAddress.Y;
                Ui.Get<Button>(p, "btn登録").Focus();
            });
            Assert.True(focused);
            Assert.Equal(0, rows);
            Assert.Equal(0, current);
            Assert.Equal(before.Trim().Split('\n').Length, 保存内容("mbumonyayoirenkei.ssv").Trim().Split('\n').Length);
        }

        /// <summary>
        /// 部門（弥生連携専用） with more rows than fit: moving up from the end draws each new current
        /// row at once, an edit begun keeps its box on its cell while the grid is wheeled, and a click
        /// on the scroll bar leaves the keys to the grid.
        /// </summary>
        [Fact]
        public void 長い一覧で最後から上に移ると現在の行を表示しスクロールしても入力欄はセルの上にある()
        {
            Control panel = 表示("tsm部門弥生連携専用");
            DataGridView dgv = Ui.Get<DataGridView>(panel, "dgv部門弥生連携");
            new Ui().Run(() =>
            {
                Ui.Click(panel, "btn編集");
                DataTable table = (DataTable)dgv.DataSource;
                // Forty rows make the list longer than the grid can show at once.
                for (int i = 0; i < 40; i++)
                {
                    table.Rows.Add("部門" + i);
                }
                dgv.Focus();
                dgv.CurrentCell = dgv.Rows[0].Cells["部門"];
                // PageDown is pressed until the new row is current, which leaves the grid scrolled
                // to its end.
                while (!dgv.CurrentRow.IsNewRow)
                {
                    Ui.PressKey(dgv, Keys.PageDown);
                }
                // Two more Up presses than there are fully drawn rows, so the moves cross the top
                // of the drawn area; each new current row must be drawn straight away.
                for (int i = dgv.DisplayedRowCount(false) + 2; i > 0; i--)
                {
                    Ui.PressKey(dgv, Keys.Up);
                    Assert.NotEqual(0, dgv.GetRowDisplayRectangle(dgv.CurrentRow.Index, false).Height);
                }
                dgv.BeginEdit(true);
                Ui.Wheel(dgv, 120);
                // After one wheel notch, the editing box must sit at the top of the current cell's
                // displayed rectangle.
                Assert.Equal(dgv.GetCellDisplayRectangle(dgv.CurrentCell.ColumnIndex, dgv.CurrentCell.RowIndex, false).Top, dgv.EditingControl.Top);
                Ui.PressKey(dgv.EditingControl, Keys.Escape);
                ScrollBar bar = dgv.Controls.OfType<VScrollBar>().Single();
                foreach (int message in new[] { 0x201, 0x202 })
                {
                    // WndProc is protected, so it is called through reflection to send the two
                    // messages straight to the scroll bar; lParam puts half the bar's height in
                    // the high word and 1 in the low word.
                    typeof(Control).GetMethod("WndProc", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(bar, new object[] { Message.Create(bar.Handle, message, IntPtr.Zero, (IntPtr)((bar.Height / 2) << 16 | 1)) });
                }
                // The grid must keep the focus after the scroll bar receives the messages.
                Assert.True(dgv.Focused);
                Ui.Get<Button>(panel, "btn登録").Focus();
            });
        }

        /// <summary>
        /// 部門（弥生連携専用） with more rows than fit: a click on the row header of the partly drawn
        /// bottom row makes that row current and the only one selected, so 選択行を削除 deletes it
        /// and 登録 stores the rows beside it.
        /// </summary>
        [Fact]
        public void 一部だけ見える行を行見出しで選んで削除し登録する()
        {
            Control panel = 表示("tsm部門弥生連携専用");
            DataGridView dgv = Ui.Get<DataGridView>(panel, "dgv部門弥生連携");
            int row = -1, current = -1;
            int[] selected = null;
            string name = null;
            編集して登録(panel, p =>
            {
                DataTable table = (DataTable)dgv.DataSource;
                for (int i = 0; i < 20; i++)
                {
                    table.Rows.Add("B" + i);
                }
                dgv.Focus();
                dgv.CurrentCell = dgv.Rows[0].Cells["部門"];
                // First drawn row plus the count of fully drawn rows gives the index of the row
                // just below them; for example, first row 0 and 10 full rows give row 10. The next
                // line asserts that exactly one row is partly drawn, so this index is that row.
                row = Ui.FirstDrawnRow(dgv) + dgv.DisplayedRowCount(false);
                Assert.Equal(dgv.DisplayedRowCount(false) + 1, dgv.DisplayedRowCount(true));
                name = dgv.Rows[row].Cells["部門"].Value.ToString();
                Ui.ClickRowHeader(dgv, row);
                // Captured before the deletion: the clicked row must become current and be the
                // only selected row.
                current = dgv.CurrentCellAddress.Y;
                selected = dgv.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index).ToArray();
                Ui.Click(p, "btn削除");
            });
            Assert.Equal(row, current);
            Assert.Equal(new[] { row }, selected);
            string stored = 保存内容("mbumonyayoirenkei.ssv");
            Assert.DoesNotContain("\"" + name + "\",", stored);
            // Twenty B rows less the deleted one leave 19 stored.
            Assert.Equal(19, stored.Split('\n').Count(l => l.StartsWith("\"B")));
        }

        /// <summary>振替仕訳定型設定: after a visit to the new row, 選択行の上に挿入 goes above the row picked by its header.</summary>
        [Fact]
        public void 新しい行の後に行見出しで選んだ行の上に挿入する()
        {
            Control panel = 表示("tsm振替仕訳定型設定");
            DataGridView dgv = Ui.Get<DataGridView>(panel, "dgv振替仕訳");
            string second = null;
            new Ui().Run(() =>
            {
                Ui.Click(panel, "btn編集");
                // The name in row 1 before the insertion, expected one row lower afterwards.
                second = Convert.ToString(dgv.Rows[1].Cells["名称"].Value);
                dgv.Focus();
                // The new row is visited first, and the header click on row 1 follows.
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["名称"];
                Ui.ClickRowHeader(dgv, 1);
                Ui.Get<Button>(panel, "btn挿入").Focus();
                Ui.Click(panel, "btn挿入");
            });
            // The inserted row is blank and takes index 1.
            Assert.Equal("", Convert.ToString(dgv.Rows[1].Cells["名称"].Value));
            Assert.Equal(second, dgv.Rows[2].Cells["名称"].Value);
        }

        /// <summary>消費税率: a new rate row whose start date is picked in the calendar cell is stored.</summary>
        [Fact]
        public void 消費税率の適用開始年月日をカレンダーで入力して登録する()
        {
            Control panel = 表示("tsm消費税率");
            編集して登録(panel, p =>
            {
                DataGridView dgv = Ui.Get<DataGridView>(p, "dgv消費税率");
                // The date cell's editing control is a DateTimePicker, and its value is set
                // directly.
                dgv.CurrentCell = dgv.Rows[dgv.NewRowIndex].Cells["適用開始年月日"];
                dgv.BeginEdit(true);
                ((DateTimePicker)dgv.EditingControl).Value = new DateTime(2031, 4, 1);
                int row = dgv.CurrentCell.RowIndex;
                // Moving to the rate cell commits the date, and moving back to the date cell
                // commits the typed rate 12 before 登録.
                dgv.CurrentCell = dgv.Rows[row].Cells["消費税率"];
                dgv.BeginEdit(true);
                dgv.EditingControl.Text = "12";
                dgv.CurrentCell = dgv.Rows[row].Cells["適用開始年月日"];
            });
            Assert.Contains("\"2031/04/01\",\"12\"", 保存内容("mshouhizei.ssv"));
        }
    }
}
