using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace ObdeVik
{
    public static class ExtDataGridView
    {
        /// <summary>
        /// Shows count rows from start in bold.
        /// </summary>
        public static void MarkBold(this DataGridView dgv, int start, int count)
        {
            Font bold = new Font(dgv.Font, FontStyle.Bold);
            for (int i = start; i < start + count && i < dgv.Rows.Count; i++)
                dgv.Rows[i].DefaultCellStyle.Font = bold;
        }

        /// <summary>
        /// Rebuilds the legend grid from the chart's series: colour (column 0), shown (1), name (2)
        /// and marker style (3, a combo box added on first use, shown when markers is true).
        /// </summary>
        public static void CreateLegend(DataGridView dgv, Chart chart, bool markers)
        {
            if (dgv.Columns.Count < 4)
            {
                DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
                column.Items.AddRange(Enum.GetNames(typeof(MarkerStyle)));
                dgv.Columns.Add(column);
            }
            dgv.Columns[3].Visible = markers;
            dgv.Rows.Clear();
            foreach (Series series in chart.Series)
            {
                int i = dgv.Rows.Add("", series.Enabled, series.LegendText, series.MarkerStyle.ToString());
                dgv[0, i].Style.BackColor = series.Color;
            }
        }

        /// <summary>
        /// Commits a combo box choice at once, so CellEndEdit sees it.
        /// </summary>
        public static void E_CurrentCell_ConfirmDirtyState_ComboBox(DataGridView dgv)
        {
            if (dgv.IsCurrentCellDirty && dgv.CurrentCell is DataGridViewComboBoxCell)
                dgv.CommitEdit(DataGridViewDataErrorContexts.Commit);
        }

        /// <summary>
        /// Shows the whole text of the current cell.
        /// </summary>
        public static void E_CurrentCell_Show(DataGridView dgv)
        {
            if (dgv.CurrentCell != null && dgv.CurrentCell.Value != null)
                MessageBox.Show(dgv.CurrentCell.Value.ToString(), dgv.Columns[dgv.CurrentCell.ColumnIndex].HeaderText);
        }

        /// <summary>
        /// Colour column: picks a new colour for the series; shown column: shows or hides it.
        /// </summary>
        public static void E_Legend_CellContentClick(DataGridView dgv, Chart chart, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < 0) return;
            string name = dgv[2, e.RowIndex].Value.ToString();
            if (e.ColumnIndex == 0)
            {
                using (ColorDialog dialog = new ColorDialog())
                {
                    dialog.Color = dgv[0, e.RowIndex].Style.BackColor;
                    if (dialog.ShowDialog() != DialogResult.OK) return;
                    dgv[0, e.RowIndex].Style.BackColor = dialog.Color;
                    foreach (Series series in chart.Series)
                        if (series.LegendText == name) series.Color = dialog.Color;
                }
            }
            else if (e.ColumnIndex == 1)
            {
                bool show = (bool)dgv[1, e.RowIndex].EditedFormattedValue;
                foreach (Series series in chart.Series)
                    if (series.LegendText == name) series.Enabled = show;
            }
        }

        /// <summary>
        /// The first row whose cell in column holds value, or -1.
        /// </summary>
        public static int FindFirstRowIndexInColumnByValue(DataGridView dgv, int column, string value)
        {
            foreach (DataGridViewRow row in dgv.Rows)
                if (row.Cells[column].Value != null && row.Cells[column].Value.ToString() == value) return row.Index;
            return -1;
        }
    }
}
