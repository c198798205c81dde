using System;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using Utility;

namespace Tests
{
    /// <summary>
    /// Points the program's registry settings at a new, empty office folder under the home folder
    /// (the test command gives the run a temporary home), as the program does for an office.
    /// </summary>
    static class TestOffice
    {
        public static string Create()
        {
            string keyName = (string)typeof(AppSettings).GetField("keyName", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(keyName))
            {
                key.SetValue("BaseRootDir", "\\office-tests");
            }
            AppSettings.SetBaseSubDir("office" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(AppSettings.BaseDir);
            return AppSettings.BaseDir;
        }
    }
}
