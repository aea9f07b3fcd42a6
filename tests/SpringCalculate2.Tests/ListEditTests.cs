/*
 * Tests list editing in the main window's grid: sorting by a header double click, then cut,
 * insert, undo and redo. Column 0 is used as each row's identity, so these checks rely on its
 * values being distinct. Numbers reads one column's cells as strings.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpringCalculate2.Tests
{
    public class ListEditTests
    {
        static string[] Numbers(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[column].Value).ToArray();
        }

        [Fact]
        public void ListIsSortedCutInsertedUndoneAndRedone()
        {
            using (var form = Ui.StartMain())
            {
                Ui.Click(form, "buttonCalculate_Click");
                var grid = Ui.Grid(form);
                var rows = grid.Rows.Count;

                // A double click on the Dc header sorts by it, descending when 降順 is chosen.
                Ui.Get<RadioButton>(form, "radioButtonDown").Checked = true;
                // The event arguments are column 2 at row -1, which is the header, with a left
                // button and a click count of 2. Ui.Messages closes any message box the handler
                // shows.
                Ui.Messages(() => Ui.Call(form, "dataGridView_ColumnHeaderMouseDoubleClick", grid,
                    new DataGridViewCellMouseEventArgs(2, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0))));
                var dc = Numbers(grid, 2).Select(double.Parse).ToArray();
                Assert.Equal(dc.OrderByDescending(v => v), dc);

                // This snapshot taken after the sort tells which identity the cut row had.
                var sorted = Numbers(grid, 0);
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Assert.Empty(Ui.Click(form, "buttonRowCut_Click"));
                Assert.Equal(rows - 1, grid.Rows.Count);
                Assert.DoesNotContain(sorted[1], Numbers(grid, 0));

                grid.ClearSelection();
                grid.Rows[3].Selected = true;
                // Inserting at the selected row brings the cut row back and restores the row
                // count.
                Assert.Empty(Ui.Click(form, "buttonRowInsert_Click"));
                Assert.Equal(rows, grid.Rows.Count);
                Assert.Contains(sorted[1], Numbers(grid, 0));
                var inserted = Numbers(grid, 0);

                // Undo removes the insertion, and redo restores the exact row order seen after the
                // insert.
                Assert.Empty(Ui.Click(form, "buttonUndo_Click"));
                Assert.Equal(rows - 1, grid.Rows.Count);
                Assert.Empty(Ui.Click(form, "buttonRedo_Click"));
                Assert.Equal(inserted, Numbers(grid, 0));
            }
        }
    }
}
