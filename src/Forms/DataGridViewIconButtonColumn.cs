using System.Windows.Forms;

namespace FreeMi.Forms
{
    /// <summary>
    /// Extension of DataGridView to display icons on buttons
    /// New neat functionality:
    /// - Display Text on buttons
    /// - Display Icon on buttons
    /// - Display BOTH text and icons on buttons
    /// </summary>
    public class DataGridViewIconButtonColumn : DataGridViewButtonColumn
    {
        /// <summary>
        /// Every new cell in this column is cloned from this template, so all its buttons are
        /// icon-capable cells.
        /// </summary>
        public DataGridViewIconButtonColumn()
        {
            // Set template to our own celltype
            this.CellTemplate = new DataGridViewIconButtonCell();
        }
    }
}
