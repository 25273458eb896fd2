/*
 * Drives the configuration dialog through its controls and checks what OK, Cancel and closing
 * leave behind. The tests look at the saved user settings, read back through a fresh Settings
 * instance, and at the current user's Run registry key. Every test starts from deleted settings,
 * reloaded as at a first start, and does its window work on the shared UI thread through Ui.Run.
 */
using System.Windows.Forms;
using FreeMi.Properties;
using Microsoft.Win32;
using Xunit;

namespace FreeMi.Tests
{
    public class ConfigurationFormTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this reset runs before every test.
        /// </summary>
        public ConfigurationFormTests()
        {
            Dialog.ResetSettings();
        }

        [Fact]
        public void OkSavesTheEditedSettings()
        {
            Ui.Run(() =>
            {
                Dialog.OpenConfiguration(form =>
                {
                    // The defaults of 262144 and 65536 bytes appear as kilobytes with a "(by
                    // default)" suffix.
                    Assert.Equal("256 (by default)", Dialog.Find<ComboBox>(form, "comboBoxV5BufferSize").Text);
                    Assert.Equal("64 (by default)", Dialog.Find<ComboBox>(form, "comboBoxV6BufferSize").Text);
                    Dialog.Find<NumericUpDown>(form, "nupTCPPort").Value = 9000;
                    // The padded name checks that the saved value is trimmed.
                    Dialog.Find<TextBox>(form, "txtCustomFriendlyName").Text = "  Living room  ";
                    // Choosing 128 must be saved as 128 × 1024 = 131072 bytes.
                    Dialog.Find<ComboBox>(form, "comboBoxV5BufferSize").SelectedItem = 128;
                    Dialog.Find<CheckBox>(form, "checkBoxAllowDeletion").Checked = true;
                    Dialog.Click(form, "buttonOK");
                });

                // A fresh instance reads the file, proving the values were saved and not only held
                // in Settings.Default.
                Settings saved = new Settings();
                Assert.Equal(9000, saved.PortNumber);
                Assert.Equal("Living room", saved.FriendlyName);
                Assert.Equal(131072, saved.V5BufferSize);
                Assert.Equal(65536, saved.V6BufferSize);
                Assert.True(saved.AllowDeletion);

                Dialog.OpenConfiguration(form =>
                {
                    // Once saved, the value no longer carries the "(by default)" suffix.
                    Assert.Equal("128", Dialog.Find<ComboBox>(form, "comboBoxV5BufferSize").Text);
                    form.Close();
                });
            });
        }

        [Fact]
        public void CancelAndCloseDiscardTheEdits()
        {
            Ui.Run(() =>
            {
                Dialog.OpenConfiguration(form =>
                {
                    Dialog.Find<NumericUpDown>(form, "nupTCPPort").Value = 9000;
                    Dialog.Click(form, "buttonCancel");
                });
                Dialog.OpenConfiguration(form =>
                {
                    Dialog.Find<CheckBox>(form, "checkBoxAllowDeletion").Checked = true;
                    // Closing without a button must discard the edits, just as Cancel does.
                    form.Close();
                });
            });

            // Both the shared instance and a freshly loaded one keep the defaults, so the edits
            // reached neither memory nor file.
            Assert.Equal(8080, Settings.Default.PortNumber);
            Assert.False(Settings.Default.AllowDeletion);
            Assert.Equal(8080, new Settings().PortNumber);
            Assert.False(new Settings().AllowDeletion);
        }

        [Fact]
        public void RunAtWindowsStartupWritesAndRemovesTheValue()
        {
            const string runKey = @"SOFTWARE\Microsoft\Windows\CurrentVersion\Run";
            // Any value left by an earlier run is removed; false means no error is raised when the
            // value is absent.
            Registry.CurrentUser.CreateSubKey(runKey).DeleteValue(Utils.ProductName, false);

            Ui.Run(() =>
            {
                Dialog.OpenConfiguration(form =>
                {
                    Dialog.Find<CheckBox>(form, "checkBoxRunAtWindowsStartup").Checked = true;
                    Dialog.Click(form, "buttonOK");
                });
                // OK writes the executable path under the product name.
                Assert.Equal(Application.ExecutablePath, Registry.CurrentUser.OpenSubKey(runKey).GetValue(Utils.ProductName));

                Dialog.OpenConfiguration(form =>
                {
                    CheckBox checkBox = Dialog.Find<CheckBox>(form, "checkBoxRunAtWindowsStartup");
                    // The reopened dialog reads the checkbox state back from the registry value.
                    Assert.True(checkBox.Checked);
                    checkBox.Checked = false;
                    Dialog.Click(form, "buttonOK");
                });
                // Unchecking and pressing OK deletes the value, so GetValue returns null.
                Assert.Null(Registry.CurrentUser.OpenSubKey(runKey).GetValue(Utils.ProductName));
            });
        }
    }
}
