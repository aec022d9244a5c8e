using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace ObdeVik
{
    public static class ExtControl
    {
        /// <summary>
        /// Switches double buffering of the control and all controls inside it.
        /// </summary>
        public static void DoubleBufferRecursive(this Control control, bool enable)
        {
            typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(control, enable, null);
            foreach (Control child in control.Controls) DoubleBufferRecursive(child, enable);
        }

        /// <summary>
        /// The grid as semicolon-separated text: the column headers, then one line a row.
        /// </summary>
        public static string ToStringCSV(DataGridView dgv)
        {
            var lines = new List<string>();
            var cells = new List<string>();
            foreach (DataGridViewColumn column in dgv.Columns) cells.Add(column.HeaderText);
            lines.Add(string.Join(";", cells));
            foreach (DataGridViewRow row in dgv.Rows)
            {
                if (row.IsNewRow) continue;
                cells.Clear();
                foreach (DataGridViewCell cell in row.Cells) cells.Add(cell.Value == null ? "" : cell.Value.ToString());
                lines.Add(string.Join(";", cells));
            }
            return string.Join("\r\n", lines);
        }
    }
}
