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
        /// <summary>Makes the template of the given 分類 current in the mail template list.</summary>
        private static void 定型文を選ぶ(Form f, string 分類)
        {
            DataGridView templates = Ui.Get<DataGridView>(f, "dgvメール定型文");
            templates.CurrentCell = templates.Rows.Cast<DataGridViewRow>().First(r => r.Cells["分類"].Value.ToString() == 分類).Cells["件名"];
        }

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
                        定型文を選ぶ(f, "督促メール");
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

        /// <summary>
        /// 日報 > メール (入金確認メール): of a customer's two payments, the mail carries the ticked one.
        /// </summary>
        [Fact]
        public void 入金確認メールはチェックした入金を伝える()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0110", "8000", year + "0110", "5000" });
            DtKokyaku customers = KokyakuParser.顧客読込();
            customers.Rows[0]["メールアドレス"] = "sato@example.com";
            DataRow january = ((DtKokyakuTsukiNyukin)customers.Rows[0]["月別入金情報"]).Rows[0];
            january["入金年月日２"] = year + "0120";
            january["入金額２"] = "3000";
            january["入金業態区分２"] = "1";
            KokyakuParser.顧客保存(customers);
            string log = Path.Combine(Path.GetTempPath(), "mailto-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("MAILTO_LOG", log);
            FormMain main = MainScreen.Start();
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm日報_メール").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                new Ui()
                    .On<FormMailTemplate.FormSelectMailTemplate>(f =>
                    {
                        定型文を選ぶ(f, "入金確認メール");
                        Ui.Click(f, "btnメーラー起動");
                    })
                    .Run(() =>
                    {
                        Ui.Click(panel, "btn検索");
                        DataGridView list = Ui.Get<DataGridView>(panel, "dgvメール送信");
                        list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["入金年月日"].Value.ToString() == year + "/01/20").Cells[" "].Value = true;
                        Ui.Click(panel, "btnメール");
                    });
            }
            finally
            {
                MainScreen.Close(main);
            }
            for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
            string mail = File.ReadAllLines(log).Single();
            Assert.Contains("入金日 ： " + year + "/01/20%0D%0A金額 ： 3,000円", mail);
        }

        /// <summary>
        /// The mail template list: the template chosen and deleted (過誤納メール, the row above the
        /// last) is gone from the template file.
        /// </summary>
        [Fact]
        public void メール定型文を削除するとファイルから消える()
        {
            string year = TestOffice.Year.ToString();
            string office = TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000", year + "0310", "8000" });
            FormMain main = MainScreen.Start();
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm過誤納_メール").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                new Ui()
                    .On<FormMailTemplate.FormSelectMailTemplate>(f =>
                    {
                        定型文を選ぶ(f, "過誤納メール");
                        Ui.Click(f, "btn削除");
                        Ui.Click(f, "btn閉じる");
                    })
                    .Message(DialogResult.OK)
                    .Run(() =>
                    {
                        Ui.Click(panel, "btn検索");
                        DataGridView list = Ui.Get<DataGridView>(panel, "dgvメール送信");
                        list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ユニーク名称"].Value.ToString() == "ｻﾄｳ").Cells[" "].Value = true;
                        Ui.Click(panel, "btnメール");
                    });
            }
            finally
            {
                MainScreen.Close(main);
            }
            string saved = File.ReadAllText(Path.Combine(office, "mmailtemplate.ssv"), System.Text.Encoding.GetEncoding("Shift_JIS"));
            Assert.DoesNotContain("過誤納メール", saved);
            Assert.Contains("督促メール", saved);
            Assert.Contains("入金確認メール", saved);
        }
    }
}
