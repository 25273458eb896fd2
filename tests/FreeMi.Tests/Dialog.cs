using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using FreeMi.Forms;
using FreeMi.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FreeMi.Tests
{
    /// <summary>
    /// Runs the tests' window work on one thread, as the program does: Mono's windows and timers
    /// belong to the thread that made them.
    /// </summary>
    internal static class Ui
    {
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action test)
        {
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    try
                    {
                        test();
                    }
                    catch (Exception ex)
                    {
                        failure = ExceptionDispatchInfo.Capture(ex);
                    }
                    done.Set();
                });
                Assert.True(done.Wait(TimeSpan.FromSeconds(60)));
            }
            failure?.Throw();
        }
    }

    /// <summary>
    /// Opens the configuration dialog from the tray menu, as a user does, and acts on it once it
    /// shows; the action must close it.
    /// </summary>
    internal static class Dialog
    {
        public static void OpenConfiguration(Action<ConfigurationForm> action)
        {
            ConfigurationForm shown = null;
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    shown = Application.OpenForms.OfType<ConfigurationForm>().FirstOrDefault(form => form.Visible);
                    if (shown != null)
                    {
                        timer.Stop();
                        action(shown);
                    }
                };
                timer.Start();
                FreeMiApplicationContext.Instance.NotifyIcon.ContextMenuStrip.Items[0].PerformClick();
            }
            Assert.NotNull(shown);
            Assert.False(shown.Visible);
        }

        /// <summary>
        /// The tests' own folder of user settings: Mono keeps them under XDG_DATA_HOME.
        /// </summary>
        private static readonly string settingsFolder = Path.Combine(Path.GetTempPath(), "FreeMi.Tests.Settings");

        static Dialog()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", settingsFolder);
        }

        /// <summary>
        /// Deletes the saved user settings and reloads them, as at a first start.
        /// </summary>
        public static void ResetSettings()
        {
            if (Directory.Exists(settingsFolder))
            {
                Directory.Delete(settingsFolder, true);
            }
            Settings.Default.Reload();
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Validates the edited controls, as the focus moving to the button does, then clicks it.
        /// </summary>
        public static void Click(Form form, string buttonName)
        {
            form.ValidateChildren();
            Find<Button>(form, buttonName).PerformClick();
        }
    }
}
