using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    public class BackupTests
    {
        /// <summary>
        /// バックアップ writes the office's files to a folder; 復元 brings them back. Both are
        /// chosen with 参照 (the file dialogs give paths with the system's separator). A backup
        /// of no named office is refused.
        /// </summary>
        [Fact]
        public void バックアップから復元するとデータが戻る()
        {
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ" });
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            FormMain main = MainScreen.Start();
            try
            {
                new Ui().On<FormBackupFukugen>(f =>
                {
                    Ui.Click(f, "btn参照");
                    Ui.Click(f, "btn処理");
                }).File(Path.Combine(folder, "backup1")).Message(DialogResult.OK).Run(() => MainScreen.Menu(main, "tsmバックアップ").PerformClick());
                string written = Directory.GetDirectories(folder).Single();
                Assert.True(File.Exists(Path.Combine(written, "mkokyaku.ssv")));

                KokyakuParser.顧客保存(new DtKokyaku());
                new Ui().On<FormBackupFukugen>(f =>
                {
                    // The backup is chosen by the marker file in its folder.
                    Ui.Click(f, "btn参照");
                    Ui.Click(f, "btn処理");
                }).File(Path.Combine(written, "backup1.jnbk")).Message(DialogResult.OK).Run(() => MainScreen.Menu(main, "tsm復元").PerformClick());
                Assert.Equal("ｻﾄｳ", KokyakuParser.顧客読込().Rows[0]["ユニーク名称"]);

                // A backup whose office file names no office is not this office's: it is refused.
                File.WriteAllText(Path.Combine(written, "mjigyosho.ssv"), "");
                KokyakuParser.顧客保存(new DtKokyaku());
                Ui refused = new Ui().On<FormBackupFukugen>(f =>
                {
                    Ui.Click(f, "btn参照");
                    Ui.Click(f, "btn処理");
                }).File(Path.Combine(written, "backup1.jnbk")).Message(DialogResult.OK);
                refused.Run(() => MainScreen.Menu(main, "tsm復元").PerformClick());
                Assert.Contains(refused.Messages, m => m.Contains("事業所名が、現在開いている事業所と異なります"));
                Assert.Equal(0, KokyakuParser.顧客読込().Rows.Count);
            }
            finally
            {
                MainScreen.Close(main);
            }
        }
    }
}
