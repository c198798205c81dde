using System;
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Xunit;

namespace Tests
{
    /// <summary>The customer list of the main window: kana buttons, display order and the due-date filter.</summary>
    public class CustomerListTests : IDisposable
    {
        private FormMain main;
        private DataGridView list;
        private static readonly string year = TestOffice.Year.ToString();

        public CustomerListTests()
        {
            TestOffice.Open();
            TestOffice.Customers(
                new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000" },
                new[] { "ｱｵｷ", "003", "青木", "アオキ" },
                new[] { "ｶﾄｳ", "002", "加藤", "カトウ", year + "0615", "8000" });
            main = MainScreen.Start();
            list = Ui.Get<DataGridView>(main, "dgv顧客リスト");
        }

        public void Dispose()
        {
            MainScreen.Close(main);
        }

        private string[] 表示中(string column)
        {
            return list.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        private void 表示順(string order)
        {
            new Ui().Run(() => Ui.Get<ComboBox>(main, "cmb顧客表示順").SelectedItem = order);
        }

        [Fact]
        public void かなボタンでその行の顧客に移る()
        {
            表示順("顧客名（カナ）順");
            new Ui().Run(() => Ui.Click(main, "btnか"));
            Assert.Equal("カトウ", list.CurrentRow.Cells["顧客表示名カナ"].Value);
            Assert.Equal("加藤", Ui.Get<TextBox>(main, "txb顧客名").Text);

            new Ui().Run(() => Ui.Click(main, "btn先頭を表示"));
            Assert.Equal("アオキ", list.CurrentRow.Cells["顧客表示名カナ"].Value);
        }

        [Fact]
        public void 表示順を管理番号順にする()
        {
            表示順("顧客名（カナ）順");
            Assert.Equal(new[] { "アオキ", "カトウ", "サトウ" }, 表示中("顧客表示名カナ"));
            表示順("管理番号順");
            Assert.Equal(new[] { "001", "002", "003" }, 表示中("管理番号"));
        }

        [Fact]
        public void 入金予定日の範囲にある顧客だけを表示する()
        {
            new Ui().Run(() =>
            {
                Ui.Get<DateTimePicker>(main, "dtp検索入金予定年月日開始").Value = new DateTime(TestOffice.Year, 6, 1);
                Ui.Get<DateTimePicker>(main, "dtp検索入金予定年月日終了").Value = new DateTime(TestOffice.Year, 6, 30);
                Ui.Get<CheckBox>(main, "ckb検索入金予定日").Checked = true;
            });
            Assert.Equal(new[] { "カトウ" }, 表示中("顧客表示名カナ"));
            Assert.Equal("加藤", Ui.Get<TextBox>(main, "txb顧客名").Text);

            new Ui().Run(() => Ui.Get<CheckBox>(main, "ckb検索入金予定日").Checked = false);
            Assert.Equal(3, 表示中("顧客表示名カナ").Length);
        }

        /// <summary>A click on a customer's row header makes it current and fills the detail pane with it, as a click on its cells does.</summary>
        [Fact]
        public void 行見出しをクリックした顧客を詳細に表示する()
        {
            表示順("管理番号順");
            new Ui().Run(() => Ui.ClickRowHeader(list, 2));
            Assert.Equal(2, list.CurrentCellAddress.Y);
            Assert.Equal("青木", Ui.Get<TextBox>(main, "txb顧客名").Text);
        }

        /// <summary>
        /// A range with no customer empties the list and the detail pane and turns the per-customer
        /// buttons off; unticked, the first customer is current, and End goes to the last shown column.
        /// </summary>
        [Fact]
        public void 範囲に顧客がなければ詳細を空にしEndは表示している最後の列に移る()
        {
            new Ui().Run(() =>
            {
                list.CurrentCell = list.Rows[0].Cells["管理番号"];
                Ui.Get<DateTimePicker>(main, "dtp検索入金予定年月日開始").Value = new DateTime(TestOffice.Year, 9, 1);
                Ui.Get<DateTimePicker>(main, "dtp検索入金予定年月日終了").Value = new DateTime(TestOffice.Year, 9, 30);
                Ui.Get<CheckBox>(main, "ckb検索入金予定日").Checked = true;
            });
            Assert.Empty(表示中("管理番号"));
            Assert.Null(list.CurrentRow);
            Assert.Equal("", Ui.Get<TextBox>(main, "txb顧客名").Text);
            Assert.False(Ui.Get<Button>(main, "btn入金情報").Enabled || Ui.Get<Button>(main, "btn編集").Enabled || Ui.Get<Button>(main, "btn削除").Enabled);

            int first = -1;
            new Ui().Run(() =>
            {
                Ui.Get<CheckBox>(main, "ckb検索入金予定日").Checked = false;
                first = list.CurrentCellAddress.Y;
                Ui.ClickCell(list, list.Columns["顧客表示名"].Index, 0);
                Ui.PressKey(list, Keys.End);
            });
            Assert.Equal(0, first);
            Assert.Equal(0, list.CurrentCellAddress.Y);
            Assert.Equal(list.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Max(c => c.DisplayIndex), list.Columns[list.CurrentCellAddress.X].DisplayIndex);
        }

        /// <summary>
        /// A list longer than the grid, filtered, wheeled and unticked: the next wheel notch scrolls on from the
        /// row drawn at the top.
        /// </summary>
        [Fact]
        public void 絞り込みを外した後のホイールは上に表示している行から動く()
        {
            MainScreen.Close(main);
            TestOffice.Customers(Enumerable.Range(1, 60).Select(i => new[] { "ｺｷｬｸ" + i, i.ToString("000"), "顧客" + i, "コキャク", year + (i % 3 == 1 ? "0310" : "0610"), "1000" }).ToArray());
            main = MainScreen.Start();
            list = Ui.Get<DataGridView>(main, "dgv顧客リスト");
            int before = -1, after = -1;
            new Ui().Run(() =>
            {
                Ui.Get<DateTimePicker>(main, "dtp検索入金予定年月日開始").Value = new DateTime(TestOffice.Year, 3, 1);
                Ui.Get<DateTimePicker>(main, "dtp検索入金予定年月日終了").Value = new DateTime(TestOffice.Year, 3, 31);
                Ui.Get<CheckBox>(main, "ckb検索入金予定日").Checked = true;
                Ui.ClickCell(list, list.Columns["顧客表示名"].Index, Ui.FirstDrawnRow(list));
                Ui.Wheel(list, -120);
                Ui.FirstDrawnRow(list);
                Ui.Get<CheckBox>(main, "ckb検索入金予定日").Checked = false;
                before = Ui.FirstDrawnRow(list);
                Ui.Wheel(list, -120);
                after = Ui.FirstDrawnRow(list);
            });
            Assert.NotEqual(0, before);
            Assert.Equal(before + SystemInformation.MouseWheelScrollLines, after);
        }
    }
}
