/*
 * Edits the spring-calculation options kept in Properties.Settings.Default, and loads or saves
 * them as .opt files in a per-user option folder. Every prOpt property except prOptTitle writes
 * both its setting and its control when set. That lets resetPropertySetting copy the stored
 * settings onto the screen and setPropertySetting copy the screen back into the settings. Loading
 * runs XmlFile → setValueObjectOption → settings → controls, and saving runs controls → settings →
 * setValueXmlFileOption → XmlFile. Validating handlers check each box as focus leaves it,
 * buttonOK_Enter checks the min/max pairs before OK can close the dialog, and the Enter/Leave
 * handlers raise mChangeFlag when any value is edited.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace SpringCalculate2
{
    internal partial class formCalcuOption : Form
    {
        /// <summary>
        /// Subfolder name used both under the application folder, which holds the supplied files,
        /// and under the per-user data folder, which holds the working copies.
        /// </summary>
        private const string mOptionFolderName = "option";
        /// <summary>
        /// Kept with its leading dot because the code strips exactly mOptionExtension.Length
        /// characters to turn a file name into a title, e.g. "std.opt" becomes "std".
        /// </summary>
        private const string mOptionExtension = ".opt";
        /// <summary>
        /// Both paths are read once, when the field initializers run, before the constructor body
        /// builds mOptionFolderPath from the second one.
        /// </summary>
        private string mApplicationPath = Application.StartupPath;
        private string mUserAppDataPath = Application.UserAppDataPath;
        /// <summary>
        /// Assigned in the constructor as mUserAppDataPath + "\" + mOptionFolderName, and then used
        /// by both file dialogs and the folder check.
        /// </summary>
        private string mOptionFolderPath;	// option の絶対フォルダー
        private string mBefore = "";		// TextBox.Text の一時保存
        /// <summary>
        /// Cleared by resetPropertySetting and by a successful load or save. buttonOK_Enter
        /// consumes it to mark the title as no longer matching a file.
        /// </summary>
        private bool mChangeFlag;		// 値が変化したか

#region "表示条件 プロパティ"
        /// <summary>
        /// Unlike the other properties, the setter touches no control, so a title change is visible
        /// only through the stored setting.
        /// </summary>
        private string prOptTitle {
            get { return Properties.Settings.Default.prOptTitle; }
            set { Properties.Settings.Default.prOptTitle = value; }
        }
        /// <summary>
        /// Setting this property writes the value to Settings.Default and to the text box in one
        /// step. Assigning the box's Text here raises no Enter or Leave, so it does not set
        /// mChangeFlag.
        /// </summary>
        private string prOptNaMin {
            get { return Properties.Settings.Default.prOptNaMin; }
            set { Properties.Settings.Default.prOptNaMin = value; textBoxNaMin.Text = value; }
        }

        private string prOptNaMax {
            get { return Properties.Settings.Default.prOptNaMax; }
            set { Properties.Settings.Default.prOptNaMax = value; textBoxNaMax.Text = value; }
        }

        private string prOptCMin {
            get { return Properties.Settings.Default.prOptCMin; }
            set { Properties.Settings.Default.prOptCMin = value; textBoxCMin.Text = value; }
        }

        private string prOptCMax {
            get { return Properties.Settings.Default.prOptCMax; }
            set { Properties.Settings.Default.prOptCMax = value; textBoxCMax.Text = value; }
        }

        private string prOptTPerMax {
            get { return Properties.Settings.Default.prOptTPerMax; }
            set { Properties.Settings.Default.prOptTPerMax = value; textBoxTPerMax.Text = value; }
        }

        private string prOptWPerMin {
            get { return Properties.Settings.Default.prOptWPerMin; }
            set { Properties.Settings.Default.prOptWPerMin = value; textBoxWPerMin.Text = value; }
        }

        private string prOptWPerMax {
            get { return Properties.Settings.Default.prOptWPerMax; }
            set { Properties.Settings.Default.prOptWPerMax = value; textBoxWPerMax.Text = value; }
        }

        private string prOptPitchMax {
            get { return Properties.Settings.Default.prOptPitchMax; }
            set { Properties.Settings.Default.prOptPitchMax = value; textBoxPitchMax.Text = value; }
        }

        private string prOptCoilHs {
            get { return Properties.Settings.Default.prOptCoilHs; }
            set { Properties.Settings.Default.prOptCoilHs = value; textBoxCoilHs.Text = value; }
        }

        /// <summary>
        /// Check box properties carry bool values, while the text box properties keep their numbers
        /// and formulas as raw strings exactly as typed.
        /// </summary>
        private bool prOptCheckHetari {
            get { return Properties.Settings.Default.prOptCheckHetari; }
            set { Properties.Settings.Default.prOptCheckHetari = value; checkBoxHetari.Checked = value; }
        }

        private string prOptExteTPerMax {
            get { return Properties.Settings.Default.prOptExteTPerMax; }
            set { Properties.Settings.Default.prOptExteTPerMax = value; textBoxExteTPerMax.Text = value; }
        }

        private string prOptExtePfPer {
            get { return Properties.Settings.Default.prOptExtePfPer; }
            set { Properties.Settings.Default.prOptExtePfPer = value; textBoxExtePfPer.Text = value; }
        }

        private string prOptExteGyakumaru {
            get { return Properties.Settings.Default.prOptExteGyakumaru; }
            set { Properties.Settings.Default.prOptExteGyakumaru = value; textBoxExteGyakumaru.Text = value; }
        }

        private string prOptExteMaru {
            get { return Properties.Settings.Default.prOptExteMaru; }
            set { Properties.Settings.Default.prOptExteMaru = value; textBoxExteMaru.Text = value; }
        }

        private string prOptExteHanmaru {
            get { return Properties.Settings.Default.prOptExteHanmaru; }
            set { Properties.Settings.Default.prOptExteHanmaru = value; textBoxExteHanmaru.Text = value; }
        }

        private bool prOptExteCheckTCorr {
            get { return Properties.Settings.Default.prOptExteCheckTCorr; }
            set { Properties.Settings.Default.prOptExteCheckTCorr = value; checkBoxExteTCorr.Checked = value; }
        }

        private bool prOptExteCheckPitch {
            get { return Properties.Settings.Default.prOptExteCheckPitch; }
            set { Properties.Settings.Default.prOptExteCheckPitch = value; checkBoxExtePitch.Checked = value; }
        }

        private bool prOptCompCheckTCorr {
            get { return Properties.Settings.Default.prOptCompCheckTCorr; }
            set { Properties.Settings.Default.prOptCompCheckTCorr = value; checkBoxCompTCorr.Checked = value; }
        }

        /// <summary>
        /// Besides storing the flag, this enables or disables the minimum angle box, which matches
        /// what checkBoxTorsWMin_CheckedChanged does when the user clicks.
        /// </summary>
        private bool prOptTorsCheckW1Min {
            get { return Properties.Settings.Default.prOptTorsCheckW1Min; }
            set { Properties.Settings.Default.prOptTorsCheckW1Min = value; checkBoxTorsW1Min.Checked = value;
                  textBoxTorsW1Min.Enabled = value;
            }
        }

        private string prOptTorsW1Min {
            get { return Properties.Settings.Default.prOptTorsW1Min; }
            set { Properties.Settings.Default.prOptTorsW1Min = value; textBoxTorsW1Min.Text = value; }
        }

        private string prOptTorsW1Max {
            get { return Properties.Settings.Default.prOptTorsW1Max; }
            set { Properties.Settings.Default.prOptTorsW1Max = value; textBoxTorsW1Max.Text = value; }
        }

        private string prOptTorsCoilLen {
            get { return Properties.Settings.Default.prOptTorsCoilLen; }
            set { Properties.Settings.Default.prOptTorsCoilLen = value; textBoxTorsCoilLen.Text = value; }
        }
#endregion

#region "当フォーム表示後イベント"
        internal formCalcuOption()
        {
            // Controls must exist before resetPropertySetting runs, because each property setter
            // writes into a control.
            InitializeComponent();
            // Fills every control from the stored settings and clears mChangeFlag before the form
            // is first shown.
            resetPropertySetting();
            mOptionFolderPath = mUserAppDataPath + @"\" + mOptionFolderName;
            // Runs after the path is built. Any failure is only reported in a message box, so
            // construction still completes.
            checkAndMakeOptionFolder();
        }

        private void formCalcuOption_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Returns the scrolling options panel to its top-left position as the form closes.
            splitContainer1.Panel2.AutoScrollPosition = new System.Drawing.Point(0, 0);
        }
#endregion

#region "表示オプションフォルダー利用の本ソフトの標準的な読込み出力イベント"
        private void buttonFileIn_Click(object sender, EventArgs e)
        {
            // The folder is checked again here because it was only prepared at construction and
            // may be gone by now.
            if (Directory.Exists(mOptionFolderPath) == false) { 
                MessageBox.Show("計算オプションフォルダーが失われています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            openFileDialog1.InitialDirectory = mOptionFolderPath;
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "計算オプションファイル|*" + mOptionExtension;
            if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                // The filter does not stop a typed name with another extension. This check also
                // ensures the name is long enough for the extension to be cut off below.
                if (openFileDialog1.FileName.EndsWith(mOptionExtension,
                            StringComparison.CurrentCultureIgnoreCase) == false) {
                    MessageBox.Show("未知のファイル拡張子です。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;					
                }
                this.Cursor = Cursors.WaitCursor;
                try { 
                    // ReadOpt mode fills xf.mDataTableOption, which setValueObjectOption reads row
                    // 0 of.
                    XmlFile xf = new XmlFile(XmlFile.Mode.ReadOpt);
                    xf.readTableValuesFromFile(openFileDialog1.FileName);
                    string TitleValue = openFileDialog1.SafeFileName;
                    // The title is the bare file name without its extension, e.g. "light.opt" →
                    // "light". setValueObjectOption requires it to match column 0 of the file.
                    TitleValue = TitleValue.Substring(0, TitleValue.Length - mOptionExtension.Length);
                    // On a title mismatch this throws before any setting is written, so the catch
                    // below reports the error and the current values stay as they were.
                    setValueObjectOption(ref xf, TitleValue);
                    // The screen now matches a named file, so earlier edits no longer count as
                    // changes.
                    mChangeFlag = false;
                    prOptTitle = TitleValue;
                } catch (Exception err) {
                    MessageBox.Show(err.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                this.Cursor = Cursors.Default;
            }
        }

        private void buttonFileOut_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(mOptionFolderPath) == false) { 
                MessageBox.Show("計算オプションフォルダーが失われています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            saveFileDialog1.InitialDirectory = mOptionFolderPath;
            saveFileDialog1.FileName = "";
            // DefaultExt takes the extension without its dot, so ".opt" is passed as "opt".
            saveFileDialog1.DefaultExt = mOptionExtension.Substring(1);
            saveFileDialog1.Filter = "計算オプションファイル|*" + mOptionExtension;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK) {
                if (saveFileDialog1.FileName.EndsWith(mOptionExtension, StringComparison.CurrentCultureIgnoreCase) == false) {
                    // Appends the extension when the user typed none or a different one, e.g.
                    // "heavy" → "heavy.opt" and "heavy.txt" → "heavy.txt.opt". The match is
                    // case-insensitive, so "heavy.OPT" is kept as is.
                    saveFileDialog1.FileName = saveFileDialog1.FileName + mOptionExtension;
                }
                string TitleValue = saveFileDialog1.FileName;
                // If there is no path separator, LastIndexOfAny returns -1 and Substring(0) keeps
                // the whole name.
                int cnt = TitleValue.LastIndexOfAny(new[] { '\\', '/' });
                // Example: "C:\opt\heavy.opt" gives cnt at the last backslash, leaving
                // "heavy.opt", and the next line cuts it to "heavy".
                TitleValue = TitleValue.Substring(cnt + 1);
                TitleValue = TitleValue.Substring(0, TitleValue.Length - mOptionExtension.Length);
                // The title is stored before the write so that setValueXmlFileOption puts it in
                // column 0, where a later load compares it with the file name.
                prOptTitle = TitleValue;
                this.Cursor = Cursors.WaitCursor;
                try { 
                    // The edited boxes are first kept in the settings, as OK keeps them, and the
                    // file is written from the settings, so it holds what the dialog shows.
                    setPropertySetting();
                    // WriteOpt mode is paired with setValueDataTableOption, which takes the 23
                    // values in the column order that setValueObjectOption reads back.
                    XmlFile xf = new XmlFile(XmlFile.Mode.WriteOpt);
                    setValueXmlFileOption(ref xf);
                    xf.writeTableValuesToFile(saveFileDialog1.FileName);
                    // After a successful save, the settings and the file agree, so no edit is
                    // pending.
                    mChangeFlag = false;
                } catch (Exception err) {
                    MessageBox.Show(err.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                this.Cursor = Cursors.Default;
            }
        }
#endregion

#region "パーツ表示関係イベント"
        private void checkBoxTorsWMin_CheckedChanged(object sender, EventArgs e)
        {
            // When unchecked, the minimum angle box is greyed out but keeps its text, which
            // buttonOK_Enter still compares with the maximum.
            textBoxTorsW1Min.Enabled = checkBoxTorsW1Min.Checked;
        }
#endregion

#region "パーツフォーカス関係イベント"
        /// <summary>
        /// Shared by the real-number boxes. It accepts only values above zero, e.g. "0.5" passes,
        /// while "0", "-2", an empty box or "abc" are rejected.
        /// </summary>
        private void textBox_Validating(object sender, CancelEventArgs e)
        {
            bool rc = true;
            string ChkString = ((TextBox)sender).Text;
            try {
                // double.Parse uses the current culture, and an empty or non-numeric string
                // throws, so those inputs reach the catch below.
                if (double.Parse(ChkString) <= 0) {
                    rc = false;
                    MessageBox.Show("数値 > 0 が要件です。",
                           "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            } catch (Exception) {
                rc = false;
                MessageBox.Show(ChkString + " は数値として認識できません。",
                           "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (rc == false) {
                // Cancelling keeps focus in the box, and selecting its whole text lets the user
                // retype it directly.
                e.Cancel = true;
                ((TextBox)sender).Select(0, ChkString.Length);
            }
        }

        /// <summary>
        /// Used only for the active coil count boxes. int.Parse also rejects decimals, so "2.5"
        /// gives the integer message instead of the positive-value one.
        /// </summary>
        private void textBoxNa_Validating(object sender, CancelEventArgs e)
        {
            bool rc = true;
            string ChkString = ((TextBox)sender).Text;
            try {
                if (int.Parse(ChkString) <= 0) {
                    rc = false;
                    MessageBox.Show("数値 > 0 が要件です。",
                           "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            } catch (Exception) {
                rc = false;
                MessageBox.Show(ChkString + " は整数として認識できません。",
                           "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (rc == false) {
                e.Cancel = true;
                ((TextBox)sender).Select(0, ChkString.Length);
            }
        }

        /// <summary>
        /// Validates the formula boxes by running Parser.actCheckExpression. Any nonzero prStatus
        /// counts as rejection, and getMessage supplies the text shown.
        /// </summary>
        private void textBoxLengthStr_Validating(object sender, CancelEventArgs e)
        {
            Parser prs = new Parser();
            string ChkString = ((TextBox)sender).Text;
            prs.actCheckExpression(ChkString);
            if (prs.prStatus != 0) {
                MessageBox.Show(prs.getMessage(),
                        "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                e.Cancel = true;
                ((TextBox)sender).Select(0, ChkString.Length);
            }
        }

        /// <summary>
        /// Accepts an angle in the range (0, 360]. For example, 360 passes, 360.5 and 0 fail, and
        /// non-numeric text fails with the parse message.
        /// </summary>
        private void textBoxTorsW1Max_Validating(object sender, CancelEventArgs e)
        {
            bool rc = true;
            string ChkString = ((TextBox)sender).Text;
            double TestValue = 0;
            try {
                TestValue = double.Parse(ChkString);
                if (TestValue <= 0) {
                    rc = false;
                    MessageBox.Show("数値 > 0 が要件です。",
                           "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                } else if (TestValue > 360) {
                    rc = false;
                    MessageBox.Show("数値 <= 360 が要件です。",
                           "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            } catch (Exception) {
                rc = false;
                MessageBox.Show(ChkString + " は数値として認識できません。",
                           "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            if (rc == false) {
                e.Cancel = true;
                ((TextBox)sender).Select(0, ChkString.Length);
            }
        }
#endregion

#region "リターン値設定関係イベント"
        /// <summary>
        /// Runs when focus enters OK, whether by Tab or by a click, which comes before the click
        /// itself. The DialogResult set here therefore decides whether that click closes the
        /// dialog.
        /// </summary>
        private void buttonOK_Enter(object sender, EventArgs e)
        {
            DialogResult rc = DialogResult.OK;
            string MinStr = "";
            string MaxStr = "";
            TextBox tMaxBox = null;
            try {
                MinStr = textBoxNaMin.Text;
                MaxStr = textBoxNaMax.Text;
                // Equal values fail as well, e.g. 5 and 5. A box that cannot be parsed throws from
                // double.Parse, leaving tMaxBox null, so the message is the parse error and no box
                // is focused.
                if (double.Parse(MinStr) >= double.Parse(MaxStr)) {
                    tMaxBox = textBoxNaMax;
                    throw new Exception("有効巻数範囲 左 < 右 が要件です。");
                }
                MinStr = textBoxCMin.Text;
                MaxStr = textBoxCMax.Text;
                if (double.Parse(MinStr) >= double.Parse(MaxStr)) {
                    tMaxBox = textBoxCMax;
                    throw new Exception("ばね指数範囲 左 < 右 が要件です。");
                }
                MinStr = textBoxWPerMin.Text;
                MaxStr = textBoxWPerMax.Text;
                if (double.Parse(MinStr) >= double.Parse(MaxStr)) {
                    tMaxBox = textBoxWPerMax;
                    throw new Exception("たわみ範囲 左 < 右 が要件です。");
                }
                // The minimum angle is compared even when its check box is off and the box is
                // disabled.
                MinStr = textBoxTorsW1Min.Text;
                MaxStr = textBoxTorsW1Max.Text;
                if (double.Parse(MinStr) >= double.Parse(MaxStr)) {
                    tMaxBox = textBoxTorsW1Max;
                    throw new Exception("第１ねじれ角範囲 左 < 右 が要件です。");
                }
            } catch (Exception err) {
                // DialogResult.None on the button lets the click go through without closing the
                // form, so the user can correct the range.
                rc = DialogResult.None;
                MessageBox.Show(err.Message,
                           "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // The Max box is focused once the click on OK is done: under Mono the button takes
                // the mouse capture after this handler, and the focus back, and keeps both.
                BeginInvoke(new Action(() => {
                    buttonOK.Capture = false;
                    if (tMaxBox != null) { tMaxBox.Focus(); tMaxBox.Select(0, tMaxBox.Text.Length); }
                }));
            }
            // Success restores OK, which was set as the button's result in the designer, so a
            // later valid attempt closes the dialog again.
            this.buttonOK.DialogResult = rc;
            // This runs whether or not the ranges passed. Any edit since the last load, save or
            // reset replaces the title with "－" and clears the flag.
            if (mChangeFlag == true) {
                prOptTitle = "－";
                mChangeFlag = false;
            }
        }
#endregion

#region "全パーツ変化検出イベント"
        /// <summary>
        /// mBefore is shared by all text boxes and check boxes. It holds the value from the most
        /// recent Enter and is compared on the matching Leave.
        /// </summary>
        private void textBox_Enter(object sender, EventArgs e)
        {
            mBefore = ((TextBox)sender).Text;
        }

        private void textBox_Leave(object sender, EventArgs e)
        {
            string aft = ((TextBox)sender).Text;
            // A Leave with the same text as at Enter, e.g. typing and then deleting a character,
            // does not count as a change.
            if (aft != mBefore) {
                mChangeFlag = true;
            }
        }

        private void checkBox_Enter(object sender, EventArgs e)
        {
            // The checked state is stored as "True" or "False" text so it can share mBefore with
            // the text boxes.
            mBefore = ((CheckBox)sender).Checked.ToString();
        }

        private void checkBox_Leave(object sender, EventArgs e)
        {
            string aft = ((CheckBox)sender).Checked.ToString();
            if (aft != mBefore) { 
                mChangeFlag = true;
            }
        }
#endregion

#region "オプションフォルダー関係"
        /// <summary>
        /// Prepares the per-user option folder. If it is missing, it is created and seeded with the
        /// top-level .opt files of the application's option folder, and then at least one .opt file
        /// must be present.
        /// </summary>
        private void checkAndMakeOptionFolder()
        {
            try {
                string MatchFile = "*" + mOptionExtension;
                if (Directory.Exists(mOptionFolderPath) == false) {
                    string CopyFolderPath = mApplicationPath + @"\" + mOptionFolderName;
                    DirectoryInfo di = new DirectoryInfo(CopyFolderPath);
                    // The application folder is listed before the user folder is created, so if
                    // the application folder is missing this throws and no user folder is made.
                    FileInfo[] files = di.GetFiles(MatchFile, SearchOption.TopDirectoryOnly);		// 標準ファイルがあるか
                    Directory.CreateDirectory(mOptionFolderPath);
                    foreach (FileInfo file in files) {      // あれば複写する
                        // CopyTo does not overwrite, but the target folder was just created, so
                        // name clashes cannot occur in this loop.
                        file.CopyTo(mOptionFolderPath + @"\" + file.Name);
                    }
                }
                DirectoryInfo d = new DirectoryInfo(mOptionFolderPath);				// 最後はフォルダー上にあるか確認する
                FileInfo[] fs = d.GetFiles(MatchFile, SearchOption.TopDirectoryOnly);
                // GetFiles never returns null entries, so this counts all matches. An empty folder
                // raises the message, which is reported but not rethrown.
                if (fs.Count(n => n != null) == 0) {
                    throw new Exception("計算オプションファイルが有りません。" + Environment.NewLine +
                                        "少なくとも１つのファイルが必要です。");
                }
            } catch (Exception err) {
                MessageBox.Show(err.Message + Environment.NewLine +
                               "終了して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
#endregion

#region "オプション入出力の標準処理"
        /// <summary>
        /// Copies row 0 of the option table into the settings and then refreshes every control. It
        /// returns without doing anything when there is no table or no row. An empty fileName skips
        /// the title check.
        /// </summary>
        internal void setValueObjectOption(ref XmlFile xml, string fileName)
        {
            if (xml.mDataTableOption == null || xml.mDataTableOption.Rows.Count == 0) return;
            System.Data.DataRow dr = xml.mDataTableOption.Rows[0];
            // The check runs before any setting is written, so a mismatched file changes nothing.
            if (fileName != "" && fileName != dr[0].ToString()) {
                throw new Exception("ファイル名とタイトルデータに齟齬があります。" + Environment.NewLine +
                        "読込みを中止します。このファイルは破棄してください。" + Environment.NewLine +
                        fileName + mOptionExtension);
            }
            // Settings.Default is written directly here rather than through the properties, so the
            // controls change only when resetPropertySetting runs at the end.
            Properties.Settings.Default.prOptTitle = dr[0].ToString();
            Properties.Settings.Default.prOptNaMin = dr[1].ToString();
            Properties.Settings.Default.prOptNaMax = dr[2].ToString();
            Properties.Settings.Default.prOptCMin = dr[3].ToString();
            Properties.Settings.Default.prOptCMax = dr[4].ToString();
            Properties.Settings.Default.prOptTPerMax = dr[5].ToString();
            Properties.Settings.Default.prOptWPerMin = dr[6].ToString();
            Properties.Settings.Default.prOptWPerMax = dr[7].ToString();
            Properties.Settings.Default.prOptPitchMax = dr[8].ToString();
            Properties.Settings.Default.prOptCoilHs = dr[9].ToString();
            // An empty boolean column keeps the current setting. Any other text must be "True" or
            // "False" (case-insensitive), and otherwise bool.Parse throws, after the earlier
            // columns in this method are already written.
            if (dr[10].ToString() != "") Properties.Settings.Default.prOptCheckHetari = bool.Parse(dr[10].ToString());
            Properties.Settings.Default.prOptExteTPerMax = dr[11].ToString();
            Properties.Settings.Default.prOptExtePfPer = dr[12].ToString();
            Properties.Settings.Default.prOptExteGyakumaru = dr[13].ToString();
            Properties.Settings.Default.prOptExteMaru = dr[14].ToString();
            Properties.Settings.Default.prOptExteHanmaru = dr[15].ToString();
            if (dr[16].ToString() != "") Properties.Settings.Default.prOptExteCheckTCorr = bool.Parse(dr[16].ToString());
            if (dr[17].ToString() != "") Properties.Settings.Default.prOptExteCheckPitch = bool.Parse(dr[17].ToString());
            if (dr[18].ToString() != "") Properties.Settings.Default.prOptCompCheckTCorr = bool.Parse(dr[18].ToString());
            if (dr[19].ToString() != "") Properties.Settings.Default.prOptTorsCheckW1Min = bool.Parse(dr[19].ToString());
            Properties.Settings.Default.prOptTorsW1Min = dr[20].ToString();
            Properties.Settings.Default.prOptTorsW1Max = dr[21].ToString();
            Properties.Settings.Default.prOptTorsCoilLen = dr[22].ToString();
            resetPropertySetting();
        }

        internal void setValueXmlFileOption(ref XmlFile xml)
        {
            // The position in this array is the column number. It must stay in step with the
            // dr[0]…dr[22] indexes in setValueObjectOption, and booleans are written as "True" or
            // "False".
            string[] value = {
                        Properties.Settings.Default.prOptTitle,
                        Properties.Settings.Default.prOptNaMin,
                        Properties.Settings.Default.prOptNaMax,
                        Properties.Settings.Default.prOptCMin,
                        Properties.Settings.Default.prOptCMax,
                        Properties.Settings.Default.prOptTPerMax,
                        Properties.Settings.Default.prOptWPerMin,
                        Properties.Settings.Default.prOptWPerMax,
                        Properties.Settings.Default.prOptPitchMax,
                        Properties.Settings.Default.prOptCoilHs,
                        Properties.Settings.Default.prOptCheckHetari.ToString(),
                        Properties.Settings.Default.prOptExteTPerMax,
                        Properties.Settings.Default.prOptExtePfPer,
                        Properties.Settings.Default.prOptExteGyakumaru,
                        Properties.Settings.Default.prOptExteMaru,
                        Properties.Settings.Default.prOptExteHanmaru,
                        Properties.Settings.Default.prOptExteCheckTCorr.ToString(),
                        Properties.Settings.Default.prOptExteCheckPitch.ToString(),
                        Properties.Settings.Default.prOptCompCheckTCorr.ToString(),
                        Properties.Settings.Default.prOptTorsCheckW1Min.ToString(),
                        Properties.Settings.Default.prOptTorsW1Min,
                        Properties.Settings.Default.prOptTorsW1Max,
                        Properties.Settings.Default.prOptTorsCoilLen
            };
            xml.setValueDataTableOption(value);
        }

        /// <summary>
        /// Assigns each setting to its own property, so the only effect is the setter's write to
        /// the control, plus the enabling of the minimum angle box. Callers use it to discard edits
        /// on screen.
        /// </summary>
        internal void resetPropertySetting()
        {
            mChangeFlag = false;
            prOptTitle = Properties.Settings.Default.prOptTitle;
            prOptNaMin = Properties.Settings.Default.prOptNaMin;
            prOptNaMax = Properties.Settings.Default.prOptNaMax;
            prOptCMin = Properties.Settings.Default.prOptCMin;
            prOptCMax = Properties.Settings.Default.prOptCMax;
            prOptTPerMax = Properties.Settings.Default.prOptTPerMax;
            prOptWPerMin = Properties.Settings.Default.prOptWPerMin;
            prOptWPerMax = Properties.Settings.Default.prOptWPerMax;
            prOptPitchMax = Properties.Settings.Default.prOptPitchMax;
            prOptCoilHs = Properties.Settings.Default.prOptCoilHs;
            prOptCheckHetari = Properties.Settings.Default.prOptCheckHetari;
            prOptExteTPerMax = Properties.Settings.Default.prOptExteTPerMax;
            prOptExtePfPer = Properties.Settings.Default.prOptExtePfPer;
            prOptExteGyakumaru = Properties.Settings.Default.prOptExteGyakumaru;
            prOptExteMaru = Properties.Settings.Default.prOptExteMaru;
            prOptExteHanmaru = Properties.Settings.Default.prOptExteHanmaru;
            prOptExteCheckTCorr = Properties.Settings.Default.prOptExteCheckTCorr;
            prOptExteCheckPitch = Properties.Settings.Default.prOptExteCheckPitch;
            prOptCompCheckTCorr = Properties.Settings.Default.prOptCompCheckTCorr;
            prOptTorsCheckW1Min = Properties.Settings.Default.prOptTorsCheckW1Min;
            prOptTorsW1Min = Properties.Settings.Default.prOptTorsW1Min;
            prOptTorsW1Max = Properties.Settings.Default.prOptTorsW1Max;
            prOptTorsCoilLen = Properties.Settings.Default.prOptTorsCoilLen;
        }

        /// <summary>
        /// Copies every control back into the settings through the property setters. The title is
        /// left for the callers, which set prOptTitle themselves.
        /// </summary>
        internal void setPropertySetting()
        {
            prOptNaMin = textBoxNaMin.Text;
            prOptNaMax = textBoxNaMax.Text;
            prOptCMin = textBoxCMin.Text;
            prOptCMax = textBoxCMax.Text;
            prOptTPerMax = textBoxTPerMax.Text;
            prOptWPerMin = textBoxWPerMin.Text;
            prOptWPerMax = textBoxWPerMax.Text;
            prOptPitchMax = textBoxPitchMax.Text;
            prOptCoilHs = textBoxCoilHs.Text;
            prOptCheckHetari = checkBoxHetari.Checked;
            prOptExteTPerMax = textBoxExteTPerMax.Text;
            prOptExtePfPer = textBoxExtePfPer.Text;
            prOptExteGyakumaru = textBoxExteGyakumaru.Text;
            prOptExteMaru = textBoxExteMaru.Text;
            prOptExteHanmaru = textBoxExteHanmaru.Text;
            prOptExteCheckTCorr = checkBoxExteTCorr.Checked;
            prOptExteCheckPitch = checkBoxExtePitch.Checked;
            prOptCompCheckTCorr = checkBoxCompTCorr.Checked;
            prOptTorsCheckW1Min = checkBoxTorsW1Min.Checked;
            prOptTorsW1Min = textBoxTorsW1Min.Text;
            prOptTorsW1Max = textBoxTorsW1Max.Text;
            prOptTorsCoilLen = textBoxTorsCoilLen.Text;
        }
#endregion
    }
}
