/*
 * Checks the list panels opened from the 入金 menu against three customers: one underpaid, one
 * overpaid and one with no data. 表示 clicks a menu item and returns the panel it places in the main
 * window's container. 行 flattens a grid into space-joined strings of the chosen columns, and
 * エクスポート writes a panel's export to a temporary file and reads it back. Each test gets its own
 * office and window, built in the constructor and closed in Dispose.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using nyukinkanri;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The 入金 menu's lists, on customers with schedules and receipts: サトウ was to pay 5,000 on
    /// 10 March and paid 3,000 on 12 March, カトウ was to pay 8,000 on 15 June and paid 9,000 on
    /// 10 June, アオキ has nothing.
    /// </summary>
    public class NyukinListTests : IDisposable
    {
        /// <summary>
        /// Static, so the rows written in the constructor and the search ranges in the tests use
        /// the same year string.
        /// </summary>
        private static readonly string year = TestOffice.Year.ToString();
        private readonly FormMain main;

        public NyukinListTests()
        {
            TestOffice.Open();
            TestOffice.Customers(
                new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000", year + "0312", "3000" },
                new[] { "ｶﾄｳ", "002", "加藤", "カトウ", year + "0615", "8000", year + "0610", "9000" },
                new[] { "ｱｵｷ", "003", "青木", "アオキ" });
            main = MainScreen.Start();
        }

        public void Dispose()
        {
            MainScreen.Close(main);
        }

        /// <summary>
        /// The panel shown by a menu item sits at index 0 of the container, so that control is the
        /// one returned.
        /// </summary>
        private Control 表示(string menu)
        {
            new Ui().Run(() => MainScreen.Menu(main, menu).PerformClick());
            return Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
        }

        /// <summary>
        /// Skips the grid's new row; Convert.ToString turns null cells into empty text, so a row of
        /// nulls still yields a string.
        /// </summary>
        private static string[] 行(Control panel, string grid, params string[] columns)
        {
            return Ui.Get<DataGridView>(panel, grid).Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                .Select(r => string.Join(" ", columns.Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        /// <summary>エクスポート without a heading line; returns the lines of the CSV written.</summary>
        private static string[] エクスポート(Control panel)
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            // Answering No to the heading prompt means every line of the file is a data row, so
            // line counts equal row counts.
            new Ui().Message(DialogResult.No).File(file).Run(() => Ui.Click(panel, "btnエクスポート"));
            return File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS"));
        }

        [Fact]
        public void 入金予定リストを表示してエクスポートする()
        {
            Control panel = 表示("tsm入金予定リスト");
            Assert.Equal("ctlExpNyukinYotei", panel.GetType().Name);
            new Ui().Run(() =>
            {
                // The check box turns on the scheduled-date filter, and the range from the first
                // day of month 3 to the last day of month 6 takes in both scheduled customers.
                Ui.Get<CheckBox>(panel, "ckb検索入金予定日").Checked = true;
                Ui.Get<DateTimePicker>(panel, "dtp入金予定日FROM").Value = new DateTime(TestOffice.Year, 3, 1);
                Ui.Get<DateTimePicker>(panel, "dtp入金予定日TO").Value = new DateTime(TestOffice.Year, 6, 30);
                Ui.Click(panel, "btn検索");
            });
            // The customer without schedules is absent, and the two rows come in the order of
            // their scheduled dates.
            Assert.Equal(new[] { "サトウ 5000", "カトウ 8000" }, 行(panel, "dgv入金予定リスト", "顧客表示名カナ", "入金予定金額"));
            string[] csv = エクスポート(panel);
            Assert.Equal(2, csv.Length);
            Assert.Contains("\"サトウ\"", csv[0]);
            Assert.Contains("\"5000\"", csv[0]);
        }

        [Fact]
        public void 未納リストに未納額を表示してエクスポートする()
        {
            Control panel = 表示("tsm未納_検索");
            Assert.Equal("ctlExpMinou", panel.GetType().Name);
            new Ui().Run(() => Ui.Click(panel, "btn検索"));
            // Only the underpaid customer is listed: 5000 scheduled less 3000 paid leaves 2000
            // owed, while the overpaid customer owes nothing.
            Assert.Equal(new[] { "サトウ 5000 2000" }, 行(panel, "dgv未納リスト", "顧客表示名カナ", "入金予定金額", "未納額"));
            string[] csv = エクスポート(panel);
            Assert.Single(csv);
            Assert.Contains("\"2000\"", csv[0]);
        }

        [Fact]
        public void 過誤納リストに過誤納額を表示する()
        {
            Control panel = 表示("tsm過誤納_検索");
            Assert.Equal("ctlExpKagonou", panel.GetType().Name);
            new Ui().Run(() => Ui.Click(panel, "btn検索"));
            // 9000 paid against 8000 scheduled leaves 1000 paid too much; the underpaid customer
            // does not appear.
            Assert.Equal(new[] { "カトウ 1000" }, 行(panel, "dgv過誤納リスト", "顧客表示名カナ", "過誤納額"));
        }

        [Fact]
        public void 日報にその期間の入金を表示する()
        {
            Control panel = 表示("tsm日報_検索");
            Assert.Equal("ctlExpNippou", panel.GetType().Name);
            new Ui().Run(() =>
            {
                // This picker takes its range through Text2 as yyyyMMdd text. The month-3 range
                // holds only the 3000 receipt, because the other receipt falls in month 6.
                Ui.Get<ctlDateTimePicker2.ctlDateTimePicker2>(panel, "dtp入金日From").Text2 = year + "0301";
                Ui.Get<ctlDateTimePicker2.ctlDateTimePicker2>(panel, "dtp入金日To").Text2 = year + "0331";
                Ui.Click(panel, "btn検索");
            });
            Assert.Equal(new[] { "サトウ 3000" }, 行(panel, "dgv日報", "顧客表示名カナ", "入金額"));
        }

        [Fact]
        public void 月報にその月の入金を表示する()
        {
            Control panel = 表示("tsm月報");
            Assert.Equal("ctlExpGeppou", panel.GetType().Name);
            new Ui().Run(() =>
            {
                // Setting both From and To to month 6 selects only the month of the 9000 receipt.
                Ui.Get<ComboBox>(panel, "cmb入金月From").SelectedItem = "6";
                Ui.Get<ComboBox>(panel, "cmb入金月To").SelectedItem = "6";
                Ui.Click(panel, "btn検索");
            });
            Assert.Equal(new[] { "カトウ 9000" }, 行(panel, "dgv月報", "顧客表示名カナ", "入金額"));
        }

        /// <summary>The lists' メール and 印刷 items hand over to the mail and label panels in their modes.</summary>
        [Theory]
        [InlineData("tsm未納_メール", "ctlMailSoushin", "rbt督促メール")]
        [InlineData("tsm日報_メール", "ctlMailSoushin", "rbt入金確認メール")]
        [InlineData("tsm過誤納_メール", "ctlMailSoushin", "rbt過誤納メール")]
        [InlineData("tsm未納_印刷", "ctlAtenaInsatsu", "rbt督促ラベル")]
        public void メールと印刷を各モードで表示する(string menu, string panelType, string mode)
        {
            // Each menu item must bring up the named panel with the given mode's radio button
            // already checked.
            Control panel = 表示(menu);
            Assert.Equal(panelType, panel.GetType().Name);
            Assert.True(Ui.Get<RadioButton>(panel, mode).Checked);
        }
    }
}
