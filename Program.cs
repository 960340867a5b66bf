/*
 * Starts the Windows Forms application with its Main form and sends unhandled exceptions to a
 * message box and to log.WriteLog in the startup folder.
 */
using System;
using System.Windows.Forms;

namespace ExportToRCOI_IKT
{
    static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Both handlers are attached before Application.Run, so errors on the UI thread and on
            // other threads are both reported.
            Application.ThreadException += Application_ThreadException;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            Application.Run(new Main());
        }

        private static void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            MessageBox.Show(e.ExceptionObject.ToString(), "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            log.WriteLog(e.ExceptionObject.ToString(), Application.StartupPath);
        }

        private static void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Message, source, stack trace and Data are joined with tabs, and the same text is
            // shown and then logged.
            MessageBox.Show(e.Exception.Message + "\t" + e.Exception.Source + "\t" + e.Exception.StackTrace + "\t" + e.Exception.Data, "Ошибка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            log.WriteLog(e.Exception.Message + "\t" + e.Exception.Source + "\t" + e.Exception.StackTrace + "\t" + e.Exception.Data, Application.StartupPath);
            // Ends the process with exit code 1 instead of going back to the message loop.
            Environment.Exit(1);
        }
    }
}
