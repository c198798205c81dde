/*
 * Follows the label features from the main screen to the printed page. The first test selects both
 * customers in 宛名印刷, creates a template in the template editor, previews and prints the built-in
 * 宛名ラベル, and checks the printed PDF's layout by parsing pdftotext's -bbox output. The second saves
 * monthly schedules, a payment and a carry-over through KokyakuParser, then checks which months
 * and amounts the 督促 list shows and how a row header click selects a row. Dialog values are kept
 * in locals and asserted after the main screen is closed in finally.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    public class LabelTests
    {
        /// <summary>
        /// 宛名印刷: the chosen customers go to the label template dialog, a template is made there
        /// with the template editor, and the address labels of the built-in template are previewed,
        /// then printed.
        /// </summary>
        [Fact]
        public void 宛名ラベルの定型文を作成してラベルを表示する()
        {
            TestOffice.Open();
            // The printer's stand-in (scripts/printer.sh) writes each job as a PDF there.
            string printed = Environment.GetEnvironmentVariable("PRINT_OUT") ?? "/var/spool/cups-pdf/out";
            // PDFs already present are counted so that only this test's job is awaited.
            int before = System.IO.Directory.GetFiles(printed, "*.pdf").Length;
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ" }, new[] { "ｶﾄｳ", "002", "加藤", "カトウ" });
            FormMain main = MainScreen.Start();
            string[] templates = null;
            int labelCustomers = -1, previewPages = 0;
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm宛名印刷").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                Assert.Equal("ctlAtenaInsatsu", panel.GetType().Name);
                new Ui()
                    .On<FormLabel.FormSelectLabelTemplate>(f =>
                    {
                        Ui.Click(f, "btn新規");
                        // Single finds the editor btn新規 opened and fails if none or several are
                        // open.
                        FormLabel.FormEditLabelTemplate edit = Application.OpenForms.OfType<FormLabel.FormEditLabelTemplate>().Single();
                        Ui.Get<TextBox>(edit, "txb件名").Text = "お知らせラベル";
                        Ui.Get<RichTextBox>(edit, "rtb本文").Text = "年会費のお知らせ";
                        Ui.Click(edit, "btn登録");
                        DataGridView grid = Ui.Get<DataGridView>(f, "dgvラベル定型文");
                        templates = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["件名"].Value.ToString()).ToArray();
                        // The built-in 宛名ラベル is chosen rather than the new template, so the label
                        // form gets the layout the page assertions expect.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["件名"].Value.ToString() == "宛名ラベル").Cells["件名"];
                        Ui.Click(f, "btnラベル印刷");
                    })
                    .On<FormLabel.FormLabelForAddress>(f =>
                    {
                        // dt対象顧客 is private; reflection reads how many customers reached the label
                        // form, expected to be both chosen by 全選択.
                        labelCustomers = ((System.Data.DataTable)f.GetType().GetField("dt対象顧客", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(f)).Rows.Count;
                        Ui.Click(f, "btnプレビュー");
                        Ui.Click(f, "btn印刷");
                        Ui.Click(f, "btn閉じる");
                    })
                    .On<PrintPreviewDialog>(f =>
                    {
                        // The preview is drawn (its pages made) before it is closed; the print after it reaches the printer.
                        PrintPreviewControl preview = Ui.All<PrintPreviewControl>(f).Single();
                        preview.Refresh();
                        // page_infos is a private field of PrintPreviewControl; its length counts
                        // the pages the Refresh made, one for the two labels.
                        previewPages = ((Array)typeof(PrintPreviewControl).GetField("page_infos", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(preview)).Length;
                        f.Close();
                    })
                    .Print()
                    .On<FormLabel.FormSelectLabelTemplate>(f => Ui.Click(f, "btn閉じる"))
                    .Run(() =>
                    {
                        Ui.Click(panel, "btn検索");
                        Ui.Click(panel, "btn全選択");
                        Ui.Click(panel, "btn印刷");
                    });
            }
            finally
            {
                MainScreen.Close(main);
            }
            // The two built-in templates come first and the new one follows, also as the third row
            // of the stored table.
            Assert.Equal(new[] { "宛名ラベル", "督促ラベル", "お知らせラベル" }, templates);
            Assert.Equal("お知らせラベル", LabelTemplateParser.ラベル定型文読込().Rows[2]["件名"]);
            Assert.Equal(2, labelCustomers);
            Assert.Equal(1, previewPages);
            // Waits up to 100 × 100 ms, ten seconds, for the new PDF, since the file can appear
            // after the print call returns.
            for (int i = 0; i < 100 && System.IO.Directory.GetFiles(printed, "*.pdf").Length == before; i++) System.Threading.Thread.Sleep(100);
            Assert.Equal(before + 1, System.IO.Directory.GetFiles(printed, "*.pdf").Length);
            // The printed page matches the preview: the second label (right column) begins at
            // 409.45 hundredths of an inch (294.8 pt) and every word lies inside the page.
            string pdf = System.IO.Directory.GetFiles(printed, "*.pdf").OrderBy(System.IO.File.GetLastWriteTimeUtc).Last();
            // pdftotext -bbox writes each page's width and each word's box, in points, to standard
            // output.
            System.Diagnostics.Process text = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("pdftotext", "-bbox \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true, StandardOutputEncoding = System.Text.Encoding.UTF8 });
            string bbox = text.StandardOutput.ReadToEnd();
            text.WaitForExit();
            // InvariantCulture parses the dot as the decimal separator whatever the machine's
            // culture.
            float pageWidth = float.Parse(System.Text.RegularExpressions.Regex.Match(bbox, "<page width=\"([0-9.]+)\"").Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            var words = System.Text.RegularExpressions.Regex.Matches(bbox, "<word xMin=\"([0-9.]+)\" yMin=\"[0-9.]+\" xMax=\"([0-9.]+)\"[^>]*>([^<]*)</word>").Cast<System.Text.RegularExpressions.Match>()
                .Select(m => new { xMin = float.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture), xMax = float.Parse(m.Groups[2].Value, System.Globalization.CultureInfo.InvariantCulture), word = m.Groups[3].Value }).ToList();
            // 加藤 is the second customer, so its first word starts the right-hand label; 290 to 300
            // pt brackets 294.8 pt.
            Assert.InRange(words.First(w => w.word.Contains("加藤")).xMin, 290f, 300f);
            // No word may end beyond the page's right edge.
            Assert.All(words, w => Assert.True(w.xMax <= pageWidth, w.word + " " + w.xMax));
        }

        /// <summary>
        /// 督促ラベル: a customer who owes 5,000 a month and paid 25,000 is listed with the months the
        /// payments do not cover; a customer listed after it who owes only last year's carry-over
        /// gets no 入金予定年月 of the other.
        /// </summary>
        [Fact]
        public void 督促ラベルは入金で賄えない月を挙げる()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ" }, new[] { "ｶﾄｳ", "002", "加藤", "カトウ" });
            DtKokyaku customers = KokyakuParser.顧客読込();
            foreach (System.Data.DataRow month in ((DtKokyakuTsukiNyukin)customers.Rows[0]["月別入金情報"]).Rows)
            {
                // Each month of the first customer falls due on the 10th of its 処理年月, with 5000.
                month["入金予定年月日１"] = month["処理年月"] + "10";
                month["入金予定金額１"] = "5000";
            }
            System.Data.DataRow january = ((DtKokyakuTsukiNyukin)customers.Rows[0]["月別入金情報"]).Rows[0];
            january["入金年月日１"] = year + "0110";
            // 25000 covers 25000 / 5000 = 5 months, January to May, so June to December stay
            // unpaid.
            january["入金額１"] = "25000";
            // The second customer owes only 3000 carried over from the year before.
            customers.Rows[1]["前年未納金額"] = "3000";
            KokyakuParser.顧客保存(customers);
            FormMain main = MainScreen.Start();
            DataGridView list = null;
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm未納_印刷").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                new Ui().Run(() => Ui.Click(panel, "btn検索"));
                list = Ui.Get<DataGridView>(panel, "dgv宛名印刷");
                DataGridViewRow sato = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ユニーク名称"].Value.ToString() == "ｻﾄｳ");
                DataGridViewRow kato = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ユニーク名称"].Value.ToString() == "ｶﾄｳ");
                Assert.Equal("06,07,08,09,10,11,12", sato.Cells["未納月"].Value);
                // Seven unpaid months × 5000 = 35000.
                Assert.Equal("35000", sato.Cells["未納額"].Value.ToString());
                Assert.Equal("前年繰越", kato.Cells["未納月"].Value);
                // The second customer's 入金予定年月 is empty rather than holding the months listed for
                // the first.
                Assert.Equal("", kato.Cells["入金予定年月"].Value.ToString());
                // With no current row after 検索, a click on a row header makes that row current.
                Assert.Null(list.CurrentRow);
                new Ui().Run(() => Ui.ClickRowHeader(list, kato.Index));
                Assert.Equal(kato.Index, list.CurrentCellAddress.Y);
            }
            finally
            {
                MainScreen.Close(main);
            }
        }
    }
}
