using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpringCalculate2.Tests
{
    public class CalculationTests
    {
        [Theory]
        [InlineData("tabPageExtension")]
        [InlineData("tabPageCompression")]
        [InlineData("tabPageTorsion")]
        public void ListCalculationGivesCandidates(string tabPage)
        {
            using (var form = Ui.StartMain())
            {
                Ui.SelectTab(form, tabPage);
                var messages = Ui.Click(form, "buttonCalculate_Click");
                var grid = Ui.Grid(form);
                Console.WriteLine(tabPage + ": " + string.Join("|", messages) + " rows=" + grid.Rows.Count);
                if (grid.Rows.Count > 0) Console.WriteLine(string.Join(" ", grid.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value)));
                Assert.Empty(messages);
                Assert.NotEmpty(grid.Rows);
            }
        }
    }
}
