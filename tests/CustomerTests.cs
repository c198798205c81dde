/*
 * Drives the main window's customer controls through the Ui helper, then reads the customers back
 * with KokyakuParser.顧客読込 to check what was stored. Each test opens a fresh office with
 * TestOffice.Open before MainScreen.Start. It closes the window in a finally block, so a failed
 * assertion still closes it. The fact takes one customer through 新規, 編集 and 削除. The theory gives
 * one bad zip or mail value per case and checks that nothing is stored.
 */
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    /// <summary>Customers on the main window: 新規 / 編集 / 登録 / 削除 with the input checks.</summary>
    public class CustomerTests
    {
        /// <summary>
        /// Sets the six input boxes by control name; callers click btn新規 before it and btn登録 after
        /// it, inside one Ui.Run.
        /// </summary>
        private static void 入力(FormMain main, string unique, string name, string kana, string zip1, string zip2, string mail)
        {
            Ui.Get<TextBox>(main, "txbユニーク名称").Text = unique;
            Ui.Get<TextBox>(main, "txb顧客名").Text = name;
            Ui.Get<TextBox>(main, "txb顧客名カナ").Text = kana;
            Ui.Get<TextBox>(main, "txb郵便番号１").Text = zip1;
            Ui.Get<TextBox>(main, "txb郵便番号２").Text = zip2;
            Ui.Get<TextBox>(main, "txbメールアドレス").Text = mail;
        }

        /// <summary>
        /// Registers a customer with a fixed valid zip (123, 4567) and mail address, with one
        /// DialogResult.OK answer queued for the run.
        /// </summary>
        private static void 新規登録(FormMain main, string unique, string name, string kana)
        {
            new Ui().Message(DialogResult.OK).Run(() =>
            {
                Ui.Click(main, "btn新規");
                入力(main, unique, name, kana, "123", "4567", "taro@example.com");
                Ui.Click(main, "btn登録");
            });
        }

        [Fact]
        public void 顧客を登録し編集し削除する()
        {
            TestOffice.Open();
            FormMain main = MainScreen.Start();
            try
            {
                新規登録(main, "ﾔﾏﾀﾞ ﾀﾛｳ", "山田太郎", "ヤマダタロウ");
                DtKokyaku saved = KokyakuParser.顧客読込();
                // Exactly one row shows the registration reached the store and the fresh office
                // held no customers before it.
                Assert.Equal(1, saved.Rows.Count);
                Assert.Equal("山田太郎", saved.Rows[0]["顧客表示名"]);
                Assert.Equal("123", saved.Rows[0]["郵便番号１"]);
                Assert.Equal("taro@example.com", saved.Rows[0]["メールアドレス"]);
                Assert.Equal(1, Ui.Get<DataGridView>(main, "dgv顧客リスト").Rows.Count);
                // 新規 and 登録 give the list a style without selection colours; its rows still get text colours.
                DataGridViewCellStyle style = Ui.Get<DataGridView>(main, "dgv顧客リスト").Rows[0].Cells["顧客表示名"].InheritedStyle;
                Assert.False(style.ForeColor.IsEmpty || style.SelectionForeColor.IsEmpty);

                new Ui().Message(DialogResult.OK).Run(() =>
                {
                    Ui.Click(main, "btn編集");
                    Ui.Get<TextBox>(main, "txb顧客名").Text = "山田次郎";
                    Ui.Click(main, "btn登録");
                });
                // Row 0 is still the same customer because only one exists, and its name read back
                // is the edited one.
                Assert.Equal("山田次郎", KokyakuParser.顧客読込().Rows[0]["顧客表示名"]);

                new Ui().Message(DialogResult.OK).Run(() =>
                {
                    DataGridView list = Ui.Get<DataGridView>(main, "dgv顧客リスト");
                    // Making row 0 the current cell chooses the customer that 削除 acts on.
                    list.CurrentCell = list["管理番号", 0];
                    Ui.Click(main, "btn削除");
                });
                Assert.Equal(0, KokyakuParser.顧客読込().Rows.Count);
            }
            finally
            {
                MainScreen.Close(main);
            }
        }

        [Theory]
        [InlineData("12", "4567", "taro@example.com", "txb郵便番号２")]
        [InlineData("123", "4567", "taro.example.com", "txbメールアドレス")]
        public void 誤った郵便番号やメールアドレスは登録しない(string zip1, string zip2, string mail, string field)
        {
            TestOffice.Open();
            FormMain main = MainScreen.Start();
            try
            {
                ErrorProvider errors = null;
                new Ui().Run(() =>
                {
                    Ui.Click(main, "btn新規");
                    // The names are valid, so only the case's zip or mail value is wrong; the
                    // first case, for example, gives the two-digit 12 as the first zip part and
                    // expects the error on txb郵便番号２.
                    入力(main, "ﾔﾏﾀﾞ ﾀﾛｳ", "山田太郎", "ヤマダタロウ", zip1, zip2, mail);
                    Ui.Click(main, "btn登録");
                    errors = Ui.Get<ErrorProvider>(main, "errorProvider");
                });
                Assert.NotEqual("", errors.GetError(Ui.Get<Control>(main, field)));
                Assert.Equal(0, KokyakuParser.顧客読込().Rows.Count);
                // 登録 stays enabled, so the entry can be corrected and sent again.
                Assert.True(Ui.Get<Button>(main, "btn登録").Enabled);
            }
            finally
            {
                MainScreen.Close(main);
            }
        }
    }
}
