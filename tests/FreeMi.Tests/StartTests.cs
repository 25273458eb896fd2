/*
 * Starts the program through its real entry point and checks three things: its single-copy guard,
 * the tray icon's menu and the message box shown for an unhandled exception. Main passes its
 * arguments to the assembly's entry point by reflection, so the tests run the same startup code as
 * the executable, on the shared UI thread. Whether the context holds this test's Args tells how
 * far startup got.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;
using Xunit;

namespace FreeMi.Tests
{
    public class StartTests
    {
        private static void Main(string[] args)
        {
            // The args array is passed as the entry point's single parameter.
            typeof(Utils).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        [Fact]
        public void SecondCopyExitsWithoutRunning()
        {
            string[] args = { "second" };
            Ui.Run(() =>
            {
                // Owning the mutex named after the product stands in for an already running copy.
                using (Mutex mutex = new Mutex(true, Utils.ProductName))
                {
                    Main(args);
                    // A mutex must be released by the thread that owns it, which is why this call
                    // stays inside the Ui.Run action.
                    mutex.ReleaseMutex();
                }
            });

            // A different Args shows that the second copy returned before storing its arguments.
            Assert.NotSame(args, FreeMiApplicationContext.Instance.Args);
        }

        [Fact]
        public void ConfigurationItemOpensTheDialogAndExitEndsTheContext()
        {
            Ui.Run(() =>
            {
                FreeMiApplicationContext context = FreeMiApplicationContext.Instance;
                Assert.True(context.NotifyIcon.Visible);
                Assert.Equal(Utils.ProductName, context.NotifyIcon.Text);

                Dialog.OpenConfiguration(form =>
                {
                    Assert.Equal(Utils.ProductName + " - Configuration", form.Text);
                    form.Close();
                });

                bool ended = false;
                // ExitThread raises ThreadExit, which this handler records.
                context.ThreadExit += (sender, e) => ended = true;
                context.NotifyIcon.ContextMenuStrip.Items[1].PerformClick();
                Assert.True(ended);
                Assert.False(context.NotifyIcon.Visible);
                // The context is one instance shared by later tests, so its icon is made visible
                // again.
                context.NotifyIcon.Visible = true;
            });
        }

        [Fact]
        public void UnhandledExceptionShowsAMessageBox()
        {
            string[] args = { "run" };
            string caption = null, text = null;
            Ui.Run(() =>
            {
                // The exception is thrown from a tick, inside the message loop that Main runs.
                Timer fault = new Timer { Interval = 50, Enabled = true };
                fault.Tick += (sender, e) =>
                {
                    // Disposing first stops the timer, so it throws only once.
                    fault.Dispose();
                    throw new InvalidOperationException("Outer fault", new Exception("Inner fault"));
                };
                Timer reader = new Timer { Interval = 200, Enabled = true };
                reader.Tick += (sender, e) =>
                {
                    // The message box is recognised by a title equal to the product name.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(form => form.Text == Utils.ProductName);
                    if (box != null)
                    {
                        reader.Dispose();
                        caption = box.Text;
                        // The box's text is read by reflection from a non-public instance field of
                        // its form.
                        text = (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
                        box.Close();
                        // Ending the context's thread stops the message loop, so Main returns and
                        // Ui.Run can complete.
                        FreeMiApplicationContext.Instance.ExitThread();
                    }
                };
                Main(args);
            });

            Assert.Same(args, FreeMiApplicationContext.Instance.Args);
            Assert.Equal(Utils.ProductName, caption);
            // The text starts with the outer message, then the inner one, then a blank line.
            Assert.StartsWith("Outer fault" + Environment.NewLine + "Inner fault" + Environment.NewLine + Environment.NewLine, text);
            // The rest of the text includes this test's name, from where the exception was thrown.
            Assert.Contains(nameof(UnhandledExceptionShowsAMessageBox), text);
        }
    }
}
