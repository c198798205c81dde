/*
 * Appends an exception's message and stack trace, under a timestamp header, to a per-day Shift_JIS
 * log in AppSettings.DataDir. If the append throws IOException, it tries files suffixed _1 to _99
 * for the same day and stops at the first one that succeeds. An IOException on every fallback is
 * swallowed, and so is any non-IO exception from the first attempt, so the caller never sees
 * either.
 */
using System;
using System.Text;
using System.IO;

namespace Utility
{
    //エラーログ
    public class ErrorLog
    {
        //エラーログ保存
        public static void エラーログ保存(Exception ex)
        {
            try
            {
                // The file name carries the current day in yyyyMMdd form, so each day gets its own
                // log. Calls on the same day append to the same file.
                string strファイルパス = AppSettings.DataDir + "\\errorlog_" + System.DateTime.Now.ToString("yyyyMMdd") + ".log";
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append("========== " + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " ==========");
                sb.Append(Environment.NewLine);
                sb.Append(string.Format("{0}", "【エラー内容】" + Environment.NewLine + "   " + ex.Message));
                sb.Append(Environment.NewLine);
                sb.Append(string.Format("{0}", "【スタックトレース】" + Environment.NewLine + ex.StackTrace));
                sb.Append(Environment.NewLine);
                File.AppendAllText(strファイルパス, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));
            }
            catch (IOException)
            {
                // i runs from 1 to 99. If errorlog_<day>.log cannot be written, the entry goes to
                // errorlog_<day>_1.log; if that fails too, to _2, and so on.
                for (int i = 1; i < 100; i++)
                {
                    try
                    {
                        string strファイルパス = AppSettings.DataDir + "\\errorlog_" + System.DateTime.Now.ToString("yyyyMMdd") + "_" + i + ".log";
                        System.Text.StringBuilder sb = new System.Text.StringBuilder();
                        sb.Append("========== " + System.DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss") + " ==========");
                        sb.Append(Environment.NewLine);
                        sb.Append(string.Format("{0}", "【エラー内容】" + Environment.NewLine + "   " + ex.Message));
                        sb.Append(Environment.NewLine);
                        sb.Append(string.Format("{0}", "【スタックトレース】" + Environment.NewLine + ex.StackTrace));
                        sb.Append(Environment.NewLine);
                        File.AppendAllText(strファイルパス, sb.ToString(), System.Text.Encoding.GetEncoding("Shift_JIS"));

                        // Stops after the first successful write, so the entry is recorded once.
                        break;
                    }
                    catch (IOException)
                    {
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
