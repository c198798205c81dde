/*
 * Keeps two settings in one shared instance and stores it as XML bytes in the default value of the
 * current user's registry key Software\CompanyName\ProductName. 設定取得 replaces Instance with the
 * stored copy, and 設定保存 writes the current Instance.
 */
using System;

using System.IO;
using System.Xml.Serialization;
using Microsoft.Win32;
using System.Windows.Forms;

[Serializable]
public class Settings
{
    private string _text;
    private int _number;

    [NonSerialized]
    private static Settings _instance;

    public string Text
    {
        get { return _text; }
        set { _text = value; }
    }

    public int Number
    {
        get { return _number; }
        set { _number = value; }
    }

    /// <summary>
    /// These defaults apply when nothing has been loaded, and XmlSerializer needs this public
    /// parameterless constructor.
    /// </summary>
    public Settings()
    {
        _text = "Text";
        _number = 0;
    }

    [XmlIgnore]
    public static Settings Instance
    {
        get
        {
            // Created on first access, without locking.
            if (_instance == null)
            {
                _instance = new Settings();
            }
            return _instance;
        }
        set
        {
            _instance = value;
        }
    }

    /// <summary>
    /// 設定取得
    /// </summary>
    public static void 設定取得()
    {
        XmlSerializer serializer = new XmlSerializer(typeof(Settings));

        RegistryKey rKey = レジストリキー取得();
        // If nothing was ever saved, the default value is missing, so the cast yields null and the
        // MemoryStream constructor throws.
        byte[] bytSetting = (byte[])rKey.GetValue("");
        MemoryStream memSetting = new MemoryStream(bytSetting, false);
        Instance = (Settings)serializer.Deserialize(memSetting);

        memSetting.Close();
        rKey.Close();
    }

    /// <summary>
    /// 設定保存
    /// </summary>
    public static void 設定保存()
    {
        MemoryStream memSetting = new MemoryStream();
        XmlSerializer serializer = new XmlSerializer(typeof(Settings));
        serializer.Serialize(memSetting, Instance);

        RegistryKey rKey = レジストリキー取得();
        rKey.SetValue("", memSetting.ToArray());

        memSetting.Close();
        rKey.Close();
    }

    private static RegistryKey レジストリキー取得()
    {
        // CreateSubKey opens the key for writing and creates it if it is absent.
        RegistryKey rKey = Registry.CurrentUser.CreateSubKey(@"Software\" + Application.CompanyName + @"\" + Application.ProductName);
        return rKey;
    }

}
