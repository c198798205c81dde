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
    public class NetBankingTests
    {
        /// <summary>
        /// NETバンキング入金: a bank CSV mapped to the account (date, amount, payer) is read, the payer
        /// is matched to the customer whose ユニーク名称 is the payer's name, and the receipt is
        /// registered into that customer's month with the month's kind; each customer's 最終入金年月日
        /// is its own latest receipt. A 摘要 typed again unchanged is no edit, and a later CSV with no
        /// valid rows empties the list, which is then not being edited.
        /// </summary>
        [Fact]
        public void 銀行CSVの入金を顧客に照合して登録する()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000" },
                new[] { "ｽｽﾞｷ", "002", "鈴木", "スズキ", year + "0310", "3000" });
            DtShiwakeKouza kouza = ShiwakeKouzaParser.入金口座読込();
            kouza.Rows[1]["CSV入力フォーマット入金"] = "1";
            ShiwakeKouzaParser.入金口座保存(kouza);
            DtCsvSettings settings = new DtCsvSettings();
            DataRow mapping = settings.NewRow();
            foreach (DataColumn c in settings.Columns) mapping[c] = "";
            mapping["形式対応名称"] = "普通預金";
            mapping["CSV入力フォーマット種別"] = "通帳";
            mapping["CSV入力フォーマットID"] = "1";
            mapping["除外行数先頭"] = "0";
            mapping["除外行数末尾"] = "0";
            mapping["取込データカラム数"] = "3";
            mapping["入出金日"] = "0";
            mapping["入金額"] = "1";
            mapping["通帳摘要"] = "2";
            settings.Rows.Add(mapping);
            CsvSettingsParser.CSV関連付け保存(settings);
            string csv = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
            File.WriteAllText(csv, year + "/03/20,5000,ｻﾄｳ\r\n" + year + "/03/15,3000,ｽｽﾞｷ\r\n", Encoding.GetEncoding("Shift_JIS"));

            FormMain main = MainScreen.Start();
            string[] matched;
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsmNETバンキング入金").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                Assert.Equal("ctlImpBanking", panel.GetType().Name);
                new Ui().File(csv, 2).Run(() =>
                {
                    Ui.Get<ComboBox>(panel, "cmb入金口座").SelectedIndex = 1;
                    Ui.Click(panel, "btn銀行CSV読込");
                });
                DataGridView grid = Ui.Get<DataGridView>(panel, "dgvNETバンキング");
                matched = grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow)
                    .Select(r => r.Cells["ユニーク名称"].Value + " " + r.Cells["未納金合計"].Value).ToArray();
                // 摘要 typed again as it stands is no edit.
                ctlImpBanking.ctlImpBanking banking = (ctlImpBanking.ctlImpBanking)panel;
                DataGridViewCell tekiyou = grid.Rows[0].Cells["摘要"];
                tekiyou.Value = new string(tekiyou.Value.ToString().ToCharArray());
                Assert.False(banking.editingStatus);
                new Ui().Run(() => Ui.Click(panel, "btn登録"));

                // A bank CSV with no valid rows empties the list, which is then no longer edited.
                string empty = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
                File.WriteAllText(empty, "");
                Ui none = new Ui().File(empty, 2);
                none.Run(() => Ui.Click(panel, "btn銀行CSV読込"));
                Assert.Contains("対象のＣＳＶに有効行がありませんでした。", none.Messages);
                Assert.False(banking.editingStatus);

                // The receipt's kind is the month's scheduled kind (会社: 売掛), as 入金処理 gives it.
                new Ui().Run(() => MainScreen.Menu(main, "tsm月報").PerformClick());
                Control geppou = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".csv");
                new Ui().Message(DialogResult.No).File(file).Run(() =>
                {
                    Ui.Get<ComboBox>(geppou, "cmb入金月From").SelectedItem = "3";
                    Ui.Get<ComboBox>(geppou, "cmb入金月To").SelectedItem = "3";
                    Ui.Click(geppou, "btn検索");
                    Ui.Click(geppou, "btnエクスポート");
                });
                Assert.Contains("\"売掛\"", File.ReadAllText(file, Encoding.GetEncoding("Shift_JIS")));
            }
            finally
            {
                MainScreen.Close(main);
            }
            Assert.Equal(new[] { "ｻﾄｳ 5000", "ｽｽﾞｷ 3000" }, matched);
            DtKokyaku customers = KokyakuParser.顧客読込();
            Assert.Equal(new[] { year + "0320", year + "0315" }, customers.Rows.Cast<DataRow>().Select(r => r["最終入金年月日"]));
            DataRow march = ((DtKokyakuTsukiNyukin)customers.Rows[0]["月別入金情報"]).Rows[2];
            Assert.Equal(year + "0320", march["入金年月日１"]);
            Assert.Equal("5000", march["入金額１"]);
        }
    }
}
