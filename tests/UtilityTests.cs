/*
 * Exercises the Utility helpers. It runs NyuryokuCheck.InputCheck across its check kinds and
 * length limits, and the date check used for grid cells. It also covers amount parsing with
 * thousands separators and a BumonParser save-and-reload round trip against a file written into a
 * fresh test office.
 */
using System.IO;
using Utility;
using Xunit;

namespace Tests
{
    public class UtilityTests
    {
        [Fact]
        public void 必須項目が空なら入力チェックで拒否される()
        {
            string msg;
            // An empty value with the flag set to true and kind None is refused, and the message
            // is built from the item name.
            Assert.False(NyuryokuCheck.InputCheck("顧客名", "", true, NyuryokuCheck.InputCheckedKind.None, 32767, out msg));
            Assert.Equal("顧客名を入力してください。", msg);
        }

        /// <summary>The kinds of check that the callers name: postal code, mail address, telephone, amount, rate, date.</summary>
        [Theory]
        [InlineData("123-4567", NyuryokuCheck.InputCheckedKind.ZipCode, 8, true)]
        [InlineData("1234567", NyuryokuCheck.InputCheckedKind.ZipCode, 8, false)]
        [InlineData("taro@example.com", NyuryokuCheck.InputCheckedKind.Email, 32000, true)]
        [InlineData("taro.example.com", NyuryokuCheck.InputCheckedKind.Email, 32000, false)]
        [InlineData("03-1234-5678", NyuryokuCheck.InputCheckedKind.Tel, 32000, true)]
        [InlineData("03(1234)5678", NyuryokuCheck.InputCheckedKind.Tel, 32000, false)]
        [InlineData("1234567", NyuryokuCheck.InputCheckedKind.Numeric, 7, true)]
        [InlineData("12345678", NyuryokuCheck.InputCheckedKind.Numeric, 7, false)]
        [InlineData("-5", NyuryokuCheck.InputCheckedKind.Numeric, 7, false)]
        [InlineData("山田 太郎", NyuryokuCheck.InputCheckedKind.None, 32767, true)]
        [InlineData("10", NyuryokuCheck.InputCheckedKind.SingleCeiling, 100, true)]
        [InlineData("101", NyuryokuCheck.InputCheckedKind.SingleCeiling, 100, false)]
        public void 入力チェックの種類ごとの判定(string value, NyuryokuCheck.InputCheckedKind kind, int count, bool ok)
        {
            string msg;
            // Length limits and formats both count: a minus sign fails Numeric even within 7
            // characters, and 1234567 without a hyphen fails ZipCode.
            Assert.Equal(ok, NyuryokuCheck.InputCheck("項目", value, true, kind, count, out msg));
            // Acceptance and an empty message always go together, so every refusal must carry a
            // message.
            Assert.Equal(ok, msg == "");
        }

        /// <summary>
        /// Only slash-separated dates pass, and the calendar is checked: 2024/02/29 exists because
        /// 2024 is a leap year, and 2023/02/29 does not.
        /// </summary>
        [Theory]
        [InlineData("2024/02/29", true)]
        [InlineData("2023/02/29", false)]
        [InlineData("2024-02-01", false)]
        public void 日付の判定(string value, bool ok)
        {
            string msg;
            Assert.Equal(ok, NyuryokuCheck.InputCheck_dgv("日付", value, true, NyuryokuCheck.InputCheckedKind.DateYYYYMMDD_kugiri, 10, out msg));
        }

        /// <summary>
        /// Commas must fall in groups of three: 1,234 parses to 1234, while 12,34 is refused.
        /// </summary>
        [Theory]
        [InlineData("1,234", true, 1234)]
        [InlineData("5000", true, 5000)]
        [InlineData("12,34", false, 0)]
        [InlineData("五千", false, 0)]
        public void 金額の判定(string value, bool ok, int amount)
        {
            int parsed;
            Assert.Equal(ok, NyuryokuCheck.chk金額情報(value, false, out parsed));
            if (ok) Assert.Equal(amount, parsed);
        }

        [Fact]
        public void 部門は保存した内容で読み直せる()
        {
            string dir = TestOffice.Create();
            DtBumon dt = new DtBumon();
            dt.Rows.Add(dt.NewRow());
            // Every cell holds a double quote and a comma, so the round trip shows that separators
            // and quotes inside values survive saving and reading.
            for (int i = 0; i < dt.Columns.Count; i++) dt.Rows[0][i] = "値\"," + i;

            BumonParser.部門保存(dt);
            DtBumon read = BumonParser.部門読込();

            // The save lands as mbumon.ssv in the directory that TestOffice.Create returned.
            Assert.True(File.Exists(dir + "/mbumon.ssv"));
            Assert.Equal(1, read.Rows.Count);
            for (int i = 0; i < dt.Columns.Count; i++) Assert.Equal("値\"," + i, read.Rows[0][i]);
        }
    }
}
