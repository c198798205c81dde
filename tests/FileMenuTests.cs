/*
 * Checks the File menu's 繰越処理, the office name and processing year dialogs, and the exit item, on
 * an office with two customers. xUnit creates a new instance for each test. The constructor writes
 * the office and its customers before starting the main window, and Dispose closes that window
 * after each test. Menu items are clicked through MainScreen.Menu, dialogs are answered through
 * Ui, and results are read back with the parsers.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    /// <summary>The File menu: 繰越処理 and the office's details.</summary>
    public class FileMenuTests : IDisposable
    {
        /// <summary>
        /// Dates are built by appending MMDD to this year, so "0310" gives March 10 of
        /// TestOffice.Year.
        /// </summary>
        private static readonly int year = TestOffice.Year;
        private readonly FormMain main;

        public FileMenuTests()
        {
            TestOffice.Open();
            TestOffice.Customers(
                new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000", year + "0312", "3000" },
                new[] { "ｶﾄｳ", "002", "加藤", "カトウ", year + "0615", "8000", year + "0610", "9000" });
            main = MainScreen.Start();
        }

        public void Dispose()
        {
            MainScreen.Close(main);
        }

        /// <summary>
        /// 繰越処理: the year's unpaid and overpaid amounts become the customers' carry-over, the
        /// months move to the next year and the processing period moves on a year.
        /// </summary>
        [Fact]
        public void 繰越処理で未納額と過誤納額を翌年に繰り越す()
        {
            new Ui().Run(() => MainScreen.Menu(main, "tsm繰越処理").PerformClick());
            // The menu click places the 繰越 panel in pnl機能コンテナ, and its first child is the panel in
            // front.
            Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
            Assert.Equal("ctlKurikoshi", panel.GetType().Name);
            // Two OK answers are queued, one for each message box shown during the run.
            new Ui().Message(DialogResult.OK).Message(DialogResult.OK).Run(() => Ui.Click(panel, "btn繰越"));

            DataRow[] customers = KokyakuParser.顧客読込().Rows.Cast<DataRow>().OrderBy(r => r["管理番号"]).ToArray();
            // Rows are ordered by 管理番号, so 佐藤 (001) comes first: 5000 against 3000 paid leaves
            // 2000 unpaid, while 加藤 paid 9000 against 8000 and carries 1000 overpaid.
            Assert.Equal(new[] { "2000", "0" }, new[] { customers[0]["前年未納金額"], customers[0]["前年過誤納金額"] });
            Assert.Equal(new[] { "0", "1000" }, new[] { customers[1]["前年未納金額"], customers[1]["前年過誤納金額"] });
            DataTable months = (DataTable)customers[0]["月別入金情報"];
            // Row 2 is March; after the carry-over it holds next year's month with its amounts
            // cleared.
            Assert.Equal((year + 1) + "03", months.Rows[2]["処理年月"]);
            Assert.Equal("", months.Rows[2]["入金額１"]);
            DtSagyouYukouKikan period = SagyouYukouKikanParser.作業有効期間読込();
            Assert.Equal((year + 1) + "01", period.Rows[0]["処理開始年月"]);
            Assert.Equal((year + 1) + "12", period.Rows[0]["処理終了年月"]);
            Assert.Equal(DtSagyouYukouKikan.CONST_繰越フラグ_実行済, period.Rows[0]["繰越フラグ"]);
        }

        [Fact]
        public void 事業所名を変更して保存し空やフォルダに使えない名前は登録しない()
        {
            // Starts true so the assertion fails if the dialog handler never runs.
            bool emptyAllowed = true;
            string slashError = null;
            // The handlers are chained in the order the dialogs appear: edit the name, answer the
            // message box with OK, then close the dialog.
            new Ui()
                .On<FormJigyosho>(f =>
                {
                    Ui.Click(f, "btn編集");
                    // A name of spaces only must leave 登録 disabled.
                    Ui.Get<TextBox>(f, "txb事業所名").Text = "  ";
                    emptyAllowed = Ui.Get<Button>(f, "btn登録").Enabled;
                    // A slash cannot appear in a folder name, so this 登録 is refused with an error
                    // on the box.
                    Ui.Get<TextBox>(f, "txb事業所名").Text = "本店/支店";
                    Ui.Click(f, "btn登録");
                    slashError = Ui.Get<ErrorProvider>(f, "errorProvider1").GetError(Ui.Get<TextBox>(f, "txb事業所名"));
                    Ui.Get<TextBox>(f, "txb事業所名").Text = "新しい事業所";
                    Ui.Click(f, "btn登録");
                })
                .Message(DialogResult.OK)
                .On<FormJigyosho>(f => Ui.Click(f, "btn閉じる"))
                .Run(() => MainScreen.Menu(main, "tsm基本情報事業所").PerformClick());
            Assert.False(emptyAllowed);
            Assert.NotEqual("", slashError);
            Assert.Equal("新しい事業所", JigyoshoParser.事業所読込().Rows[0]["事業所名"]);
        }

        /// <summary>
        /// 処理年: the processing period starts from the chosen month (not after the month of the
        /// earliest payment, March here) and ends in December of that year.
        /// </summary>
        [Fact]
        public void 処理年の開始月を変えて登録する()
        {
            new Ui()
                .On<FormShoriNengetsu>(f =>
                {
                    Ui.Click(f, "btn編集");
                    // March is chosen as the start month; only the year and month of the stored
                    // period are checked.
                    Ui.Get<DateTimePicker>(f, "dtp開始月").Value = new DateTime(year, 3, 1);
                    Ui.Click(f, "btn登録");
                })
                .Message(DialogResult.OK)
                .On<FormShoriNengetsu>(f => Ui.Click(f, "btn閉じる"))
                .Run(() => MainScreen.Menu(main, "tsm基本情報処理年").PerformClick());
            DtSagyouYukouKikan period = SagyouYukouKikanParser.作業有効期間読込();
            Assert.Equal(year + "03", period.Rows[0]["処理開始年月"]);
            Assert.Equal(year + "12", period.Rows[0]["処理終了年月"]);
        }

        [Fact]
        public void プログラム終了でメインウィンドウを閉じる()
        {
            new Ui().Run(() => MainScreen.Menu(main, "tsmプログラム終了").PerformClick());
            Assert.False(main.Visible);
        }
    }
}
