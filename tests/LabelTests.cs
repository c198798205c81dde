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
                        FormLabel.FormEditLabelTemplate edit = Application.OpenForms.OfType<FormLabel.FormEditLabelTemplate>().Single();
                        Ui.Get<TextBox>(edit, "txb件名").Text = "お知らせラベル";
                        Ui.Get<RichTextBox>(edit, "rtb本文").Text = "年会費のお知らせ";
                        Ui.Click(edit, "btn登録");
                        DataGridView grid = Ui.Get<DataGridView>(f, "dgvラベル定型文");
                        templates = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["件名"].Value.ToString()).ToArray();
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["件名"].Value.ToString() == "宛名ラベル").Cells["件名"];
                        Ui.Click(f, "btnラベル印刷");
                    })
                    .On<FormLabel.FormLabelForAddress>(f =>
                    {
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
            Assert.Equal(new[] { "宛名ラベル", "督促ラベル", "お知らせラベル" }, templates);
            Assert.Equal("お知らせラベル", LabelTemplateParser.ラベル定型文読込().Rows[2]["件名"]);
            Assert.Equal(2, labelCustomers);
            Assert.Equal(1, previewPages);
            for (int i = 0; i < 100 && System.IO.Directory.GetFiles(printed, "*.pdf").Length == before; i++) System.Threading.Thread.Sleep(100);
            Assert.Equal(before + 1, System.IO.Directory.GetFiles(printed, "*.pdf").Length);
        }
    }
}
