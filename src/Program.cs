/*
 * Runs the application only when no other process already holds a mutex named after the product.
 * It then routes UI-thread and unhandled exceptions to a message box and runs the shared
 * application context with the command-line arguments.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace FreeMi
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        private static void Main(string[] args)
        {
            try
            {
                bool createdNew = true;
                // The mutex is requested as initially owned, and createdNew comes back false when
                // another instance already has it, so a second launch simply exits. Its handle is
                // kept until Application.Run returns.
                using (new Mutex(true, Utils.ProductName, out createdNew))
                {
                    if (createdNew)
                    {
                        Application.EnableVisualStyles();
                        Application.SetCompatibleTextRenderingDefault(false);
                        Application.ThreadException += (sender, e) => ShowException(e.Exception);
                        AppDomain.CurrentDomain.UnhandledException += (sender, e) => ShowException(e.ExceptionObject as Exception);
                        FreeMiApplicationContext.Instance.Args = args;
                        Application.Run(FreeMiApplicationContext.Instance);
                    }
                }
            }
            catch (Exception ex)
            {
                ShowException(ex);
            }
        }

        private static void ShowException(Exception ex)
        {
            // Shows the message, then the inner exception's message on its own line if there is
            // one, then a blank line and the stack trace.
            MessageBox.Show(
                string.Format("{0}{1}{2}{2}{3}",
                    ex.Message,
                    ex.InnerException == null ? string.Empty : Environment.NewLine + ex.InnerException.Message,
                    Environment.NewLine,
                    ex.StackTrace),
                Utils.ProductName,
                MessageBoxButtons.OK,
                MessageBoxIcon.Hand);
        }
    }
}
