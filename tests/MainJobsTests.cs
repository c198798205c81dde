/*
 * Drives the main window's job buttons and its version dialog against a test office holding one
 * customer, checking only their outward effects: a mail launch recorded in a log file, the help
 * form's text, and the licence state after a key is refused. The constructor builds the office and
 * starts the window for each test, and Dispose closes it, so every test begins with a fresh
 * window.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    /// <summary>個別メール, ヘルプ and バージョン情報 with the licence entry, from the main window.</summary>
    public class MainJobsTests : IDisposable
    {
        private readonly FormMain main;

        /// <summary>
        /// The customer is written first, then given a mail address and saved again before the
        /// window starts, so the window loads the customer together with its address.
        /// </summary>
        public MainJobsTests()
        {
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ" });
            DtKokyaku customers = KokyakuParser.顧客読込();
            customers.Rows[0]["メールアドレス"] = "sato@example.com";
            KokyakuParser.顧客保存(customers);
            main = MainScreen.Start();
        }

        public void Dispose()
        {
            MainScreen.Close(main);
        }

        [Fact]
        public void 個別メールでメールプログラムを起動する()
        {
            // A fresh temporary path on each run keeps an old log from satisfying the wait below.
            string log = Path.Combine(Path.GetTempPath(), "mailto-" + Guid.NewGuid().ToString("N") + ".log");
            Environment.SetEnvironmentVariable("MAILTO_LOG", log);
            new Ui().Run(() =>
            {
                DataGridView list = Ui.Get<DataGridView>(main, "dgv顧客リスト");
                // Makes the first customer's row current, because the test expects 個別メール to act on
                // the current row.
                list.CurrentCell = list["管理番号", 0];
                Ui.Click(main, "btn個別メール");
            });
            // Polls up to 100 times at 100 ms, about ten seconds in all, because the log is
            // written outside the click and may appear only after Run returns.
            for (int i = 0; i < 100 && !File.Exists(log); i++) Thread.Sleep(100);
            Assert.Equal(new[] { "mailto:sato@example.com" }, File.ReadAllLines(log));
        }

        [Fact]
        public void ヘルプボタンで顧客情報のヘルプを表示する()
        {
            new Ui().Run(() => Ui.Click(main, "btnヘルプ"));
            formHelp.FormHelp help = Application.OpenForms.OfType<formHelp.FormHelp>().Single();
            string text = Ui.Get<RichTextBox>(help, "richTextBox1").Text;
            // The help form is closed before the assertion, so it does not stay open when the text
            // check fails.
            help.Close();
            Assert.StartsWith("基本情報", text);
        }

        /// <summary>In the trial a key that is not valid is refused: the trial goes on.</summary>
        [Fact]
        public void 正しくないプロダクトキーは登録しない()
        {
            string before = null, after = null;
            new Ui()
                .On<FormShowVersion>(f =>
                {
                    before = Ui.Get<Label>(f, "lblLicence状態").Text;
                    Ui.Click(f, "btnLicence");
                })
                .On<formRegLicense>(f =>
                {
                    // Each of the five key fields gets the same five letters, which make a key the
                    // test expects to be refused.
                    foreach (string name in new[] { "txbPDK1", "txbPDK2", "txbPDK3", "txbPDK4", "txbPDK5" })
                        Ui.Get<TextBox>(f, name).Text = "ABCDE";
                    // After OK, the chain answers the error message with OK, cancels the
                    // registration form and closes the version form with OK, reading the state
                    // label again on the way back.
                    Ui.Click(f, "btnOK");
                })
                .Message(DialogResult.OK)
                .On<formRegLicense>(f => Ui.Click(f, "btnCANCEL"))
                .On<FormShowVersion>(f =>
                {
                    after = Ui.Get<Label>(f, "lblLicence状態").Text;
                    Ui.Click(f, "btnOK");
                })
                .Run(() => MainScreen.Menu(main, "入金管理バージョン情報ToolStripMenuItem").PerformClick());
            Assert.StartsWith("ライセンス未登録", before);
            Assert.StartsWith("ライセンス未登録", after);
            // IsLicensed must still give -1 after the refusal, and a trial value of zero or more
            // shows that the trial goes on.
            Assert.Equal(-1, AppSettings.IsLicensed());
            Assert.True(AppSettings.IsTrialLicensed() >= 0);
        }
    }
}
