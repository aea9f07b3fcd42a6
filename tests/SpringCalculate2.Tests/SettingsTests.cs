/*
 * Tests the settings the main window stores: input clear values, menu and toolbar visibility,
 * staying in front, the list row limit, and settings written on exit. It also checks the help file
 * and the About box. Settings.Default.Reload reads back what was saved, which shows what the
 * window persisted. StartMain(false) starts on the settings as they stand instead of resetting
 * them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpringCalculate2.Tests
{
    public class SettingsTests
    {
        [Fact]
        public void InputClearRestoresTheStoredClearValues()
        {
            using (var form = Ui.StartMain())
            {
                var length = Ui.Get<TextBox>(form, "textBoxExteLength1");
                length.Text = "45";
                // Clear puts back the stored clear value, which is 40 on the defaults.
                Ui.Click(form, "toolStripMenuItemClear_Click");
                Assert.Equal("40", length.Text);
                length.Text = "45";
                // Saving the clear values stores the current 45 and shows one message. A later
                // clear then brings back 45 and not 40.
                Assert.Single(Ui.Click(form, "toolStripMenuItemClearSave_Click"));
                length.Text = "30";
                Ui.Click(form, "toolStripMenuItemClear_Click");
                Assert.Equal("45", length.Text);
            }
        }

        [Fact]
        public void MenuToolBarFrontAndListCountAreSetAndKeptOnClose()
        {
            using (var form = Ui.StartMain())
            {
                var menu = Ui.Get<MenuStrip>(form, "menuStrip1");
                Ui.Click(form, "toolStripMenuItemMenuHide_Click");
                Assert.False(menu.Visible);
                // Alt with the Menu key brings a hidden menu back.
                Ui.Call(form, "formMain_KeyDown", form, new KeyEventArgs(Keys.Alt | Keys.Menu));
                Assert.True(menu.Visible);
                Ui.Click(form, "toolStripMenuItemToolHide_Click");
                Assert.False(Ui.Get<ToolStrip>(form, "toolStrip1").Visible);
                Ui.Click(form, "toolStripMenuItemFront_Click");
                Assert.True(form.TopMost);

                var count = Ui.Get<ToolStripTextBox>(form, "toolStripTextBoxListMaxCount");
                // A limit of 501 is refused with one message before any row is made.
                count.Text = "501";
                Assert.Single(Ui.Click(form, "buttonCalculate_Click"));
                Assert.Empty(Ui.Grid(form).Rows);
                count.Text = "10";
                // With a limit of 10 the list stops at 10 rows and says it reached the maximum.
                Assert.Equal(new[] { "リストの行数が最大値を超えました。" }, Ui.Click(form, "buttonCalculate_Click"));
                Assert.Equal(10, Ui.Grid(form).Rows.Count);

                // The checks after Reload show that closing the window wrote these settings.
                form.Close();
            }
            Properties.Settings.Default.Reload();
            Assert.True(Properties.Settings.Default.prHideMenu);
            Assert.True(Properties.Settings.Default.prHideToolbar);
            Assert.True(Properties.Settings.Default.prKeepFront);
            Assert.Equal(10, Properties.Settings.Default.prListMaxCount);
        }

        [Fact]
        public void SettingsOnlyReadAreSavedWithTheirValuesOnExit()
        {
            using (var form = Ui.StartMain())
            {
                Ui.Click(form, "toolStripMenuItemClose_Click");
            }
            Properties.Settings.Default.Reload();
            // The defaults were only read before the exit, yet after Reload they still hold their
            // values, and a calculation on them succeeds.
            using (var form = Ui.StartMain(false))
            {
                Assert.Equal(new[] { "40", "50", "20", "5", "20" }, new[] { "textBoxExteLength1", "textBoxExteLength2",
                    "comboBoxExteLoad2", "textBoxCoilDiaMin", "textBoxCoilDiaMax" }.Select(n => Ui.Get<Control>(form, n).Text));
                Assert.Empty(Ui.Click(form, "buttonCalculate_Click"));
                Assert.NotEmpty(Ui.Grid(form).Rows);
            }
        }

        [Fact]
        public void HelpPageAndVersionBox()
        {
            // The help page is looked for under the startup folder.
            Assert.True(File.Exists(Path.Combine(Application.StartupPath, "help", "index.htm")));
            using (var form = Ui.StartMain())
            {
                Assert.Contains("Version", Assert.Single(Ui.Click(form, "toolStripMenuItemAbout_Click")));
            }
        }
    }
}
