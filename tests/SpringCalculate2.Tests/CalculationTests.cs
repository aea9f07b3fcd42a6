/*
 * Tests the main window's calculate handler on each spring tab and check the result grid in list
 * mode and in single mode. Each test starts a fresh main window through Ui.StartMain, which first
 * resets the settings, so every input and option limit starts at its default. Ui.Click runs a
 * handler and returns the texts of the message boxes it showed. An empty list therefore means the
 * handler ran without a complaint.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpringCalculate2.Tests
{
    public class CalculationTests
    {
        /// <summary>
        /// On default inputs, each tab's list calculation must give at least one candidate, and
        /// every candidate must be for the material the window starts on.
        /// </summary>
        [Theory]
        [InlineData("tabPageExtension")]
        [InlineData("tabPageCompression")]
        [InlineData("tabPageTorsion")]
        public void ListCalculationGivesCandidates(string tabPage)
        {
            using (var form = Ui.StartMain())
            {
                Ui.SelectTab(form, tabPage);
                Assert.Empty(Ui.Click(form, "buttonCalculate_Click"));
                var grid = Ui.Grid(form);
                Assert.NotEmpty(grid.Rows);
                // The material name is read from the column before the last, counted from the end
                // of the column list.
                Assert.All(grid.Rows.Cast<DataGridViewRow>(), r => Assert.Equal("SWP-A", r.Cells[grid.Columns.Count - 2].Value));
            }
        }

        /// <summary>
        /// Single mode turns the coil diameter bounds into one spring, so the grid holds one row.
        /// Only the column whose check fails may be painted red, and it is identified by its header
        /// text.
        /// </summary>
        [Theory]
        [InlineData("tabPageExtension", "8", "許ピッチ")]
        [InlineData("tabPageCompression", "20", "ば指数")]
        [InlineData("tabPageTorsion", "20", "ば指数")]
        public void SingleCalculationMarksFailingCellsRed(string tabPage, string coilDiameter, string failing)
        {
            using (var form = Ui.StartMain())
            {
                Ui.SelectTab(form, tabPage);
                Assert.Empty(Ui.Click(form, "radioButtonSingle_Click"));
                // In single mode, the upper bound box supplies the one coil diameter that is
                // calculated.
                Ui.Get<TextBox>(form, "textBoxCoilDiaMax").Text = coilDiameter;
                // 0.5 mm wire: on 20 mm the spring index is above the option's 15; on 8 mm the
                // extension spring's pitch is above the option's 0.5 D.
                Assert.Equal(new[] { "条件判定を満たしていない項目があります。" }, Ui.Click(form, "buttonCalculate_Click"));
                var grid = Ui.Grid(form);
                Assert.Single(grid.Rows);
                var red = grid.Rows[0].Cells.Cast<DataGridViewCell>().Where(c => c.Style.ForeColor == Color.Red);
                Assert.Equal(new[] { failing }, red.Select(c => grid.Columns[c.ColumnIndex].HeaderText));
            }
        }

        /// <summary>
        /// No tab is selected, so the list comes from whichever tab the window opens on. The third
        /// candidate is chosen, and its cells after the first are kept for comparison.
        /// </summary>
        [Fact]
        public void SelectedCandidateIsTakenIntoSingleMode()
        {
            using (var form = Ui.StartMain())
            {
                Ui.Click(form, "buttonCalculate_Click");
                var grid = Ui.Grid(form);
                grid.ClearSelection();
                grid.Rows[2].Selected = true;
                var values = grid.Rows[2].Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value).ToList();
                Assert.Empty(Ui.Click(form, "buttonSelectToSingle_Click"));
                Assert.True(Ui.Get<RadioButton>(form, "radioButtonSingle").Checked);
                Assert.Equal(values, grid.Rows.Cast<DataGridViewRow>().Single().Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value));
                // The diameter box gets the number reformatted through double, so a cell of "0.50"
                // would show as "0.5".
                Assert.Equal(double.Parse((string)values[0]).ToString(), Ui.Get<ComboBox>(form, "comboBoxMateDia").Text);
                // The candidate met every rule in the list, so its single calculation does too.
                Assert.Empty(Ui.Click(form, "buttonCalculate_Click"));
                // The new single result is the second row, and its first four values match the
                // chosen candidate.
                Assert.Equal(values.Take(4), grid.Rows[1].Cells.Cast<DataGridViewCell>().Skip(1).Take(4).Select(c => c.Value));
            }
        }

        /// <summary>
        /// A blank input stops the calculation with one message, before any row is added.
        /// </summary>
        [Fact]
        public void EmptyFieldIsRefused()
        {
            using (var form = Ui.StartMain())
            {
                Ui.Get<TextBox>(form, "textBoxExteLength1").Text = "";
                Assert.Equal(new[] { "未入力の項目があります。" }, Ui.Click(form, "buttonCalculate_Click"));
                Assert.Empty(Ui.Grid(form).Rows);
            }
        }
    }
}
