/*
 * Checks the folder-list grids of the configuration dialog. The tests cover three cases: OK saves
 * each tab's folders, a missing folder keeps the dialog open and marks its cell, and the browse
 * column draws the folder icon. Folders are real directories under the temporary folder, because
 * validation keeps only folders that exist. Every test starts from reset settings.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using FreeMi.Forms;
using FreeMi.Properties;
using Xunit;

namespace FreeMi.Tests
{
    public class UcConfigurationTests
    {
        public UcConfigurationTests()
        {
            Dialog.ResetSettings();
        }

        private static string Folder(string name)
        {
            // CreateDirectory does not fail when the directory already exists, so repeated calls
            // with one name give the same full path.
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "FreeMi.Tests", name)).FullName;
        }

        private static DataGridView Grid(Control form, string tabPage)
        {
            // Every tab holds its own grid named "dataGridView", so the search is scoped to one
            // tab page; Single throws unless exactly one control matches.
            return Dialog.Find<DataGridView>(Dialog.Find<TabPage>(form, tabPage), "dataGridView");
        }

        [Fact]
        public void OkSavesTheFolderLists()
        {
            string first = Folder("Videos1"), second = Folder("Videos2"), music = Folder("Music");

            Ui.Run(() => Dialog.OpenConfiguration(form =>
            {
                Grid(form, "tabPageVideos").Rows.Add(first);
                Grid(form, "tabPageVideos").Rows.Add(second);
                Grid(form, "tabPageMusic").Rows.Add(music);
                Dialog.Click(form, "buttonOK");
            }));

            Settings saved = new Settings();
            // The saved list keeps the order of the grid's rows.
            Assert.Equal(new[] { first, second }, saved.VideoFolders);
            Assert.Equal(new[] { music }, saved.MusicFolders);
            // Untouched tabs save their default, an empty list.
            Assert.Empty(saved.PictureFolders);
            Assert.Empty(saved.AllMediasFolders);
        }

        [Fact]
        public void MissingFolderKeepsTheDialogOpenOnItsTab()
        {
            // The missing path is a child of the Music folder that is never created; the second
            // Folder("Music") call returns the same existing folder.
            string missing = Path.Combine(Folder("Music"), "missing"), music = Folder("Music");
            // Editing Default before the dialog opens fills the Pictures grid from it.
            Settings.Default.PictureFolders.Add(Folder("Pictures"));

            Ui.Run(() => Dialog.OpenConfiguration(form =>
            {
                DataGridView grid = Grid(form, "tabPageMusic");
                Assert.Equal(Settings.Default.PictureFolders[0], Grid(form, "tabPagePictures").Rows[0].Cells[0].Value);
                grid.Rows.Add(missing);
                Dialog.Click(form, "buttonOK");

                Assert.True(form.Visible);
                // The selected tab is the one holding the bad row.
                Assert.Equal("tabPageMusic", Dialog.Find<TabControl>(form, "tabControl").SelectedTab.Name);
                // Row 0 is the added folder, because the Music grid starts empty.
                Assert.Equal(Resources.FolderDoesNotExist, grid.Rows[0].Cells[0].ErrorText);

                // After the cell is fixed, the second OK passes validation and closes the dialog,
                // as OpenConfiguration requires.
                grid.Rows[0].Cells[0].Value = music;
                Dialog.Click(form, "buttonOK");
            }));

            // Only the valid folder is saved.
            Assert.Equal(new[] { music }, new Settings().MusicFolders);
        }

        [Fact]
        public void BrowseButtonShowsTheFolderIcon()
        {
            Ui.Run(() =>
            {
                using (Form form = new Form())
                using (Bitmap icon = Resources.IcoFolder.ToBitmap())
                {
                    // The control is hosted alone in a plain form with one folder, so row 0
                    // exists.
                    form.Controls.Add(new UcConfiguration(new FolderCollection { Folder("Videos1") }));
                    form.Show();
                    DataGridView grid = Dialog.Find<DataGridView>(form, "dataGridView");
                    using (Bitmap bitmap = new Bitmap(grid.Width, grid.Height))
                    {
                        grid.DrawToBitmap(bitmap, new Rectangle(Point.Empty, grid.Size));

                        // Column 1 is the browse column.
                        Rectangle button = grid.GetCellDisplayRectangle(1, 0, false);
                        Color centre = bitmap.GetPixel(button.X + button.Width / 2, button.Y + button.Height / 2);
                        // Comparing the centre of the cell with the centre of the icon requires
                        // the icon to be drawn centred in the cell.
                        Assert.Equal(icon.GetPixel(icon.Width / 2, icon.Height / 2), centre);
                    }
                }
            });
        }
    }
}
