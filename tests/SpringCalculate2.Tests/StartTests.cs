/*
 * Starts the main window on default settings and checks that the shipped material group, its first
 * material and its diameter list (16 items, with 自動 shown) are loaded, and that the torsion panel
 * has its picture.
 */
using System.Windows.Forms;
using Xunit;

namespace SpringCalculate2.Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsWithShippedMaterial()
        {
            using (var form = Ui.StartMain())
            {
                Assert.Equal("ピアノ線", Ui.Get<ComboBox>(form, "comboBoxMateGroup").Text);
                Assert.Equal("SWP-A", Ui.Get<ComboBox>(form, "comboBoxMateName").Text);
                var dia = Ui.Get<ComboBox>(form, "comboBoxMateDia");
                Assert.Equal(16, dia.Items.Count);
                Assert.Equal("自動", dia.Text);
                Assert.NotNull(Ui.Get<Panel>(form, "panelTorsion").BackgroundImage);
            }
        }
    }
}
