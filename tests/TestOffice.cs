using System;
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
        /// details and this year as the processing period.
        /// </summary>
        public static string Open()
        {
            string dir = Create();
            DtJigyosho jigyosho = new DtJigyosho();
            jigyosho.Rows.Add("テスト事業所", "税込", "", "");
            JigyoshoParser.事業所保存(jigyosho);
            DtSagyouYukouKikan kikan = new DtSagyouYukouKikan();
            kikan.Rows.Add(DateTime.Today.Year + "01", DateTime.Today.Year + "12", DtSagyouYukouKikan.CONST_繰越フラグ_未実行, "", "");
            SagyouYukouKikanParser.作業有効期間保存(kikan);
            return dir;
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
