using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    public class MailTests
    {
        /// <summary>
        /// 督促メール: the unpaid customers are listed, the chosen one gets the mail template, and
        /// the mail program is started with a mailto for the customer's address.
        /// </summary>
        [Fact]
        public void 督促メールをメールプログラムで作成する()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000", year + "0312", "3000" });
            DtKokyaku customers = KokyakuParser.顧客読込();
            customers.Rows[0]["メールアドレス"] = "sato@example.com";
            KokyakuParser.顧客保存(customers);
            string log = Path.Combine(Path.GetTempPath(), "mailto-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("MAILTO_LOG", log);
            FormMain main = MainScreen.Start();
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm未納_メール").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                Assert.Equal("ctlMailSoushin", panel.GetType().Name);
                new Ui()
                    .On<FormMailTemplate.FormSelectMailTemplate>(f =>
                    {
                        DataGridView templates = Ui.Get<DataGridView>(f, "dgvメール定型文");
                        templates.CurrentCell = templates.Rows.Cast<DataGridViewRow>().First(r => r.Cells["分類"].Value.ToString() == "督促メール").Cells["件名"];
                        Ui.Click(f, "btnメーラー起動");
                    })
                    .Run(() =>
                    {
                        Ui.Click(panel, "btn検索");
                        DataGridView list = Ui.Get<DataGridView>(panel, "dgvメール送信");
                        DataGridViewRow row = list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ユニーク名称"].Value.ToString() == "ｻﾄｳ");
                        row.Cells[" "].Value = true;
                        Ui.Click(panel, "btnメール");
                    });
            }
            finally
            {
                MainScreen.Close(main);
            }
            for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
            string[] lines = File.ReadAllLines(log);
            Assert.True(lines.Length == 1, string.Join("\n", lines));
            string mail = lines[0];
            Assert.StartsWith("mailto:sato@example.com?subject=", mail);
            Assert.Contains("body=", mail);
        }
    }
}
