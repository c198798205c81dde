using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using nyukinkanri;
using Utility;
using Xunit;

namespace Tests
{
    public class NyukinShoriTests
    {
        /// <summary>入金処理: a receipt entered on the customer's row is registered into the customer's month.</summary>
        [Fact]
        public void 入金を登録すると顧客の入金実績になる()
        {
            string year = TestOffice.Year.ToString();
            TestOffice.Open();
            TestOffice.Customers(new[] { "ｻﾄｳ", "001", "佐藤", "サトウ", year + "0310", "5000" });
            FormMain main = MainScreen.Start();
            try
            {
                new Ui().Run(() => MainScreen.Menu(main, "tsm入金処理").PerformClick());
                Control panel = Ui.Get<Panel>(main, "pnl機能コンテナ").Controls[0];
                Assert.Equal("ctlNyukinShori", panel.GetType().Name);
                new Ui().Run(() =>
                {
                    Ui.Click(panel, "btn検索");
                    DataGridView grid = Ui.Get<DataGridView>(panel, "dgv入金口座");
                    DataRow row = ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Single(r => r["ユニーク名称"].ToString() == "ｻﾄｳ");
                    Assert.Equal("5,000", row["未納金合計"]);
                    row[" "] = true;
                    row["入金実績日"] = year + "/03/20";
                    Ui.Click(panel, "btn登録");
                });
            }
            finally
            {
                MainScreen.Close(main);
            }
            DataRow march = ((DtKokyakuTsukiNyukin)KokyakuParser.顧客読込().Rows[0]["月別入金情報"]).Rows[2];
            Assert.Equal(year + "03", march["処理年月"]);
            Assert.Equal(year + "0320", march["入金年月日１"]);
            Assert.Equal("5000", march["入金額１"]);
        }
    }
}
