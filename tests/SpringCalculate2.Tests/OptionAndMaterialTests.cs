/*
 * Tests the calculation option dialog and the material data editor, and the readers the main
 * window uses for their files. Modal dialogs are opened through the main window's handler, and
 * Ui.Modal hands each one to a callback, closing it if the callback leaves it open. Some steps
 * press and release the mouse through Ui.Mouse, which sends the button messages to the control's
 * window procedure, instead of calling PerformClick. Option files go in an option folder under
 * Application.UserAppDataPath. Material files are either copies of the shipped ピアノ線.mat or files
 * written into temporary folders.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SpringCalculate2.Tests
{
    public class OptionAndMaterialTests
    {
        [Fact]
        public void OptionsAreCheckedKeptRolledBackWrittenAndRead()
        {
            using (var form = Ui.StartMain())
            {
                // OK keeps the edited values; キャンセル rolls them back.
                Ui.Modal(() => Ui.Call(form, "buttonOption_Click", form, System.EventArgs.Empty), f =>
                {
                    Ui.Get<TextBox>(f, "textBoxNaMin").Text = "5";
                    // OK stores the edited minimum in the setting.
                    Ui.Get<Button>(f, "buttonOK").PerformClick();
                });
                Assert.Equal("5", Properties.Settings.Default.prOptNaMin);
                Ui.Modal(() => Ui.Call(form, "buttonOption_Click", form, System.EventArgs.Empty), f =>
                {
                    var min = Ui.Get<TextBox>(f, "textBoxNaMin");
                    // A real press and release on the box comes before the edit, and the cancel
                    // button is also clicked through the mouse. The value kept afterwards must
                    // still be 5.
                    Ui.Mouse(min, true); Ui.Mouse(min, false);
                    min.Text = "7";
                    var cancel = Ui.Get<Button>(f, "buttonCancel");
                    Ui.Mouse(cancel, true); Ui.Mouse(cancel, false);
                });
                Assert.Equal("5", Properties.Settings.Default.prOptNaMin);
                // An OK after the cancelled edit keeps the title of the options read.
                Ui.Modal(() => Ui.Call(form, "buttonOption_Click", form, System.EventArgs.Empty), f =>
                {
                    var ok = Ui.Get<Button>(f, "buttonOK");
                    Ui.Mouse(ok, true); Ui.Mouse(ok, false);
                });
                // The main window title ends with the title of the option set in use, here the
                // shipped 標準.
                Assert.EndsWith("計算オプション：標準", form.Text);
            }
            // The dialog is shown modelessly, so its file handlers can be run directly.
            using (var option = new formCalcuOption())
            {
                option.Show();
                var folder = Path.Combine(Application.UserAppDataPath, "option");
                var file = Path.Combine(folder, "試験.opt");
                // 書出し writes the values the dialog shows, edits included.
                Ui.Get<TextBox>(option, "textBoxNaMin").Text = "6";
                // Writing takes the shown value 6, not the stored setting. The title setting
                // becomes the file name without its extension.
                Assert.Empty(Ui.Click(option, "buttonFileOut_Click", file));
                Assert.Equal("試験", Properties.Settings.Default.prOptTitle);
                // The setting is changed after the write, so getting 6 back proves the value was
                // read from the file.
                Properties.Settings.Default.prOptNaMin = "9";
                Assert.Empty(Ui.Click(option, "buttonFileIn_Click", file));
                Assert.Equal("6", Ui.Get<TextBox>(option, "textBoxNaMin").Text);

                // A file whose title differs from its name is refused.
                File.Copy(file, Path.Combine(folder, "別名.opt"), true);
                var messages = Ui.Click(option, "buttonFileIn_Click", Path.Combine(folder, "別名.opt"));
                Assert.StartsWith("ファイル名とタイトルデータに齟齬があります。", Assert.Single(messages));
                Assert.Equal("試験", Properties.Settings.Default.prOptTitle);

                // The shipped option file is there to be read.
                Assert.Empty(Ui.Click(option, "buttonFileIn_Click", Path.Combine(folder, "標準.opt")));
                // The shipped option file sets the minimum to 3.
                Assert.Equal("3", Ui.Get<TextBox>(option, "textBoxNaMin").Text);
            }
        }

        /// <summary>
        /// A minimum of 30 is entered above the maximum, which makes the first OK press fail the
        /// range check.
        /// </summary>
        [Fact]
        public void OptionDialogRefusesMinAboveMaxOnceThenClosesWithTheCorrectedValue()
        {
            using (var form = Ui.StartMain())
            {
                var messages = new List<string>();
                Ui.Modal(() => Ui.Call(form, "buttonOption_Click", form, System.EventArgs.Empty), f =>
                {
                    Ui.Get<TextBox>(f, "textBoxNaMin").Text = "30";
                    var ok = Ui.Get<Button>(f, "buttonOK");
                    // The button is released while the message box is open, so OK never sees it.
                    messages.AddRange(Ui.Messages(() => Ui.Mouse(ok, true)));
                    // The focus is in the box named, and OK does not keep the mouse: under Mono
                    // every later click would go to it.
                    var max = Ui.Get<TextBox>(f, "textBoxNaMax");
                    Assert.True(max.Focused);
                    Assert.False(ok.Capture);
                    // With 40 the minimum is below the maximum. A full press and release then
                    // passes the check and closes the dialog with OK.
                    max.Text = "40";
                    messages.AddRange(Ui.Messages(() => { Ui.Mouse(ok, true); Ui.Mouse(ok, false); }));
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                });
                // Only one message appears across both presses, so the second press passed.
                Assert.Equal(new[] { "有効巻数範囲 左 < 右 が要件です。" }, messages);
                Assert.Equal("40", Properties.Settings.Default.prOptNaMax);
            }
        }

        [Fact]
        public void MaterialEditorReadsEditsAndSavesAFileTheMainWindowReads()
        {
            var shipped = Path.Combine(Application.StartupPath, "material", "ピアノ線.mat");
            var saved = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "新規.mat");
            Directory.CreateDirectory(Path.GetDirectoryName(saved));
            using (var editor = new formMaterialData(Path.GetDirectoryName(shipped), ".mat"))
            {
                editor.Show();
                Assert.Empty(Ui.Click(editor, "buttonFileOpen_Click", shipped));
                var grid = Ui.Get<DataGridView>(editor, "dataGridView1");
                Assert.Equal(3, grid.Columns.Count);
                // 7 item rows come first, followed by one row per diameter. Column 0 holds the row
                // names and each later column holds one material.
                Assert.Equal(7 + 15, grid.Rows.Count);

                Ui.Get<TextBox>(editor, "textBoxMateDiameter").Text = "3.5";
                Assert.Empty(Ui.Click(editor, "buttonMateDiaAdd_Click"));
                // The added diameter becomes row 22, right after the 7 item rows and 15 diameters.
                // Its cells 1 and 2 get a value for each material.
                grid.Rows[22].Cells[1].Value = "1300";
                grid.Rows[22].Cells[2].Value = "1";
                Assert.Empty(Ui.Click(editor, "buttonFileSave_Click", saved));
                // After saving, the title shows the group name taken from the file name.
                Assert.EndsWith("グループ名：新規", editor.Text);

                // Item rows sort before the diameters, in their own order.
                var sort = new DataGridViewSortCompareEventArgs(grid.Columns[0], "1", "材料名", 13, 0);
                Ui.Call(editor, "dataGridView1_SortCompare", grid, sort);
                Assert.True(sort.SortResult > 0);
                // Two item rows keep their own order: item row 1 sorts after item row 0 even
                // though both are text.
                sort = new DataGridViewSortCompareEventArgs(grid.Columns[0], "横弾性係数 [MPa]", "材料名", 1, 0);
                Ui.Call(editor, "dataGridView1_SortCompare", grid, sort);
                Assert.True(sort.SortResult > 0);

                // A write or a read that fails leaves the edits unsaved, and closing asks.
                Ui.Get<TextBox>(editor, "textBoxMateDiameter").Text = "4";
                Assert.Empty(Ui.Click(editor, "buttonMateDiaAdd_Click"));
                var folder = Path.Combine(Path.GetDirectoryName(saved), "フォルダ.mat");
                Directory.CreateDirectory(folder);
                Assert.Single(Ui.Click(editor, "buttonFileSave_Click", folder));
                var broken = Path.Combine(Path.GetDirectoryName(saved), "壊れ.mat");
                // The saved file loses its last three lines, so the read fails with one message.
                // Closing then asks before dropping the edits.
                File.WriteAllLines(broken, File.ReadAllLines(saved).Reverse().Skip(3).Reverse());
                Assert.Single(Ui.Click(editor, "buttonFileOpen_Click", broken));
                Assert.StartsWith("保存せずに閉じると", Assert.Single(Ui.Messages(() => editor.Close())));
            }
            var read = new MaterialDataXmlFile();
            // The main window's reader sees the saved file: 新規 as the group, 3.5 as the sixteenth
            // diameter, and the value entered in column 2 as material index 1.
            read.readMaterialDataFile(saved, 1);
            Assert.Equal("新規", read.mGroup);
            Assert.Equal("3.5", read.mDia[15]);
            Assert.Equal("1", read.mTS[15, 1]);

            // A group name that differs from the file name is refused where the main window reads.
            var renamed = Path.Combine(Path.GetDirectoryName(saved), "別名.mat");
            File.Copy(saved, renamed);
            // The reader throws a plain Exception when the group name inside the file differs from
            // the file name.
            var error = Assert.Throws<System.Exception>(() => new MaterialDataXmlFile().readMaterialDataFile(renamed, 1));
            Assert.StartsWith("ファイル名とグループ名データに齟齬があります。", error.Message);
        }

        /// <summary>
        /// Tests the editor on the older text table format: opening a file, moving columns and
        /// rows, deleting a diameter and a material, and resetting the grid.
        /// </summary>
        [Fact]
        public void MaterialEditorReadsAnOldFileAndMovesDeletesAndResets()
        {
            var old = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName(), "旧材料.tbl");
            Directory.CreateDirectory(Path.GetDirectoryName(old));
            // Two materials are given in columns, item rows marked with #, and two diameter lines
            // each followed by one strength per material.
            File.WriteAllLines(old, new[] { "#def 1", "#name SWP-A SWP-B", "#G 78500 78400", "#E 206000 205000",
                "#ARS 0.8 0.7", "#ABS 0.8 0.6", "#m 0.00785 0.00786", "#dia", "1.0 1770 2010", "0.5 2010 2260", "#end" });
            using (var editor = new formMaterialData(Path.GetDirectoryName(old), ".mat"))
            {
                editor.Show();
                var grid = Ui.Get<DataGridView>(editor, "dataGridView1");
                Assert.Empty(Ui.Click(editor, "buttonFileOpen_Click", old));
                Assert.EndsWith("グループ名：旧材料", editor.Text);
                // Rows 0 to 5 take the items in file order and row 6 is skipped. Rows 7 and 8 are
                // the two diameters, so their column 1 holds the first material's strengths.
                Assert.Equal(new object[] { "SWP-A", "78500", "206000", "0.8", "0.8", "0.00785", "1770", "2010" },
                    Enumerable.Range(0, 8).Select(r => grid.Rows[r == 6 ? 7 : r == 7 ? 8 : r].Cells[1].Value));

                grid.ClearSelection();
                grid.Rows[0].Cells[1].Selected = true;
                // Moving a material right swaps whole columns 1 and 2, with the item values in
                // each column moving together with its name.
                Ui.Click(editor, "buttonColMoveR_Click");
                Assert.Equal("SWP-B", grid.Rows[0].Cells[1].Value);
                Assert.Equal("SWP-A", grid.Rows[0].Cells[2].Value);
                Assert.Equal("78500", grid.Rows[1].Cells[2].Value);

                grid.ClearSelection();
                grid.Rows[8].Cells[0].Selected = true;
                // Moving the 0.5 diameter up carries its strengths along. Column 2 now belongs to
                // SWP-A, whose 0.5 value is 2010.
                Ui.Click(editor, "buttonRowMoveU_Click");
                Assert.Equal("0.5", grid.Rows[7].Cells[0].Value);
                Assert.Equal("2010", grid.Rows[7].Cells[2].Value);
                grid.ClearSelection();
                grid.Rows[7].Cells[0].Selected = true;
                Ui.Click(editor, "buttonRowMoveD_Click");
                Assert.Equal("1.0", grid.Rows[7].Cells[0].Value);

                grid.ClearSelection();
                grid.Rows[8].Cells[0].Selected = true;
                // Deleting the selected diameter asks once, and Ui answers with the accept button.
                // This leaves 8 rows.
                Assert.Single(Ui.Click(editor, "buttonMateDiaDele_Click"));
                Assert.Equal(8, grid.Rows.Count);
                grid.ClearSelection();
                grid.Rows[0].Cells[1].Selected = true;
                // Deleting the material in column 1, which is SWP-B after the swap, leaves only
                // SWP-A.
                Assert.Single(Ui.Click(editor, "buttonMateNameDele_Click"));
                Assert.Equal(2, grid.Columns.Count);
                Assert.Equal("SWP-A", grid.Rows[0].Cells[1].Value);

                // Reset asks once and leaves just the name column and the 7 item rows.
                Assert.Single(Ui.Click(editor, "buttonReset_Click"));
                Assert.Single(grid.Columns);
                Assert.Equal(7, grid.Rows.Count);
            }
        }
    }
}
