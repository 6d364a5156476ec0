/*
 * Starts the Windows Forms application on FrmMain after hooking two global exception handlers, so
 * errors on the UI thread and on other threads both reach the log and a message box.
 */
using log4net;
using log4net.Repository.Hierarchy;
using System;
using System.Threading;
using System.Windows.Forms;

namespace evvivo
{
    static class Program
    {
        static Common co = Common.getInstance();

        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Both handlers are attached before Application.Run, so exceptions raised while the
            // main form is built or running are caught.
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Thread.GetDomain().UnhandledException += Application_UnhandledException;
            Application.Run(new FrmMain());
        }

        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            // 例外表示
            ShowErrorMessage(e.Exception, "Application_ThreadExceptionによる例外通知です。");

            co.setLogException(e.Exception, "Application_ThreadExceptionによる例外通知です。");

        }

        public static void Application_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            // ExceptionObject may be an object that is not an Exception; in that case nothing is
            // shown or logged.
            System.Exception ex = e.ExceptionObject as System.Exception;
            if (ex != null)
            {
                // 例外表示
                ShowErrorMessage(ex, "Application_UnhandledExceptionによる例外通知です。");

                co.setLogException(ex, "Application_UnhandledExceptionによる例外通知です。");

            }
        }

        public static void ShowErrorMessage(Exception ex, string extraMessage)
        {

            string msg = extraMessage + " \n――――――――\n" +
                                         "\nエラーが発生しました。開発元にお知らせください\n\n【エラー内容】\n" +
                                         ex.Message + "\n\n【スタックトレース】\n" + ex.StackTrace;

            // The text is logged at FATAL before the modal message box blocks; both callers then
            // also record the exception itself with setLogException.
            co.setLog(Common.ELogLevel.FATAL, msg);

            MessageBox.Show(msg);
        }
    }
}
