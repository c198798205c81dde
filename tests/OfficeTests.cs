/*
 * Covers the main window's office commands: deleting another office from the 開く list, and creating
 * a new office and then switching back. Each call to TestOffice.Open makes a different office
 * current, so the first test records one office's folder, opens a second and deletes the first
 * from the list. The dialogs are driven by a Ui chain of form handlers and message answers, listed
 * in the order the windows appear. The main window is closed in finally before the assertions run.
 */
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    public class OfficeTests
    {
        /// <summary>削除 of another office in 開く: its folder and its row are gone, with no error.</summary>
        [Fact]
        public void 別の事業所を削除すると一覧から消える()
        {
            TestOffice.Open();
            // The first office's folder name; it stops being current after the next Open.
            string other = AppSettings.GetBaseSubDir();
            TestOffice.Open();
            FormMain main = MainScreen.Start();
            string[] listed = null;
            try
            {
                new Ui()
                    .On<FormJigyoshoSentaku>(f =>
                    {
                        DataGridView grid = Ui.Get<DataGridView>(f, "dgv事業所選択");
                        // The office row is found by its folder name, and its name cell is made
                        // current so that 削除 acts on that row.
                        grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["フォルダ名"].Value.ToString() == other).Cells["事業所名"];
                        Ui.Click(f, "btn削除");
                    })
                    .Message(DialogResult.OK)
                    .On<FormJigyoshoSentaku>(f =>
                    {
                        // After the confirmation is answered with OK, the dialog is read again and
                        // the folder names are captured from the list as it now stands.
                        listed = Ui.Get<DataGridView>(f, "dgv事業所選択").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["フォルダ名"].Value.ToString()).ToArray();
                        Ui.Click(f, "btn閉じる");
                    })
                    .Run(() => MainScreen.Menu(main, "tsm開く").PerformClick());
            }
            finally
            {
                MainScreen.Close(main);
            }
            Assert.DoesNotContain(other, listed);
            // The current office must still be listed after the other one is deleted.
            Assert.Contains(AppSettings.GetBaseSubDir(), listed);
        }

        /// <summary>新規作成 makes a second office from the templates; 開く switches back to the first.</summary>
        [Fact]
        public void 新しい事業所を作成して元の事業所を開く()
        {
            TestOffice.Open();
            string first = AppSettings.GetBaseSubDir();
            FormMain main = MainScreen.Start();
            string titleAfterNew;
            try
            {
                // The new-office command walks through three forms in turn: the office form, the
                // processing year-month form and the account form. Each one is registered, its
                // message is answered with OK, and it is then closed.
                new Ui()
                    .On<FormJigyosho>(f =>
                    {
                        Ui.Get<TextBox>(f, "txb事業所名").Text = "第二事業所";
                        Ui.Click(f, "btn登録");
                    })
                    .Message(DialogResult.OK)
                    .On<FormJigyosho>(f => Ui.Click(f, "btn閉じる"))
                    .On<FormShoriNengetsu>(f => Ui.Click(f, "btn登録"))
                    .Message(DialogResult.OK)
                    .On<FormShoriNengetsu>(f => Ui.Click(f, "btn閉じる"))
                    .On<FormShiwakeKoza>(f => Ui.Click(f, "btn登録"))
                    .Message(DialogResult.OK)
                    .On<FormShiwakeKoza>(f => Ui.Click(f, "btn閉じる"))
                    .Run(() => MainScreen.Menu(main, "tsm新規作成").PerformClick());
                // Creating the office makes it current, and its folder is named after the office
                // name that was entered.
                Assert.Equal("第二事業所", AppSettings.GetBaseSubDir());
                Assert.Equal("第二事業所", JigyoshoParser.事業所読込().Rows[0]["事業所名"]);
                titleAfterNew = main.Text;

                new Ui()
                    .On<FormJigyoshoSentaku>(f =>
                    {
                        DataGridView grid = Ui.Get<DataGridView>(f, "dgv事業所選択");
                        // Finds the first office among the listed offices by its folder name.
                        DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["フォルダ名"].Value.ToString() == first);
                        grid.CurrentCell = row.Cells["事業所名"];
                        Ui.Click(f, "btn開く");
                    })
                    .Message(DialogResult.OK)
                    .Run(() => MainScreen.Menu(main, "tsm開く").PerformClick());
            }
            finally
            {
                MainScreen.Close(main);
            }
            Assert.Contains("第二事業所", titleAfterNew);
            Assert.Equal(first, AppSettings.GetBaseSubDir());
            // Reading the office file again after the switch returns the first office's own name,
            // not the new one's.
            Assert.Equal("テスト事業所", JigyoshoParser.事業所読込().Rows[0]["事業所名"]);
        }
    }
}
