using System;
using System.Data;
using System.Reflection;
using Microsoft.Win32;
using Utility;

namespace Tests
{
    /// <summary>
    /// The program's registry settings as the install step leaves them (the test command runs
    /// scripts/install.sh in the run's temporary home folder), and new offices made from the
    /// templates as the program makes them.
    /// </summary>
    static class TestOffice
    {
        /// <summary>
        /// The processing year of the test offices: last year, so that every date of it lies
        /// before today, whatever day the tests run on.
        /// </summary>
        public static readonly int Year = DateTime.Today.Year - 1;

        private static string KeyName
        {
            get { return (string)typeof(AppSettings).GetField("keyName", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null); }
        }

        /// <summary>Back to the state after the install step: no office chosen.</summary>
        public static void Install()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyName))
            {
                key.SetValue("BaseRootDir", "\\DALTARA\\入金管理10データフォルダ");
                key.DeleteValue("BaseSubDir", false);
            }
        }

        /// <summary>
        /// A new office as after its first start: made from the templates, with the office's
        /// details and TestOffice.Year as the processing period.
        /// </summary>
        public static string Open()
        {
            string dir = Create();
            DtJigyosho jigyosho = new DtJigyosho();
            jigyosho.Rows.Add("テスト事業所", "税込", "", "");
            JigyoshoParser.事業所保存(jigyosho);
            DtSagyouYukouKikan kikan = new DtSagyouYukouKikan();
            kikan.Rows.Add(Year + "01", Year + "12", DtSagyouYukouKikan.CONST_繰越フラグ_未実行, "", "");
            SagyouYukouKikanParser.作業有効期間保存(kikan);
            return dir;
        }

        /// <summary>
        /// Customers written to the office's customer file as the program stores them: each with
        /// the twelve months of the processing year, and one scheduled payment (yyyyMMdd, amount)
        /// and a receipt in its month (yyyyMMdd, amount) where they are given.
        /// </summary>
        public static void Customers(params string[][] customers)
        {
            DtKokyaku dt = new DtKokyaku();
            foreach (string[] c in customers)
            {
                DataRow row = dt.NewRow();
                foreach (DataColumn col in dt.Columns)
                    if (col.DataType == typeof(string)) row[col] = "";
                row[" "] = false;
                row["ユニーク名称"] = c[0];
                row["管理番号"] = c[1];
                row["顧客表示名"] = c[2];
                row["顧客表示名カナ"] = c[3];
                DtKokyakuTsukiNyukin months = new DtKokyakuTsukiNyukin();
                for (int m = 1; m <= 12; m++)
                {
                    DataRow month = months.NewRow();
                    foreach (DataColumn col in months.Columns) month[col] = "";
                    month["処理年月"] = Year + m.ToString("00");
                    if (c.Length > 4 && c[4].Substring(4, 2) == m.ToString("00"))
                    {
                        month["入金予定業態区分"] = "1";
                        month["入金予定年月日１"] = c[4];
                        month["入金予定金額１"] = c[5];
                        if (c.Length > 6)
                        {
                            month["入金年月日１"] = c[6];
                            month["入金額１"] = c[7];
                            month["入金業態区分１"] = "1";
                        }
                    }
                    months.Rows.Add(month);
                }
                row["月別入金情報"] = months;
                dt.Rows.Add(row);
            }
            KokyakuParser.顧客保存(dt);
        }

        /// <summary>A new office folder from the templates, chosen as the current office.</summary>
        public static string Create()
        {
            Install();
            AppSettings.MakeBaseSubDir("office" + Guid.NewGuid().ToString("N"));
            return AppSettings.BaseDir.Replace('\\', '/');
        }
    }
}
