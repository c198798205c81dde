/*
 * Covers the customer import panel. The constructor opens a fresh office, starts the main screen
 * and picks the 顧客インポート menu, so every test begins with the import panel as the first control of
 * the function container, and Dispose closes the main screen again. Csv writes Shift_JIS files of
 * 28 comma-separated items per customer to the temp folder; tests feed them to btnCSV through
 * Ui.File and check both the error dialog and what KokyakuParser reads back.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    /// <summary>顧客インポート: customers from a CSV file; a file with a bad row shows the errors and registers nothing.</summary>
    public class ImportTests : IDisposable
    {
        private readonly FormMain main;
        private readonly Control panel;

        public ImportTests()
        {
            TestOffice.Open();
            main = MainScreen.Start();
            new Ui().Run(() => MainScreen.Menu(main, "tsm顧客インポート").PerformClick());
            panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
        }

        public void Dispose()
        {
            MainScreen.Close(main);
        }

        /// <summary>A CSV of the 28 items in their order: unique name, number, name, kana, ..., mail (14th).</summary>
        private static string Csv(params string[][] customers)
        {
            // A GUID name keeps the files of successive tests and of the two calls in one test
            // apart.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            string text = string.Concat(customers.Select(c =>
            {
                // Every item starts empty, so only the five given values and the last two items
                // are filled; an empty c[2] leaves the display name blank.
                string[] fields = Enumerable.Repeat("", 28).ToArray();
                fields[0] = c[0]; fields[1] = c[1]; fields[2] = c[2]; fields[3] = c[3]; fields[13] = c[4];
                // The last two of the 28 items are always 0.
                fields[26] = "0"; fields[27] = "0";
                return string.Join(",", fields) + "\r\n";
            }));
            File.WriteAllText(file, text, Encoding.GetEncoding("Shift_JIS"));
            return file;
        }

        [Fact]
        public void CSVの顧客を登録する()
        {
            Assert.Equal("ctlImpKokyaku", panel.GetType().Name);
            string file = Csv(new[] { "ｽｽﾞｷ", "010", "鈴木", "スズキ", "suzuki@example.com" }, new[] { "ﾀﾅｶ", "011", "田中", "タナカ", "" });
            new Ui().File(file).Run(() => Ui.Click(panel, "btnCSV"));
            new Ui().Message(DialogResult.OK).Run(() => Ui.Click(panel, "btn登録"));
            DtKokyaku saved = KokyakuParser.顧客読込();
            // Sorted before comparing because the order in which saved rows come back is not
            // asserted.
            Assert.Equal(new[] { "ｽｽﾞｷ", "ﾀﾅｶ" }, saved.Rows.Cast<DataRow>().Select(r => r["ユニーク名称"].ToString()).OrderBy(n => n));
            Assert.Equal(2, Ui.Get<DataGridView>(main, "dgv顧客リスト").Rows.Count);
        }

        /// <summary>A file with one bad row, opened after a good file, turns 登録 off.</summary>
        [Fact]
        public void 誤りのある行があればエラーを表示して登録しない()
        {
            new Ui().File(Csv(new[] { "ｻﾄｳ", "009", "佐藤", "サトウ", "" })).Run(() => Ui.Click(panel, "btnCSV"));
            // The good file turns 登録 on first, so the later check shows that the bad file turns it
            // off again rather than it never having been on.
            Assert.True(Ui.Get<Button>(panel, "btn登録").Enabled);
            string file = Csv(new[] { "ｽｽﾞｷ", "010", "鈴木", "スズキ", "suzuki@example.com" }, new[] { "ﾀﾅｶ", "011", "", "タナカ", "" });
            string[] errors = null;
            string path = null;
            new Ui().File(file).On<formKokyakuCsvErrorView.formKokyakuCsvErrorView>(f =>
            {
                errors = Ui.Get<DataGridView>(f, "dgvエラー").Rows.Cast<DataGridViewRow>().Select(r => r.Cells["行数"].Value + " " + r.Cells["カラム名"].Value).ToArray();
                path = Ui.Get<TextBox>(f, "txbＣＳＶファイル").Text;
                Ui.Click(f, "btn閉じる");
            }).Run(() => Ui.Click(panel, "btnCSV"));
            Assert.Single(errors);
            // The blank c[2] of the second customer is the only error, reported as the row
            // followed by the column name.
            Assert.Equal("2行目, 顧客表示名：", errors[0]);
            Assert.Equal(file, path);
            Assert.False(Ui.Get<Button>(panel, "btn登録").Enabled);
            // Neither the good row of the bad file nor the earlier good file was registered.
            Assert.Equal(0, KokyakuParser.顧客読込().Rows.Count);
        }
    }
}
