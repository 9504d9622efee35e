/*
 * Keeps a "select all" checkbox in step with the boolean first column of a DataGridView, and moves
 * the selected row one place up or down. ConfigurarTodos counts the rows whose first cell is true
 * and passes that count and the row total to ConfigurarQuantidade, which sets the checkbox to one
 * of its three states. It can then restyle every row by its checked state. MoveUp and MoveDown
 * swap the selected row with a neighbour by moving the neighbour to the other side, then reselect
 * the row they moved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TALNOBEX.Apolo.Lib.Helper
{
    public static class DataGridHelper
    {
        /// <summary>
        /// Same as the three-argument overload with row painting switched on.
        /// </summary>
        public static void ConfigurarTodos(this DataGridView grade, CheckBox checkTodos)
        {
            ConfigurarTodos(grade, checkTodos, true);
        }

        public static void ConfigurarTodos(this DataGridView grade, CheckBox checkTodos, bool pintar)
        {
            // The checkbox is disabled while its CheckState is set and enabled again before
            // painting starts; the new state comes only from counting rows, never from the
            // checkbox's previous value.
            checkTodos.Enabled = false;
            // A row counts as checked only when it has at least one cell and that first cell holds
            // a boxed bool true; null, DBNull or text values count as unchecked.
            var marcados = grade.Rows.Cast<DataGridViewRow>()
                .Where(x => x.Cells.Count > 0 && x.Cells[0].Value is bool && (bool)x.Cells[0].Value).Count();
            // The total is Rows.Count, so for example 3 checked rows out of 5 leads to
            // Indeterminate.
            var total = grade.Rows.Count;
            ConfigurarQuantidade(grade, checkTodos, marcados, total);
            checkTodos.Enabled = true;
            grade.Rows.Cast<DataGridViewRow>().ToList().ForEach(x =>
            {
                // With pintar false, row styles are left exactly as they were.
                if (pintar)
                {
                    if (x.Cells.Count > 0 && x.Cells[0].Value is bool && (bool)x.Cells[0].Value)
                    {
                        x.DefaultCellStyle = new DataGridViewCellStyle();
                        // Checked rows alternate colour by index: row 0 gets HotTrack, row 1 gets
                        // Highlight.
                        if (x.Index % 2 == 0)
                            x.DefaultCellStyle.BackColor = System.Drawing.SystemColors.HotTrack;
                        else
                            x.DefaultCellStyle.BackColor = System.Drawing.SystemColors.Highlight;
                        x.DefaultCellStyle.ForeColor = System.Drawing.SystemColors.HighlightText;
                        // Selection colours copy the normal ones, so a checked row looks the same
                        // when it is selected.
                        x.DefaultCellStyle.SelectionForeColor = x.DefaultCellStyle.ForeColor;
                        x.DefaultCellStyle.SelectionBackColor = x.DefaultCellStyle.BackColor;
                    }
                    else
                    {
                        // Null drops the row's own style, so the row falls back to the grid's
                        // default styles.
                        x.DefaultCellStyle = null;
                    }
                }
            });
        }

        /// <summary>
        /// The order of the tests matters: an empty grid has marcados and total both 0 and ends
        /// Unchecked, not Checked.
        /// </summary>
        private static void ConfigurarQuantidade(DataGridView grade, CheckBox checkTodos, int marcados, int total)
        {
            if (marcados == 0) checkTodos.CheckState = CheckState.Unchecked;
            else if (marcados == total) checkTodos.CheckState = CheckState.Checked;
            else checkTodos.CheckState = CheckState.Indeterminate;
        }

        public static void MoveUp(DataGridView dataGridView)
        {
            if (dataGridView.RowCount > 0)
            {
                if (dataGridView.SelectedRows.Count > 0)
                {
                    var totalRows = dataGridView.Rows.Count;
                    var rowIndex = dataGridView.SelectedCells[0].OwningRow.Index;

                    if (rowIndex == 0)
                        return;

                    DataGridViewRowCollection rows = dataGridView.Rows;
                    // Swaps by moving the row above. With the selection at index 3, row 2 is
                    // removed, so the selected row shifts to 2, and the removed row is reinserted
                    // at 3, below it.
                    DataGridViewRow row = rows[rowIndex - 1];
                    rows.Remove(row);
                    // Frozen rows must stay together at the top of the grid, so the row is
                    // unfrozen before it is reinserted lower down.
                    row.Frozen = false;
                    rows.Insert(rowIndex, row);

                    // Only the row that moved, now at rowIndex - 1, is left selected.
                    dataGridView.ClearSelection();
                    dataGridView.Rows[rowIndex - 1].Selected = true;
                }
            }
        }

        public static void MoveDown(DataGridView dataGridView)
        {
            if (dataGridView.RowCount > 0)
            {
                if (dataGridView.SelectedRows.Count > 0)
                {
                    var totalRows = dataGridView.Rows.Count;
                    var rowIndex = dataGridView.SelectedCells[0].OwningRow.Index;

                    // Stops at the last movable row; in an editable grid the last row is the
                    // new-row placeholder and cannot be moved.
                    if (rowIndex >= totalRows - (dataGridView.NewRowIndex >= 0 ? 2 : 1))
                        return;

                    DataGridViewRowCollection rows = dataGridView.Rows;
                    // Mirrors MoveUp. With the selection at 3, row 4 is removed and inserted at 3,
                    // which pushes the selected row to 4, and that row is then reselected.
                    DataGridViewRow row = rows[rowIndex + 1];
                    rows.Remove(row);
                    row.Frozen = false;
                    rows.Insert(rowIndex, row);

                    dataGridView.ClearSelection();
                    dataGridView.Rows[rowIndex + 1].Selected = true;
                }
            }
        }
    }
}
