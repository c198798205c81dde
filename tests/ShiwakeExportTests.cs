/*
 * Drives the journal-export screen end to end and then checks the file it writes. It seeds one
 * customer with two dated amounts and opens the export panel from the main menu. It picks a
 * grouping and a month, searches, and exports to a temporary CSV. The main form is closed before
 * the file is read back as Shift_JIS and its fields are checked.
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
    public class ShiwakeExportTests
    {
        /// <summary>
        /// 仕訳エクスポート: a company customer's receipt becomes a journal line whose credit side is
        /// the 入金処理設定 of its 業態 (売掛金, the customer's unique name as sub-account).
        /// </summary>
        [Fact]
        public void 入金実績の仕訳をエクスポートする()
        {
            // Dates are built from TestOffice.Year, so the seeded entries and the month filter
            // agree with the test office's year.
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000", year + "0312", "3000" });
            FormMain main = MainScreen.Start();
            // A GUID file name keeps runs from overwriting each other's export.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm仕訳エクスポート").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                Assert.Equal("ctlExpShiwake", panel.GetType().Name);
                new Ui().Message(DialogResult.OK).File(file).Run(() =>
                {
                    Ui.Get<ComboBox>(panel, "cmb仕訳別").SelectedValue = "0";
                    // Month 3 matches the seeded dates ending 0310 and 0312.
                    Ui.Get<ComboBox>(panel, "cmb対象月").SelectedItem = "3";
                    Ui.Click(panel, "ctl検索");
                    Ui.Click(panel, "btnエクスポート");
                });
            }
            finally
            {
                MainScreen.Close(main);
            }
            // Single fails the test unless exactly one line was written, so one receipt must give
            // exactly one journal line. Quotes are trimmed after the line is split on commas.
            string[] fields = File.ReadAllLines(file, Encoding.GetEncoding("Shift_JIS")).Single().Split(',').Select(f => f.Trim('"')).ToArray();
            Assert.Equal("2000", fields[0]);
            Assert.Equal(year + "0312", fields[3]);
            Assert.Equal("3000", fields[8]);
            Assert.Equal(new[] { "売掛金", "ｻﾄｳ" }, fields.Skip(10).Take(2));
            Assert.Equal("3000", fields[14]);
        }
    }
}
