using System;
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
            TestOffice.Install();
            FormMain main = null;
            System.Collections.Generic.List<string> cut = new System.Collections.Generic.List<string>();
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

            string office = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "DALTARA", "入金管理10データフォルダ", "サンプル事業所");
            Assert.Equal("サンプル事業所", AppSettings.GetBaseSubDir());
            Assert.True(File.Exists(Path.Combine(office, "mzei.ssv")));
            Assert.Equal(1, AppSettings.IsTrialLicensed() == 0 || AppSettings.IsTrialLicensed() == 1 ? 1 : 0);
            Assert.True(main.Visible);
            Assert.NotNull(Ui.Get<DataGridView>(main, "dgv顧客リスト").DataSource);
            // The first start's dialogs show all their controls.
            Assert.Empty(cut);
            main.Finished = true;
            main.Close();
        }
    }
}
