/*
 * Drives the 入金情報 dialog from the main customer list. Each test seeds a fresh office with one
 * customer, starts the main screen, makes the first list row current and clicks btn入金情報, then
 * works FormNyukin from the handler registered with On. Values read inside the handler are kept in
 * locals and asserted only after the main screen is closed in finally, so a failing assertion
 * never leaves the window open.
 */
using System;
using System.Windows.Forms;
using nyukinkanri;
using Xunit;

namespace Tests
{
    public class FormNyukinTests
    {
        /// <summary>入金情報 shows the chosen customer's schedule, receipts and totals.</summary>
        [Fact]
        public void 入金情報で予定と実績と未納額を表示する()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            // Unique name, number, name and kana, then two date and amount pairs in March of the
            // test year; the assertions below expect them as 5000 scheduled and 3000 received.
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000", year + "0312", "3000" });
            FormMain main = MainScreen.Start();
            string 予定 = null, 実績 = null, 未納 = null, 過誤納 = null;
            try
            {
                new Ui().On<FormNyukin>(f =>
                {
                    予定 = Ui.Get<TextBox>(f, "txb合計入金予定金額").Text;
                    実績 = Ui.Get<TextBox>(f, "txb合計入金実績金額").Text;
                    未納 = Ui.Get<TextBox>(f, "txb合計未納額").Text;
                    過誤納 = Ui.Get<TextBox>(f, "txb合計過誤納額").Text;
                    Ui.Click(f, "btn閉じる");
                }).Run(() =>
                {
                    DataGridView list = Ui.Get<DataGridView>(main, "dgv顧客リスト");
                    list.CurrentCell = list["管理番号", 0];
                    Ui.Click(main, "btn入金情報");
                });
            }
            finally
            {
                MainScreen.Close(main);
            }
            Assert.Equal("5,000", 予定);
            Assert.Equal("3,000", 実績);
            // 未納 is 5000 − 3000 = 2000, and nothing was paid beyond the schedule, so 過誤納 shows 0.
            Assert.Equal("2,000", 未納);
            Assert.Equal("0", 過誤納);
        }

        /// <summary>
        /// 入金情報: while a month is being edited, a tab move answered with キャンセル stays on that
        /// month, so 登録 stores the edit in it.
        /// </summary>
        [Fact]
        public void 編集中のタブ移動を取り消すと同じ月のままになる()
        {
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", TestOffice.Year + "1210", "5000" });
            FormMain main = MainScreen.Start();
            int before = -1, after = -1;
            try
            {
                new Ui().On<FormNyukin>(f =>
                {
                    TabControl tabs = Ui.Get<TabControl>(f, "tbc入金情報");
                    before = tabs.SelectedIndex;
                    Ui.Click(f, "btn編集");
                    // Moves to the next month tab; the modulo wraps index 11, the last of twelve,
                    // back to 0.
                    tabs.SelectedIndex = (before + 1) % 12;
                    after = tabs.SelectedIndex;
                    Ui.Click(f, "btnキャンセル");
                    Ui.Click(f, "btn閉じる");
                }).Message(DialogResult.Cancel).Run(() =>
                {
                    DataGridView list = Ui.Get<DataGridView>(main, "dgv顧客リスト");
                    list.CurrentCell = list["管理番号", 0];
                    Ui.Click(main, "btn入金情報");
                });
            }
            finally
            {
                MainScreen.Close(main);
            }
            Assert.Equal(before, after);
        }
    }
}
