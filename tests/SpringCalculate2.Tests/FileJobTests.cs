/*
 * Tests saving and reopening calculation files, the report xml that the chart button writes for
 * the viewer, and the shipped style sheet. Each test writes its files into new temporary folders.
 * The report always lives in spring_out.xml under Application.UserAppDataPath, with its style
 * sheets in a stylesheet folder beside it. File dialogs are answered through the files argument of
 * Ui.Click and Ui.Modal, and any dialog left without an answer is cancelled.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Xsl;
using Xunit;

namespace SpringCalculate2.Tests
{
    public class FileJobTests
    {
        /// <summary>
        /// Makes a new, randomly named folder under the temp path on each call, so no test reads
        /// another test's files. The folders are not removed afterwards.
        /// </summary>
        static string NewFolder()
        {
            var dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void TemporaryFileIsSavedAndOpenedAgain()
        {
            var dir = NewFolder();
            var file = Path.Combine(dir, "ばね.spr2");
            using (var form = Ui.StartMain())
            {
                Ui.SelectTab(form, "tabPageCompression");
                Ui.Click(form, "buttonCalculate_Click");
                var rows = Ui.Grid(form).Rows.Count;
                // The save dialog is answered with the file path. Afterwards the search path
                // setting holds that file's folder.
                Assert.Empty(Ui.Click(form, "toolStripMenuItemSave_Click", file));
                Assert.Equal(dir, Properties.Settings.Default.prSearchPath);

                // The input is changed and the grid emptied before opening. Getting back 40 and
                // the same row count shows that the file carries both the inputs and the list.
                Ui.Get<TextBox>(form, "textBoxCompHeight1").Text = "45";
                Ui.Call(form, "resetDataGridView");
                Assert.Empty(Ui.Click(form, "toolStripMenuItemOpen_Click", file));
                Assert.Equal("40", Ui.Get<TextBox>(form, "textBoxCompHeight1").Text);
                Assert.Equal(rows, Ui.Grid(form).Rows.Count);
            }
            // A .spr2 file named on the command line is opened at start.
            using (var form = Ui.StartMain())
            {
                // Called with the path directly. Opening must switch to the saved tab and fill the
                // grid without showing any message box.
                Assert.Empty(Ui.Messages(() => Ui.Call(form, "openFromCommandLine", file)));
                Assert.Equal("tabPageCompression", Ui.Get<TabControl>(form, "tabControlSprType").SelectedTab.Name);
                Assert.NotEmpty(Ui.Grid(form).Rows);
            }
        }

        [Fact]
        public void ReportIsWrittenShownSavedAndOpenedAgain()
        {
            var chart = Path.Combine(Application.UserAppDataPath, "spring_out.xml");
            var copy = Path.Combine(NewFolder(), "report.xml");
            using (var form = Ui.StartMain())
            {
                Ui.Click(form, "buttonCalculate_Click");
                var grid = Ui.Grid(form);
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // This first data cell of the selected candidate must appear in the report as the
                // text of an e_d element.
                var d = (string)grid.Rows[0].Cells[1].Value;
                string[] sheets = null;
                // The chart button shows a modal form. The callback reads that form's style sheet
                // choices before Ui.Modal closes it.
                Assert.Empty(Ui.Modal(() => Ui.Call(form, "buttonMakeChart_Click", form, System.EventArgs.Empty),
                    f => sheets = Ui.Get<ComboBox>(f, "comboBoxStyleSheet").Items.Cast<string>().ToArray()));
                Assert.Equal(new[] { "標準" }, sheets);
                var report = File.ReadAllText(chart);
                Assert.Contains("type=\"chart_item\"", report);
                Assert.Contains(">" + d + "</e_d>", report);

                using (var viewer = new formViewer())
                {
                    viewer.Show();
                    // Printing before anything is shown is refused. Showing the report then writes
                    // the chosen sheet's href into the report file.
                    Assert.Equal(new[] { "印刷の前に計算書を表示させてください。" }, Ui.Click(viewer, "buttonPrint_Click"));
                    Assert.Empty(Ui.Click(viewer, "buttonViewShow_Click"));
                    Assert.Contains("href=\"stylesheet\\標準.xsl\"", File.ReadAllText(chart));
                    // The save copies the report byte for byte and makes the copy's folder the
                    // viewer's default folder.
                    Assert.Empty(Ui.Click(viewer, "buttonXmlSave_Click", copy));
                    Assert.Equal(File.ReadAllText(chart), File.ReadAllText(copy));
                    Assert.Equal(Path.GetDirectoryName(copy), viewer.getDefaultFolderName());
                }

                // 計算書を開く puts the saved report back in the viewer's file and shows it.
                File.WriteAllText(chart, "");
                bool shown = false;
                Assert.Empty(Ui.Modal(() => Ui.Call(form, "toolStripMenuItemChart_Click", form, System.EventArgs.Empty),
                    f => shown = f is formViewer, copy));
                Assert.True(shown);
                Assert.Equal(File.ReadAllText(copy), File.ReadAllText(chart));

                // The viewer's own file is refused and keeps its content.
                var messages = Ui.Modal(() => Ui.Call(form, "toolStripMenuItemChart_Click", form, System.EventArgs.Empty), f => { }, chart);
                Assert.EndsWith("対象外のファイルです。", Assert.Single(messages));
                Assert.Equal(File.ReadAllText(copy), File.ReadAllText(chart));

                // With no style sheet the viewer still opens, and 表示 with no report says so.
                var sheet = Path.Combine(Application.UserAppDataPath, "stylesheet", "標準.xsl");
                // The shipped sheet is renamed away and restored in finally, so later tests find
                // it even if an assert fails here.
                File.Move(sheet, sheet + ".bak");
                try
                {
                    var viewShow = new List<string>();
                    messages = Ui.Modal(() => Ui.Call(form, "buttonMakeChart_Click", form, System.EventArgs.Empty), f =>
                    {
                        // The report is deleted while the viewer is open, so its show button has
                        // nothing to display.
                        File.Delete(chart);
                        viewShow = Ui.Click(f, "buttonViewShow_Click");
                    });
                    Assert.Equal(2, messages.Count(m => m.StartsWith("スタイルシートファイルが有りません。")));
                    Assert.Equal(new[] { "計算書が有りません。" }, viewShow);
                }
                finally
                {
                    File.Move(sheet + ".bak", sheet);
                }
            }
        }

        /// <summary>
        /// Builds a torsion report row directly with XmlFile, with no window involved, and renders
        /// it with the shipped 標準.xsl from the startup folder.
        /// </summary>
        [Fact]
        public void ShippedStyleSheetRendersTheReportRow()
        {
            var report = Path.Combine(NewFolder(), "row.xml");
            var xml = new XmlFile(XmlFile.Mode.WriteRowTors);
            xml.setValueDataTableMain(new[] { "True", "ピアノ線", "SWP-A", "1", "外径", "右巻", "5", "20", "1", "10", "部品Ａ", "P-01", "2026/12/13", "tabPageTorsion" });
            // Gives each list value a distinct text, one for each entry in the first dimension of
            // mTorsListNames, for example v0, v1, v2. Every value can then be found on its own in
            // the page.
            var row = Enumerable.Range(0, XmlFile.mTorsListNames.GetLength(0)).Select(i => "v" + i).ToArray();
            xml.setValueDataTableList(row);
            xml.writeTableValuesToFile(report);

            var xslt = new XslCompiledTransform();
            xslt.Load(Path.Combine(Application.StartupPath, "stylesheet", "標準.xsl"));
            var page = new StringWriter();
            xslt.Transform(report, null, page);
            Assert.Contains("部品Ａ", page.ToString());
            Assert.Contains("ねじりコイルばね", page.ToString());
            Assert.Contains(XmlFile.mTorsListNames[1, 1], page.ToString());
            // Each value must appear as the whole text of an element, between > and <.
            Assert.All(row, v => Assert.Contains(">" + v + "<", page.ToString()));
        }
    }
}
