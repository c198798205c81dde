using System.Diagnostics;

namespace Utility
{
    /// <summary>
    /// メールプログラムの起動
    /// Starts the mail program for a mailto: URI. On Windows the shell opens it with the associated
    /// program; elsewhere it is handed to xdg-open (Mono's shell execution does not hand a URI to
    /// xdg-open). A missing program raises Win32Exception in both cases, as before.
    /// </summary>
    public static class MailProgram
    {
        public static void Start(string uri)
        {
            if (System.Environment.OSVersion.Platform == System.PlatformID.Unix)
            {
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + uri.Replace("\"", "\\\"") + "\"") { UseShellExecute = false });
            }
            else
            {
                Process.Start(uri);
            }
        }
    }
}
