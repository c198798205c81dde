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
        /// <summary>Picks the template of the given 分類 by its row header in the mail template list.</summary>
        private static void 定型文を選ぶ(Form f, string 分類)
        {
            DataGridView templates = Ui.Get<DataGridView>(f, "dgvメール定型文");
            Ui.ClickRowHeader(templates, templates.Rows.Cast<DataGridViewRow>().First(r => r.Cells["分類"].Value.ToString() == 分類).Index);
        }

        /// <summary>
        /// The mail panel of the menu item: the row found is ticked and mailed with the template of
        /// the 分類; returns the mailtos handed to the mail program.
        /// </summary>
        private static string[] メールを作る(string menu, string 分類, string 列, string 値)
        {
            string log = Path.Combine(Path.GetTempPath(), "mailto-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("MAILTO_LOG", log);
            FormMain main = MainScreen.Start();
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, menu).PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                Assert.Equal("ctlMailSoushin", panel.GetType().Name);
                new Ui()
                    .On<FormMailTemplate.FormSelectMailTemplate>(f =>
                    {
                        定型文を選ぶ(f, 分類);
                        Ui.Click(f, "btnメーラー起動");
                    })
                    .Run(() =>
                    {
                        Ui.Click(panel, "btn検索");
                        DataGridView list = Ui.Get<DataGridView>(panel, "dgvメール送信");
                        list.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[列].Value.ToString() == 値).Cells[" "].Value = true;
                        Ui.Click(panel, "btnメール");
                    });
            }
            finally
            {
                MainScreen.Close(main);
            }
            for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
            return File.ReadAllLines(log);
        }

        /// <summary>The first customer gets the mail address and a payment in the month's slot (１ to ３).</summary>
        private static void 入金を加える(string address, int month, string slot, string date, string amount)
        {
            DtKokyaku customers = KokyakuParser.顧客読込();
            customers.Rows[0]["メールアドレス"] = address;
            DataRow row = ((DtKokyakuTsukiNyukin)customers.Rows[0]["月別入金情報"]).Rows[month - 1];
            row["入金年月日" + slot] = date;
            row["入金額" + slot] = amount;
            row["入金業態区分" + slot] = "1";
            KokyakuParser.顧客保存(customers);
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
            string[] lines = メールを作る("tsm未納_メール", "督促メール", "ユニーク名称", "ｻﾄｳ");
            Assert.True(lines.Length == 1, string.Join("\n", lines));
            string mail = lines[0];
            Assert.StartsWith("mailto:sato@example.com?subject=", mail);
            Assert.Contains("body=", mail);
        }

        /// <summary>
        /// 過誤納メール: of a customer who paid the year's dues in March and overpaid in May, only
        /// May is named.
        /// </summary>
        [Fact]
        public void 過誤納メールは過払いの月だけを挙げる()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｽｽﾞｷ", "002", "鈴木", "スズキ", year + "0310", "36000", year + "0312", "36000" });
            入金を加える("suzuki@example.com", 5, "１", year + "0520", "6000");
            string mail = メールを作る("tsm過誤納_メール", "過誤納メール", "ユニーク名称", "ｽｽﾞｷ").Single();
            Assert.Contains("05月分", mail);
            Assert.DoesNotContain("03月分", mail);
        }

        /// <summary>
        /// 過誤納メール with 入金日 on (February to March): the customer whose March receipt pays the
        /// dues exactly and who overpaid in May is not listed.
        /// </summary>
        [Fact]
        public void 過誤納メールの入金日絞込みは範囲内で過払いの顧客だけを挙げる()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｽｽﾞｷ", "002", "鈴木", "スズキ", year + "0310", "36000", year + "0312", "36000" });
            入金を加える("suzuki@example.com", 5, "１", year + "0520", "6000");
            FormMain main = MainScreen.Start();
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm過誤納_メール").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                Ui.Get<CheckBox>(panel, "ckb過誤納メール入金日").Checked = true;
                Ui.Get<DateTimePicker>(panel, "dtp過誤納メール入金日FROM").Value = new DateTime(TestOffice.Year, 2, 1);
                Ui.Get<DateTimePicker>(panel, "dtp過誤納メール入金日TO").Value = new DateTime(TestOffice.Year, 3, 31);
                new Ui().Run(() => Ui.Click(panel, "btn検索"));
                Assert.DoesNotContain(Ui.Get<DataGridView>(panel, "dgvメール送信").Rows.Cast<DataGridViewRow>(), r => "ｽｽﾞｷ".Equals(r.Cells["ユニーク名称"].Value));
            }
            finally
            {
                MainScreen.Close(main);
            }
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
            入金を加える("sato@example.com", 1, "２", year + "0120", "3000");
            string mail = メールを作る("tsm日報_メール", "入金確認メール", "入金年月日", year + "/01/20").Single();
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
