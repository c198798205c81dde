/*
 * Prevents a second copy of the program from starting, then runs the main form. Main tries to take
 * a named mutex without waiting and, only under Mono, also tries to lock one byte of a file in the
 * local application data folder; if either fails it shows a message and returns. Otherwise it
 * registers handlers for UI-thread and unhandled exceptions, both of which go through
 * ShowErrorMessage to show a dialog and write a log, and then runs FormMain.
 */
using System;
using System.IO;
using System.Threading;

using System.Windows.Forms;

using Utility;

namespace nyukinkanri
{
    static class Program
    {
        /// <summary>
        /// Held in a static field so the mutex taken in Main stays referenced for the life of the
        /// process.
        /// </summary>
        private static Mutex mutex;

        /// <summary>
        /// Monoでは名前付きMutexがプロセス間で共有されないので、利用者のフォルダのファイルのロックで二重起動を見る
        /// </summary>
        private static FileStream lockFile;

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            // With initiallyOwned false, ownership comes only from the WaitOne call below.
            mutex = new Mutex(false, "DALTARANyukinKanri");
            // A zero timeout tests ownership without blocking; false means another process already
            // holds the named mutex (under Mono, the lock on the file).
            if (mutex.WaitOne(0, false) == false || (Type.GetType("Mono.Runtime") != null && ファイルロック() == false))
            {
                MessageBox.Show("プログラムはすでに起動しています。", "入金管理");
                return;   //二重起動を防止
            }

            // Both calls must come before any window is created, since
            // SetCompatibleTextRenderingDefault throws once one exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Catches exceptions raised on the UI thread while the message loop runs, so the
            // program can keep going after the dialog.
            Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(Application_ThreadException);
            // Covers exceptions from other threads; this handler only reports and cannot stop the
            // process from ending.
            System.Threading.Thread.GetDomain().UnhandledException += new UnhandledExceptionEventHandler(Application_UnhandledException);

            Application.Run(new FormMain());
        }

        /// <summary>
        /// 二重起動防止用のファイルをロックする（ロックできなければ他のプロセスが起動中）
        /// </summary>
        private static bool ファイルロック()
        {
            string dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // Creates the folder if it is missing, so opening the file cannot fail for that
            // reason.
            Directory.CreateDirectory(dir);
            // FileShare.ReadWrite lets a second process open the file, so the Lock call below
            // decides the outcome rather than the open.
            lockFile = new FileStream(Path.Combine(dir, "DALTARANyukinKanri.lock"), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            try
            {
                // Locks the first byte; while this process lives, another process's Lock throws
                // IOException and gets false.
                lockFile.Lock(0, 1);
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// メインスレッドの例外がハンドルされなかった時に発生するハンドラ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            //エラーログを吐き出す
            ShowErrorMessage(e.Exception, "Application_ThreadException");
        }

        /// <summary>
        /// スレッドから捕捉されなかった例外を処理する
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {            
            //報告された例外をException型に変換
            Exception ex = e.ExceptionObject as Exception;

            //エラーログを吐き出す
            if (ex != null)
            {
                // ExceptionObject may be something other than an Exception; such objects are not
                // reported.
                ShowErrorMessage(ex, "Application_UnhandledException");
            }

            return;
        }

        /// <summary>
        /// エラーメッセージを出力してエラーログを保存
        /// </summary>
        /// <param name="ex"></param>
        /// <param name="extraMessage"></param>
        public static void ShowErrorMessage(Exception ex, string extraMessage)
        {
            MessageBox.Show(extraMessage + "\n\n" + "エラーが発生しました。\n\n" +
                            "・データファイルを他のプログラムで開いていないかどうかを確認し、\n　開いている場合は閉じてください。\n" +
                            "・プログラムを一度終了し、再度起動してください。\n\n" +
                            "上記の内容を確認しても解決しない場合、お手数ですが、" +
                            "\n以下の場所に出力されたログファイルを添えて、" +
                            "\nエラーが発生したときの操作内容を、開発元へご連絡ください。" +
                            "\n\n" + "・ログファイルの場所 \n" +
                            "\u3000Windows XPの場合 \n\u3000\u3000" +
                            "マイドキュメント\\DALTARA\\入金管理10データフォルダ \n" +
                            "\u3000Windows Vista, Windows 7の場合 \n\u3000\u3000" +
                            "ドキュメント\\DALTARA\\入金管理10データフォルダ \n" +
                            "\n・ログファイル名 \n" +
                            "\u3000errorlog_YYYYMMDD.log（YYYYMMDDには日付が入ります。）"
                            );

            // MessageBox.Show blocks, so the log is saved only after the user closes the dialog.
            Utility.ErrorLog.エラーログ保存(ex);
        }
    }
}
