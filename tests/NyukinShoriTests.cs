using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    public class NyukinShoriTests
    {
        /// <summary>入金処理: a receipt entered on the customer's row is registered into the customer's month.</summary>
        [Fact]
        public void 入金を登録すると顧客の入金実績になる()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000" });
            FormMain main = MainScreen.Start();
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm入金処理").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                Assert.Equal("ctlNyukinShori", panel.GetType().Name);
                new Ui().Run(() =>
                {
                    Ui.Click(panel, "btn検索");
                    DataGridView grid = Ui.Get<DataGridView>(panel, "dgv入金口座");
                    DataRow row = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => r["ユニーク名称"].ToString() == "ｻﾄｳ");
                    Assert.Equal("5,000", row["未納金合計"]);
                    row[" "] = true;
                    row["入金実績日"] = year + "/03/20";
                    Ui.Click(panel, "btn登録");
                });
            }
            finally
            {
                MainScreen.Close(main);
            }
            DataRow march = ((DtKokyakuTsukiNyukin)KokyakuParser.顧客読込().Rows[0]["月別入金情報"]).Rows[2];
            Assert.Equal(year + "03", march["処理年月"]);
            Assert.Equal(year + "0320", march["入金年月日１"]);
            Assert.Equal("5000", march["入金額１"]);
        }

        /// <summary>
        /// 入金処理: only the ticked rows are registered, and a ticked row whose amount typed into the
        /// grid is not a number or has too many digits is refused with nothing registered. A click on
        /// a ticked box undone with Escape leaves the box as it is stored, so the next click unticks
        /// it at once.
        /// </summary>
        [Fact]
        public void チェックした行だけを登録し金額の誤りは断る()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000" },
                new[] { "ｽｽﾞｷ", "002", "鈴木", "スズキ", year + "0310", "36000" },
                new[] { "ﾀﾅｶ", "003", "田中", "タナカ", year + "0310", "96000" });
            FormMain main = MainScreen.Start();
            Ui refused = new Ui();
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm入金処理").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgv入金口座");
                Action<string> 金額を入力 = text =>
                {
                    DataGridViewRow sato = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ユニーク名称"].Value.ToString() == "ｻﾄｳ");
                    sato.Cells[" "].Value = true;
                    sato.Cells["入金実績日"].Value = year + "/03/20";
                    grid.CurrentCell = sato.Cells["未納金合計"];
                    grid.BeginEdit(true);
                    grid.EditingControl.Text = text;
                    grid.EndEdit();
                };
                refused.Run(() =>
                {
                    Ui.Click(panel, "btn検索");
                    金額を入力("12a");
                    Ui.Click(panel, "btn登録");
                    金額を入力("12,345,678,901");
                    Ui.Click(panel, "btn登録");
                });
                Assert.Equal(string.Empty, 入金額(KokyakuParser.顧客読込(), "ｻﾄｳ"));
                new Ui().Run(() =>
                {
                    金額を入力("3000");
                    DataGridViewRow tanaka = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ユニーク名称"].Value.ToString() == "ﾀﾅｶ");
                    tanaka.Cells[" "].Value = true;
                    tanaka.Cells["入金実績日"].Value = year + "/03/20";
                    grid.Focus();
                    Ui.ClickCell(grid, tanaka.Cells[" "].ColumnIndex, tanaka.Index);
                    Ui.PressKey(grid, Keys.Escape);
                    Ui.ClickCell(grid, tanaka.Cells[" "].ColumnIndex, tanaka.Index);
                    Ui.Get<Button>(panel, "btn登録").Focus();
                    Ui.Click(panel, "btn登録");
                });
            }
            finally
            {
                MainScreen.Close(main);
            }
            Assert.Equal(new[] { "登録行に入力エラーが存在します。\n修正してください。", "登録行に入力エラーが存在します。\n修正してください。" }, refused.Messages);
            DtKokyaku saved = KokyakuParser.顧客読込();
            Assert.Equal(new[] { "3000", "", "" }, new[] { "ｻﾄｳ", "ｽｽﾞｷ", "ﾀﾅｶ" }.Select(name => 入金額(saved, name)));
        }

        /// <summary>
        /// 入金処理: with the 入金日 picker in another year than the period, the listed rows are
        /// marked and 登録 refuses them as input errors.
        /// </summary>
        [Fact]
        public void 期間外の入金日の行に印を付けて登録を断る()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000" });
            FormMain main = MainScreen.Start();
            Ui refused = new Ui();
            string errorText;
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm入金処理").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgv入金口座");
                new Ui().Run(() =>
                {
                    Ui.Get<DateTimePicker>(panel, "dtp入金日").Value = new DateTime(TestOffice.Year + 1, 3, 20);
                    Ui.Click(panel, "btn検索");
                });
                refused.Run(() =>
                {
                    // The grid is drawn as the person sees it before the row is ticked.
                    grid.Refresh();
                    grid.Rows[0].Cells[" "].Value = true;
                    Ui.Click(panel, "btn登録");
                });
                errorText = grid.Rows[0].Cells["入金実績日"].ErrorText;
            }
            finally
            {
                MainScreen.Close(main);
            }
            Assert.NotEqual("", errorText);
            Assert.Equal(new[] { "登録行に入力エラーが存在します。\n修正してください。" }, refused.Messages);
            Assert.Equal(string.Empty, 入金額(KokyakuParser.顧客読込(), "ｻﾄｳ"));
        }

        /// <summary>
        /// 入金処理 with more rows than fit: after the grid was scrolled to the end, 開始 draws the
        /// rows from the first and the scroll bar stands there too; a click on the tick box of the
        /// partly drawn bottom row (which scrolls it into view) draws no tick on another row, and
        /// ﾁｪｯｸ行を登録 stores exactly the rows drawn ticked.
        /// </summary>
        [Fact]
        public void 一部だけ見える行のチェックは他の行に描かず描いたとおりに登録する()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(Enumerable.Range(1, 20).Select(i => new[] { "ｺｷｬｸ" + i, i.ToString("000"), "顧客" + i, "コキャク", year + "0310", "1000" }).ToArray());
            FormMain main = MainScreen.Start();
            string[] drawn = null;
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm入金処理").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgv入金口座");
                ScrollBar bar = grid.Controls.OfType<VScrollBar>().Single();
                new Ui().Run(() =>
                {
                    Ui.Get<DateTimePicker>(panel, "dtp入金日").Value = new DateTime(TestOffice.Year, 3, 20);
                    Ui.Click(panel, "btn検索");
                    grid.Focus();
                    Ui.PressKey(grid, Keys.Control | Keys.End);
                    Ui.Click(panel, "btn検索");
                    Assert.NotEqual(0, grid.GetRowDisplayRectangle(0, false).Height);
                    Assert.Equal(0, bar.Value);
                    grid.Rows[1].Cells[" "].Value = true;
                    Ui.ClickCell(grid, grid.Columns[" "].Index, grid.DisplayedRowCount(false));
                    // A tick box is drawn with its edited value once a click has changed it, else with its value.
                    drawn = grid.Rows.Cast<DataGridViewRow>().Where(r =>
                    {
                        IDataGridViewEditingCell tick = (IDataGridViewEditingCell)r.Cells[" "];
                        return true.Equals(tick.EditingCellValueChanged ? tick.EditingCellFormattedValue : r.Cells[" "].Value);
                    }).Select(r => r.Cells["ユニーク名称"].Value.ToString()).ToArray();
                    Ui.Get<Button>(panel, "btn登録").Focus();
                    Ui.Click(panel, "btn登録");
                });
            }
            finally
            {
                MainScreen.Close(main);
            }
            DtKokyaku saved = KokyakuParser.顧客読込();
            Assert.Contains("ｺｷｬｸ2", drawn);
            Assert.Equal(drawn, saved.Rows.Cast<DataRow>().Select(r => r["ユニーク名称"].ToString()).Where(name => 入金額(saved, name) != ""));
        }

        private static string 入金額(DtKokyaku customers, string name)
        {
            DataRow customer = customers.Rows.Cast<DataRow>().Single(r => r["ユニーク名称"].ToString() == name);
            return ((DtKokyakuTsukiNyukin)customer["月別入金情報"]).Rows[2]["入金額１"].ToString();
        }
    }
}
