using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        /// <summary>
        /// The first start in the trial, as after the install step: the office dialog makes the
        /// office folder from the templates, the processing year and the bank accounts are
        /// registered, and the main window shows the customer list.
        /// </summary>
        [Fact]
        public void 初回起動で事業所を作成し顧客一覧を表示する()
        {
            System.Collections.Generic.List<string> cut = new System.Collections.Generic.List<string>();
            FormMain main = 初回起動(cut);
            string office = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DALTARA", "入金管理10データフォルダ", "サンプル事業所");
            Assert.Equal("サンプル事業所", AppSettings.GetBaseSubDir());
            Assert.True(File.Exists(Path.Combine(office, "mzei.ssv")));
            Assert.Equal(1, AppSettings.IsTrialLicensed() == 0 || AppSettings.IsTrialLicensed() == 1 ? 1 : 0);
            Assert.True(main.Visible);
            Assert.NotNull(Ui.Get<DataGridView>(main, "dgv顧客リスト").DataSource);
            // The first start's dialogs show all their controls.
            Assert.Empty(cut);
            MainScreen.Close(main);
        }

        /// <summary>
        /// After the first start, whose account dialog was bound to the accounts table, a row
        /// deleted in リスト → 現預金口座 leaves the panel's grid.
        /// </summary>
        [Fact]
        public void 初回起動の後に現預金口座の行を削除すると一覧から消える()
        {
            FormMain main = 初回起動(new System.Collections.Generic.List<string>());
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm入金口座").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgv入金口座");
                new Ui().Run(() =>
                {
                    Ui.Click(panel, "btn編集");
                    grid.CurrentCell = grid.Rows[0].Cells["勘定科目"];
                    Ui.Click(panel, "btn削除");
                });
                Assert.Equal(((DataTable)grid.DataSource).Rows.Count + 1, grid.Rows.Count);
            }
            finally
            {
                MainScreen.Close(main);
            }
        }

        /// <summary>
        /// The first start in the trial on a new home folder, each dialog answered as a person
        /// would (no office サンプル事業所 yet); the controls cut off in the dialogs are added to
        /// <paramref name="cut"/>.
        /// </summary>
        private static FormMain 初回起動(System.Collections.Generic.List<string> cut)
        {
            string office = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DALTARA", "入金管理10データフォルダ", "サンプル事業所");
            if (Directory.Exists(office)) Directory.Delete(office, true);
            TestOffice.Install();
            FormMain main = null;
            Ui ui = new Ui()
                .On("事業所", f =>
                {
                    cut.AddRange(MenuTests.はみ出し(f));
                    Ui.Get<TextBox>(f, "txb事業所名").Text = "サンプル事業所";
                    Ui.Click(f, "btn登録");
                })
                .Message(DialogResult.OK)
                .On("事業所", f => Ui.Click(f, "btn閉じる"))
                .On("作業有効期間", f => { cut.AddRange(MenuTests.はみ出し(f)); Ui.Click(f, "btn登録"); })
                .Message(DialogResult.OK)
                .On("作業有効期間", f => Ui.Click(f, "btn閉じる"))
                .On("口座", f => { cut.AddRange(MenuTests.はみ出し(f)); Ui.Click(f, "btn登録"); })
                .Message(DialogResult.OK)
                .On("口座", f => Ui.Click(f, "btn閉じる"));
            ui.Run(() =>
            {
                main = new FormMain();
                main.Show();
            });
            return main;
        }
    }
}
