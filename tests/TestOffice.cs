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

        /// <summary>A new office folder from the templates, chosen as the current office.</summary>
        public static string Create()
        {
            Install();
            AppSettings.MakeBaseSubDir("office" + Guid.NewGuid().ToString("N"));
            return AppSettings.BaseDir.Replace('\\', '/');
        }
    }
}
