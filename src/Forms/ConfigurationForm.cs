/*
 * Edits the application settings in a modal dialog. The constructor localizes captions, reads the
 * per-user Windows Run registry entry, fills the two buffer-size lists, binds the other controls
 * directly to the given Settings object and places one folder editor on each media tab. Because
 * the bindings write into Settings while the user edits, OnClosed either saves the settings after
 * a successful OK or reloads them to discard the edits. The OK handler validates every folder
 * editor and sets DialogResult to OK only when all of them pass, which closes the form and sends
 * OnClosed down the save path.
 */
using System;
using System.Windows.Forms;
using FreeMi.Properties;
using Microsoft.Win32;

namespace FreeMi.Forms
{
    internal partial class ConfigurationForm : Form
    {
        public ConfigurationForm()
        {
            InitializeComponent();
        }

        public ConfigurationForm(FreeMi.Properties.Settings settings)
            : this()
        {
            // Kept for OnClosed, which saves or reloads this same instance.
            Settings = settings;

            this.Icon = FreeMi.Properties.Resources.IcoGenericDevice;
            this.tabPageGeneral.Text = FreeMi.Properties.Resources.General;
            this.tabPageVideos.Text = FreeMi.Properties.Resources.VideosFolders;
            this.tabPageMusic.Text = FreeMi.Properties.Resources.MusicFolders;
            this.tabPageAllMedias.Text = FreeMi.Properties.Resources.AllMedias;
            this.tabPagePictures.Text = FreeMi.Properties.Resources.PicturesFolders;
            this.buttonOK.Text = FreeMi.Properties.Resources.OK;
            this.buttonCancel.Text = FreeMi.Properties.Resources.Cancel;
            this.labelTCPPort.Text = FreeMi.Properties.Resources.TCPPort;
            this.labelCustomFriendlyName.Text = FreeMi.Properties.Resources.CustomFriendlyName;
            this.checkBoxCheckNewVersion.Text = FreeMi.Properties.Resources.CheckNewVersionAvailableAtStartup;
            this.checkBoxRunAtWindowsStartup.Text = FreeMi.Properties.Resources.RunAtWindowsStartup;
            this.checkBoxShowFileExplorerMenuItem.Text = FreeMi.Properties.Resources.ShowFileExplorerMenuItem;
            this.checkBoxShowShutdownComputerMenuItem.Text = FreeMi.Properties.Resources.ShowShutdownComputerMenuItem;
            this.checkBoxShowMediaMenuItems.Text = string.Format(FreeMi.Properties.Resources.ShowMediaMenuItems, FreeMi.Properties.Resources.Videos, FreeMi.Properties.Resources.Music, FreeMi.Properties.Resources.Pictures, FreeMi.Properties.Resources.AllMedias);
            this.checkBoxAllowDeletion.Text = FreeMi.Properties.Resources.AllowDeletion;
            this.groupBoxBufferSize.Text = FreeMi.Properties.Resources.BufferSize;
            this.labelV5BufferSize.Text = FreeMi.Properties.Resources.FreeboxV5;
            this.labelV6BufferSize.Text = FreeMi.Properties.Resources.FreeboxV6OrOtherUPnPClient;
            this.Text = Application.ProductName + " - " + FreeMi.Properties.Resources.Configuration;

            // Replaces the designer's 99999 limit with 65535, the largest TCP port, before the
            // port value is bound below.
            nupTCPPort.Maximum = UInt16.MaxValue;

            // Test current checkBoxRunAtWindowsStartup value
            try
            {
                // Opened read-only; any exception, including the key failing to open, is swallowed
                // and leaves the box at its designer default, unchecked.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", false);
                try
                {
                    object value = key.GetValue(Application.ProductName, false);

                    // Checked only when the entry is a string equal to this executable's path; an
                    // entry pointing anywhere else reads as unchecked.
                    this.checkBoxRunAtWindowsStartup.Checked = value is string && (string)value == Application.ExecutablePath;
                }
                finally
                {
                    key.Close();
                }
            }
            catch (Exception)
            {
            }

            // Buffer sizes
            AddBufferSizes(comboBoxV5BufferSize, 256);
            AddBufferSizes(comboBoxV6BufferSize, 64);
            // Maps a stored size to a list index as log2(size) - 12, so 262144 (2^18) gives index
            // 6, the item shown as 256. Stored sizes are expected to be powers of two from 4096 to
            // 524288 to land on the eight items; the int cast truncates the logarithm of any other
            // value downward.
            comboBoxV5BufferSize.SelectedIndex = (int)Math.Log(settings.V5BufferSize, 2) - 12;
            comboBoxV6BufferSize.SelectedIndex = (int)Math.Log(settings.V6BufferSize, 2) - 12;

            // Configure databindings
            this.checkBoxCheckNewVersion.DataBindings.Add("Checked", settings, "CheckNewVersionAvailable");
            // These bindings push edits into the settings object as the user works, which is why a
            // dialog that is not confirmed must call Reload in OnClosed.
            this.checkBoxShowFileExplorerMenuItem.DataBindings.Add("Checked", settings, "ShowFileExplorerMenuItem");
            this.checkBoxShowShutdownComputerMenuItem.DataBindings.Add("Checked", settings, "ShowShutdownComputerMenuItem");
            this.checkBoxShowMediaMenuItems.DataBindings.Add("Checked", settings, "ShowMediaMenuItems");
            this.checkBoxAllowDeletion.DataBindings.Add("Checked", settings, "AllowDeletion");
            this.nupTCPPort.DataBindings.Add("Value", settings, "PortNumber");
            this.txtCustomFriendlyName.DataBindings.Add("Text", settings, "FriendlyName");

            // Configure UserControls
            this.VideosUserControl = AddUcConfiguration(this.tabPageVideos, settings.VideoFolders);
            this.MusicUserControl = AddUcConfiguration(this.tabPageMusic, settings.MusicFolders);
            this.PicturesUserControl = AddUcConfiguration(this.tabPagePictures, settings.PictureFolders);
            this.AllMediasUserControl = AddUcConfiguration(this.tabPageAllMedias, settings.AllMediasFolders);
        }

        #region Members

        private FreeMi.Properties.Settings Settings { get; set; }
        /// <summary>
        /// The four editors are kept so buttonOK_Click can validate each tab's folder list.
        /// </summary>
        private UcConfiguration VideosUserControl { get; set; }
        private UcConfiguration MusicUserControl { get; set; }
        private UcConfiguration AllMediasUserControl { get; set; }
        private UcConfiguration PicturesUserControl { get; set; }

        #endregion

        #region Private methods

        /// <summary>
        /// Adds eight items, 2^2 through 2^9 (4 to 512), so index i-2 holds 2^i. The item equal to
        /// defaultBufferSize is added as a string with the localized default marker, and the others
        /// as ints. The constructor and OnClosed convert to and from stored sizes through the index
        /// position, not the item value.
        /// </summary>
        private void AddBufferSizes(ComboBox comboBox, int defaultBufferSize)
        {
            for (int i = 2; i < 10; i++)
            {
                int bufferSize = (int)Math.Pow(2, i);

                if (bufferSize == defaultBufferSize)
                {
                    comboBox.Items.Add(string.Format("{0} ({1})", bufferSize, Properties.Resources.ByDefault));
                }
                else
                {
                    comboBox.Items.Add(bufferSize);
                }
            }
        }

        /// <summary>
        /// Creates a folder editor for one collection, fills the tab with it and returns it; the
        /// tab becomes its Parent, which VerifyDataGridView relies on for its cast.
        /// </summary>
        private UcConfiguration AddUcConfiguration(TabPage tp, FolderCollection folders)
        {
            UcConfiguration uc = new UcConfiguration(folders);
            uc.Dock = DockStyle.Fill;
            tp.Controls.Add(uc);

            return uc;
        }

        /// <summary>
        /// Returns the editor's own validation result and, on failure, brings that editor's tab to
        /// the front.
        /// </summary>
        private bool VerifyDataGridView(UcConfiguration uc)
        {
            if (!uc.VerifyDataGridView())
            {
                tabControl.SelectedTab = (TabPage)uc.Parent;

                return false;
            }

            return true;
        }

        #endregion

        #region Event handlers

        private void buttonOK_Click(object sender, EventArgs e)
        {
            bool result = false;

            // The folder lists of all media tabs must be valid
            result = VerifyDataGridView(this.VideosUserControl);
            // The ternary form runs every check instead of stopping at the first failure. As a
            // result, each invalid tab is selected in turn, and the last failing one in this order
            // (Videos, Music, All medias, Pictures) stays visible.
            result = VerifyDataGridView(this.MusicUserControl) ? result : false;
            result = VerifyDataGridView(this.AllMediasUserControl) ? result : false;
            result = VerifyDataGridView(this.PicturesUserControl) ? result : false;

            if (result)
            {
                // Setting DialogResult closes a modal form; the OK button has no DialogResult of
                // its own, so the dialog stays open when any check fails.
                DialogResult = DialogResult.OK;
            }
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            FreeMi.Properties.Settings settings = this.Settings;

            // Only a close through a successful OK persists anything; Cancel or closing the window
            // takes the Reload path.
            if (DialogResult == DialogResult.OK)
            {
                // Modify registry regarding the value of checkBoxRunAtWindowsStartup
                try
                {
                    // Opened writable; failures are ignored, which leaves the Run entry unchanged
                    // while the remaining settings are still saved.
                    RegistryKey key = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                    try
                    {
                        object value = key.GetValue(Application.ProductName);

                        if (this.checkBoxRunAtWindowsStartup.Checked)
                        {
                            // Written only when the entry is missing, is not a string or points to
                            // another path.
                            if (!(value is string) || (string)value != Application.ExecutablePath)
                            {
                                key.SetValue(Application.ProductName, Application.ExecutablePath);
                            }
                        }
                        else if (value is string)
                        {
                            // Removes only a string entry, so a non-string value under the same
                            // name is left alone; false suppresses an error if the value is
                            // already gone.
                            key.DeleteValue(Application.ProductName, false);
                        }
                    }
                    finally
                    {
                        key.Close();
                    }
                }
                catch (Exception)
                {
                }

                // Trim friendly name
                settings.FriendlyName = settings.FriendlyName.Trim();

                // Inverse of the constructor's mapping: index 6 gives 2^18 = 262144.
                settings.V5BufferSize = (int)Math.Pow(2, 12 + this.comboBoxV5BufferSize.SelectedIndex);
                settings.V6BufferSize = (int)Math.Pow(2, 12 + this.comboBoxV6BufferSize.SelectedIndex);
                settings.Save();
            }
            else
            {
                // Restores the stored values, discarding whatever the data bindings wrote into
                // settings during editing.
                settings.Reload();
            }
	    }

        #endregion
    }
}
