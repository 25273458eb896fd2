using System;
using System.ComponentModel;
using System.Windows.Forms;
using FreeMi.Forms;
using FreeMi.Properties;

namespace FreeMi
{
    /// <summary>
    /// Application context of the program: the icon in the notification area and its menu.
    /// </summary>
    internal class FreeMiApplicationContext : ApplicationContext
    {
        private static FreeMiApplicationContext instance;

        private FreeMiApplicationContext()
        {
            components = new Container();

            ContextMenuStrip contextMenuStrip = new ContextMenuStrip(components);
            contextMenuStrip.Items.Add(Resources.Configuration, null, configurationMenuItem_Click);
            contextMenuStrip.Items.Add(Resources.Exit, null, exitMenuItem_Click);

            NotifyIcon = new FreeMiNotifyIcon(components);
            NotifyIcon.Icon = Resources.IcoGenericDevice;
            NotifyIcon.Text = Utils.ProductName;
            NotifyIcon.ContextMenuStrip = contextMenuStrip;
            NotifyIcon.DoubleClick += configurationMenuItem_Click;
            NotifyIcon.Visible = true;
        }

        /// <summary>
        /// Gets the single context of the program, created at its first use.
        /// </summary>
        public static FreeMiApplicationContext Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new FreeMiApplicationContext();
                }
                return instance;
            }
        }

        /// <summary>
        /// Gets or sets the command line arguments of the program.
        /// </summary>
        public string[] Args { get; set; }

        internal FreeMiNotifyIcon NotifyIcon { get; private set; }

        private IContainer components;
        private ConfigurationForm configurationForm;

        private void configurationMenuItem_Click(object sender, EventArgs e)
        {
            // Only one configuration dialog at a time
            if (configurationForm != null)
            {
                configurationForm.Activate();
                return;
            }

            using (configurationForm = new ConfigurationForm(Settings.Default))
            {
                configurationForm.ShowDialog();
            }
            configurationForm = null;
        }

        private void exitMenuItem_Click(object sender, EventArgs e)
        {
            NotifyIcon.Visible = false;
            ExitThread();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
