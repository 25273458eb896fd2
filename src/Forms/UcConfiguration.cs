using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace FreeMi.Forms
{
    /// <summary>
    /// Edits the folders of one media list in a grid.
    /// </summary>
    internal partial class UcConfiguration : UserControl
    {
        public UcConfiguration()
        {
            InitializeComponent();
        }

        public UcConfiguration(FolderCollection folders)
            : this()
        {
            Folders = folders;

            foreach (string folder in folders)
            {
                dataGridView.Rows.Add(folder);
            }
        }

        #region Members

        /// <summary>
        /// The picture of every browse button, read once from the resources.
        /// </summary>
        private static readonly Icon folderIcon = Properties.Resources.IcoFolder;

        private FolderCollection Folders { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Marks each filled row naming a folder that does not exist. When every row is valid, the
        /// collection takes the folders of the grid.
        /// </summary>
        /// <returns>true when every row is valid</returns>
        public bool VerifyDataGridView()
        {
            bool result = true;
            List<string> folders = new List<string>();

            foreach (DataGridViewRow row in dataGridView.Rows)
            {
                DataGridViewCell cell = row.Cells[columnFolder.Index];
                string folder = cell.Value as string;
                cell.ErrorText = string.Empty;

                if (row.IsNewRow || string.IsNullOrEmpty(folder))
                {
                    continue;
                }

                if (Directory.Exists(folder))
                {
                    folders.Add(folder);
                }
                else
                {
                    cell.ErrorText = Properties.Resources.FolderDoesNotExist;
                    result = false;
                }
            }

            if (result)
            {
                Folders.Clear();
                Folders.AddRange(folders);
            }

            return result;
        }

        #endregion

        #region Event handlers

        private void dataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == columnBrowse.Index)
            {
                e.Value = folderIcon;
                e.FormattingApplied = true;
            }
        }

        private void dataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex != columnBrowse.Index)
            {
                return;
            }

            DataGridViewRow row = dataGridView.Rows[e.RowIndex];
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                dialog.SelectedPath = row.Cells[columnFolder.Index].Value as string;
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }

                // The grid's new row is not a row of the list yet: a new one takes the folder.
                if (row.IsNewRow)
                {
                    dataGridView.Rows.Add(dialog.SelectedPath);
                }
                else
                {
                    row.Cells[columnFolder.Index].Value = dialog.SelectedPath;
                }
            }
        }

        #endregion
    }
}
