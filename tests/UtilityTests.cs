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
            Assert.False(NyuryokuCheck.InputCheck("顧客名", "", true, NyuryokuCheck.InputCheckedKind.None, 32767, out msg));
            Assert.Equal("顧客名を入力してください。", msg);
        }

        [Fact]
        public void 部門は保存した内容で読み直せる()
        {
            string dir = TestOffice.Create();
            DtBumon dt = new DtBumon();
            dt.Rows.Add(dt.NewRow());
            for (int i = 0; i < dt.Columns.Count; i++) dt.Rows[0][i] = "値\"," + i;

            BumonParser.部門保存(dt);
            DtBumon read = BumonParser.部門読込();

            Assert.True(File.Exists(dir + "/mbumon.ssv"));
            Assert.Equal(1, read.Rows.Count);
            for (int i = 0; i < dt.Columns.Count; i++) Assert.Equal("値\"," + i, read.Rows[0][i]);
        }
    }
}
