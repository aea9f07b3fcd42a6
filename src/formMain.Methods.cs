/*
 * Connects the main form's input controls, its list grid and the application settings with an
 * XmlFile object. On saving, the setValueXmlFile methods copy control text into string arrays in a
 * fixed index order and pass them to XmlFile. On loading, the setValueObject methods read row 0 of
 * the XmlFile tables back into the controls in the same order, so each save/load pair must keep
 * matching indexes. setDataGridViewSprType rebuilds the grid columns for the selected spring tab,
 * while resetDataGridView only clears rows; both reset the sort column, the cut buffer and the
 * undo/redo arrays. executeInputClear and saveInputClear read and write the same prClear settings,
 * and the change…Enabled helpers switch related controls and their labels together.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace SpringCalculate2
{
    public partial class formMain : Form
    {
        #region    ○ 各機能メソッド

        /// <summary>
        /// 画面キャプションにアプリ名と計算オプション名を表示する。
        /// </summary>
        private void setTitle()
        {
            // The caption is a fixed application name, two full-width spaces, a label and the
            // option title held in the prOptTitle setting. Calling this again after that setting
            // changes refreshes the caption.
            this.Text = "Ｑｚのばね計算２" + "　　" +
                "計算オプション：" + Properties.Settings.Default.prOptTitle;
        }

        /// <summary>
        /// メインメニューの表示・非表示に伴い、ツールバーの位置を再設定する。
        /// </summary>
        private void moveToolStrip()
        {
            // The toolbar's X position stays at 535. Y is 24 while the menu strip is shown, so the
            // toolbar sits below the menu row, and 0 when the menu is hidden, so no empty band is
            // left above it.
            if (menuStrip1.Visible == true)
            {
                toolStrip1.Location = new Point(535, 24);
            }
            else
            {
                toolStrip1.Location = new Point(535, 0);
            }
        }

        /// <summary>
        /// 入力フレームの面積を入力タイプに合わせて確保する。
        /// </summary>
        /// <param name="initialSet">true:初期設定、false:ユーザー調整時</param>
        private void setSplitterDistance(bool initialSet)
        {
            // For the initial layout the distance depends only on whether Panel1 shows a
            // horizontal scrollbar: 305 with it and 287 without. The 18-pixel difference leaves
            // room for the bar.
            if (initialSet == true)
            {
                if (splitContainer1.Panel1.HorizontalScroll.Visible == true)
                {
                    splitContainer1.SplitterDistance = 305;
                }
                else
                {
                    splitContainer1.SplitterDistance = 287;
                }
                // The early return keeps the initial call out of the user-adjustment branch below.
                return;
            }
            // 入力フレームのユーザー調整時にばね種の面積が見えない状態になった
            // ら、再度見えるように調整する。
            else if (splitContainer1.SplitterDistance > 287)
            {
                // The distance is only snapped back when it exceeds 287. For example, a drag to
                // 400 becomes 287 without a scrollbar or 305 with one, and a drag to 300 with a
                // scrollbar also becomes 305. A value of 287 or less is left as the user set it.
                if (splitContainer1.Panel1.HorizontalScroll.Visible == true)
                {
                    splitContainer1.SplitterDistance = 305;
                }
                else
                {
                    splitContainer1.SplitterDistance = 287;
                }
            }
            return;
        }

        /// <summary>
        /// データテーブルのバネ種類に応じて、列数と列名を作成する。
        /// </summary>
        private void setDataGridViewSprType()
        {
            // 列数の調整のため" dataGridView1.ColumnCount=" を使用した場合は、
            // データテーブルのままなので、delegate で異常が発生する。
            this.dataGridView1.Rows.Clear();
            this.dataGridView1.Columns.Clear();
            // Each row of this two-dimensional table defines one grid column with four string
            // fields: column name, tooltip text, header text, and a type code written as an
            // integer string.
            string[,] listNames;

            // The selected tab's Name property, not its visible text, chooses the definition
            // table, so it must match one of the three names tested here.
            string sprType = this.tabControlSprType.SelectedTab.Name;
            if (sprType == "tabPageExtension")
            {
                listNames = XmlFile.mExteListNames;
            }
            else if (sprType == "tabPageCompression")
            {
                listNames = XmlFile.mCompListNames;
            }
            else if (sprType == "tabPageTorsion")
            {
                listNames = XmlFile.mTorsListNames;
            }
            else
            {
                // Rows and columns are already cleared at this point, so an unknown tab leaves the
                // grid with no columns when the exception propagates.
                throw new Exception("未確認のタブ名です。");
            }

            // 列を作成し、定義を追加していく。
            for (int i = 0, imax = listNames.GetLength(0); i < imax; i++)
            {
                // Field 0 becomes the column Name, field 1 the tooltip and field 2 the header
                // text, matching the parameter order of dataGridViewAddColumn.
                string name = listNames[i, 0];
                string caption = listNames[i, 1];
                string text = listNames[i, 2];
                // int.Parse throws FormatException if the fourth field is not an integer string.
                // The value 0 creates a text box column, 1 creates a check box column, and any
                // other value throws inside dataGridViewAddColumn.
                int colType = int.Parse(listNames[i, 3]);

                this.dataGridViewAddColumn(name, caption, text, colType);
            }

            // Freezing column 0 keeps it visible during horizontal scrolling, and the Control
            // background shades it like a header. At least one definition row is needed, otherwise
            // Columns[0] throws.
            this.dataGridView1.Columns[0].Frozen = true;
            this.dataGridView1.Columns[0].DefaultCellStyle.BackColor = SystemColors.Control;

            this.dataGridView1.Refresh();
            // After a rebuild the sort index returns to column 0, the cut-rows buffer is dropped
            // and the insert button is disabled. This means nothing cut under the old column
            // layout can be inserted into the new one.
            this.mSortedColumn = 0;
            this.mCutRowsBuf = null;
            this.buttonRowInsert.Enabled = false;
            // Both the undo and redo arrays are recreated with mBackupCount fresh Backup objects,
            // so no slot is null. Both indexes then restart at 0, discarding any history from the
            // previous layout.
            this.mBackupUndo = new Backup[mBackupCount];
            for (int i = 0; i < mBackupCount; i++)
            {
                mBackupUndo[i] = new Backup();
            }
            this.mBackupRedo = new Backup[mBackupCount];
            for (int i = 0; i < mBackupCount; i++)
            {
                mBackupRedo[i] = new Backup();
            }
            this.prUndoIndex = 0;
            this.prRedoIndex = 0;
        }

        /// <summary>
        /// オブジェクト DataGridView に名前とテキストと列形式などをセットした列を追加する。
        /// </summary>
        /// <param name="name">列の名前</param>
        /// <param name="caption">列ヘッダセルにマウスオーバーで表示されるフローティング文字列</param>
        /// <param name="text">列ヘッダに表示されるテキスト</param>
        /// <param name="colType">列の表示形式</param>
        private void dataGridViewAddColumn(string name, string caption, string text, int colType)
        {
            // colType comes from field 3 of the definition table: 0 gives a text box column, 1
            // gives a check box column, and every other value throws before anything is added.
            DataGridViewColumn dataGridViewColumn;

            if (colType == 0)                             // 列の形式がTextBox
            {
                dataGridViewColumn = new DataGridViewTextBoxColumn();
            }
            else if (colType == 1)                      // CheckBox
            {
                dataGridViewColumn = new DataGridViewCheckBoxColumn();
            }
            else
            {
                throw new Exception("未確認の列のオブジェクトタイプです。");
            }

            dataGridViewColumn.Name = name;
            // NotSortable turns off the grid's built-in header-click sorting, so clicking a header
            // never reorders rows by itself.
            dataGridViewColumn.SortMode = DataGridViewColumnSortMode.NotSortable;
            dataGridViewColumn.HeaderText = text;
            // caption becomes the header tooltip, while text is what the header shows.
            dataGridViewColumn.ToolTipText = caption;
            // Columns are appended in call order, so grid column indexes equal the row order of
            // the definition table. The save and load methods rely on this when they index cells
            // by position.
            dataGridView1.Columns.Add(dataGridViewColumn);
        }

        /// <summary>
        /// DataGridView のリセット処理。
        /// </summary>
        private void resetDataGridView()
        {
            // 列の数はこのリセットメソッドでは変更しないので、Rows のクリアだけでよい。
            dataGridView1.Rows.Clear();

            // リセット強調表示。
            this.dataGridView1.Columns[mSortedColumn].HeaderCell.Style.BackColor
                = this.dataGridView1.ColumnHeadersDefaultCellStyle.BackColor;
            // Both header colours of the column at mSortedColumn go back to the grid's default
            // header style, removing its highlight. This must happen while mSortedColumn still
            // holds the old index.
            this.dataGridView1.Columns[mSortedColumn].HeaderCell.Style.ForeColor
                = this.dataGridView1.ColumnHeadersDefaultCellStyle.ForeColor;
            // Column 0 is frozen, so index 1 is the first scrolling column; this scrolls the grid
            // back to its left edge. At least two columns must exist.
            this.dataGridView1.FirstDisplayedScrollingColumnIndex = 1;
            this.dataGridView1.Refresh();
            // Resetting the index to 0 only after the header colours are restored ensures the
            // previously highlighted header, not column 0, is the one cleared.
            this.mSortedColumn = 0;
            this.mCutRowsBuf = null;
            // Like setDataGridViewSprType, this clears the cut buffer, disables insert and
            // replaces both history arrays. Unlike it, the columns themselves are kept.
            this.buttonRowInsert.Enabled = false;
            this.mBackupUndo = new Backup[mBackupCount];
            for (int i = 0; i < mBackupCount; i++)
            {
                mBackupUndo[i] = new Backup();
            }
            this.mBackupRedo = new Backup[mBackupCount];
            for (int i = 0; i < mBackupCount; i++)
            {
                mBackupRedo[i] = new Backup();
            }
            this.prUndoIndex = 0;
            this.prRedoIndex = 0;
        }

        /// <summary>
        /// 主要入力項目をXMLファイルに渡す。
        /// </summary>
        private void setValueXmlFileMain(ref XmlFile xml)
        {
            // Fourteen values in a fixed order. setValueObjectMain reads dataRow[0] to dataRow[13]
            // in the same order, so adding or moving a field means changing both methods. Check
            // states are stored through bool.ToString as "True"/"False" so bool.Parse can read
            // them back.
            string[] data = new string[14];
            data[0] = this.radioButtonList.Checked.ToString();
            data[1] = this.comboBoxMateGroup.Text;
            data[2] = this.comboBoxMateName.Text;
            data[3] = this.comboBoxMateDia.Text;
            data[4] = this.comboBoxCoilName.Text;
            data[5] = this.comboBoxCoilHanded.Text;
            data[6] = this.textBoxCoilDiaMin.Text;
            data[7] = this.textBoxCoilDiaMax.Text;
            data[8] = this.textBoxCoilDiaStep.Text;
            data[9] = this.comboBoxLoadRange.Text;
            data[10] = this.textBoxPartName.Text;
            data[11] = this.textBoxPartNumber.Text;
            data[12] = this.textBoxMakingDay.Text;
            // The tab's Name is stored, not its text, because setValueObjectMain compares against
            // the three tab names to choose the page to restore.
            data[13] = this.tabControlSprType.SelectedTab.Name;
            xml.setValueDataTableMain(data);
        }

        /// <summary>
        /// 引張りばね入力項目をXMLファイルに渡す。
        /// </summary>
        private void setValueXmlFileExtePage(ref XmlFile xml)
        {
            // Eleven extension-page values, in the order setValueObjectExtePage reads them. All
            // three page methods pass their arrays to the same setValueDataTableTab, so the caller
            // picks the page that matches the selected tab.
            string[] data = new string[11];
            data[0] = this.comboBoxExteHook1.Text;
            data[1] = this.comboBoxExteHook2.Text;
            data[2] = this.comboBoxExteHook3.Text;
            data[3] = this.textBoxExteHookLength1.Text;
            data[4] = this.textBoxExteHookLength2.Text;
            data[5] = this.textBoxExteNa.Text;
            data[6] = this.comboBoxExteLengthF.Text;
            data[7] = this.textBoxExteLength1.Text;
            data[8] = this.comboBoxExteLoad1.Text;
            data[9] = this.textBoxExteLength2.Text;
            data[10] = this.comboBoxExteLoad2.Text;
            xml.setValueDataTableTab(data);
        }

        /// <summary>
        /// 圧縮ばね入力項目をXMLファイルに渡す。
        /// </summary>
        private void setValueXmlFileCompPage(ref XmlFile xml)
        {
            // Thirteen compression-page values. Index 12 holds only the first load radio button;
            // setValueObjectCompPage restores the second one as its inverse.
            string[] data = new string[13];
            data[0] = this.comboBoxCompShave1.Text;
            data[1] = this.comboBoxCompShave2.Text;
            data[2] = this.textBoxCompSeatNum1.Text;
            data[3] = this.textBoxCompSeatNum2.Text;
            data[4] = this.textBoxCompHfPDmax.Text;
            data[5] = this.textBoxCompNaStep.Text;
            data[6] = this.textBoxCompNa.Text;
            data[7] = this.textBoxCompHeightF.Text;
            data[8] = this.textBoxCompHeight1.Text;
            data[9] = this.comboBoxCompLoad1.Text;
            data[10] = this.textBoxCompHeight2.Text;
            data[11] = this.comboBoxCompLoad2.Text;
            data[12] = this.radioButtonCompLoad1.Checked.ToString();
            xml.setValueDataTableTab(data);
        }

        /// <summary>
        /// ねじりばね入力項目をXMLファイルに渡す。
        /// </summary>
        private void setValueXmlFileTorsPage(ref XmlFile xml)
        {
            // Eleven torsion-page values. Index 10 holds only the first torque radio button, and
            // the second is restored as its inverse on load.
            string[] data = new string[11];
            data[0] = this.textBoxTorsArmLength1.Text;
            data[1] = this.textBoxTorsArmLength2.Text;
            data[2] = this.textBoxTorsCoilHeightMin.Text;
            data[3] = this.textBoxTorsCoilHeightMax.Text;
            data[4] = this.textBoxTorsNa.Text;
            data[5] = this.comboBoxTorsCoilHeightF.Text;
            data[6] = this.textBoxTorsAngle1.Text;
            data[7] = this.comboBoxTorsTorque1.Text;
            data[8] = this.textBoxTorsAngle2.Text;
            data[9] = this.comboBoxTorsTorque2.Text;
            data[10] = this.radioButtonTorsTorque1.Checked.ToString();
            xml.setValueDataTableTab(data);
        }

        /// <summary>
        /// 入力一覧などをXMLファイルに渡す。
        /// </summary>
        private void setValueXmlFileList(ref XmlFile xml)
        {
            // One array sized to the grid's column count is refilled for every row and passed to
            // setValueDataTableList once per row. Values are read by column position, and check
            // box cells give "True" or "False".
            int columns = dataGridView1.Columns.Count;
            string[] data = new string[columns];
            int rows = dataGridView1.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                for (int j = 0; j < columns; j++)
                {
                    data[j] = this.dataGridView1.Rows[i].Cells[j].Value.ToString();
                }
                xml.setValueDataTableList(data);
            }
        }

        /// <summary>
        /// 選択行の入力一覧などをXMLファイルに渡す。
        /// </summary>
        private void setValueXmlFileListSelectRow(ref XmlFile xml)
        {
            // The loop stops at the lowest-index selected row, so only that one row is passed. For
            // example, with rows 2 and 5 selected, only row 2 is written.
            int columns = dataGridView1.Columns.Count;
            string[] data = new string[columns];
            int rows = dataGridView1.Rows.Count;
            int i;
            for (i = 0; i < rows; i++)
            {
                bool flag = this.dataGridView1.Rows[i].Selected;
                if (flag == true)
                {
                    break;
                }
            }
            for (int j = 0; j < columns; j++)
            {
                data[j] = this.dataGridView1.Rows[i].Cells[j].Value.ToString();
            }
            xml.setValueDataTableList(data);
        }

        /// <summary>
        /// 主要入力欄にXMLファイルから値を取り込む。
        /// </summary>
        private void setValueObjectMain(ref XmlFile xml)
        {
            // A missing or empty main table returns before any control is touched. Otherwise only
            // row 0 is read.
            if (xml.mDataTableMain == null)
            {
                return;
            }
            if (xml.mDataTableMain.Rows.Count == 0)
            {
                return;
            }

            DataRow dataRow = xml.mDataTableMain.Rows[0];

            // mess1 collects one line per unrecognised material value. mess2 holds the stored tab
            // name.
            string mess1 = "";
            string mess2 = "";

            // An empty value leaves the radio button unchanged, since bool.Parse throws on an
            // empty string. A non-empty value other than "True" or "False" (any case) throws
            // FormatException.
            if (dataRow[0].ToString() != "")
            {
                radioButtonList.Checked = bool.Parse(dataRow[0].ToString());
            }

            // Each text is set even when the check fails, so unknown values still appear in the
            // combo boxes. Rows.Contains looks up the primary key of the MaterialGro tables, so
            // those tables need a key defined. The three checks are independent: a known group and
            // name with an unknown diameter adds only the diameter line.
            comboBoxMateGroup.Text = dataRow[1].ToString();
            if (MaterialGro.mDataTableMateGroup.Rows.Contains(dataRow[1]) == false)
            { mess1 += "未知の材料グループ名です。" + Environment.NewLine; }
            comboBoxMateName.Text = dataRow[2].ToString();
            if (MaterialGro.mDataTableMateName.Rows.Contains(dataRow[2]) == false)
            { mess1 += "未知の材料名です。" + Environment.NewLine; }
            comboBoxMateDia.Text = dataRow[3].ToString();
            if (MaterialGro.mDataTableMateDia.Rows.Contains(dataRow[3]) == false)
            { mess1 += "未知の材料直径です。" + Environment.NewLine; }

            comboBoxCoilName.Text = dataRow[4].ToString();
            comboBoxCoilHanded.Text = dataRow[5].ToString();
            textBoxCoilDiaMin.Text = dataRow[6].ToString();
            textBoxCoilDiaMax.Text = dataRow[7].ToString();
            textBoxCoilDiaStep.Text = dataRow[8].ToString();
            comboBoxLoadRange.Text = dataRow[9].ToString();
            textBoxPartName.Text = dataRow[10].ToString();
            textBoxPartNumber.Text = dataRow[11].ToString();
            textBoxMakingDay.Text = dataRow[12].ToString();

            // The tab is selected before its page is filled. A name matching none of the three
            // leaves the current tab and page values as they were, but the list below is still
            // loaded.
            mess2 = dataRow[13].ToString();
            if (mess2 == "tabPageExtension")
            {
                tabControlSprType.SelectedTab = tabPageExtension;
                setValueObjectExtePage(ref xml);
            }
            else if (mess2 == "tabPageCompression")
            {
                tabControlSprType.SelectedTab = tabPageCompression;
                setValueObjectCompPage(ref xml);
            }
            else if (mess2 == "tabPageTorsion")
            {
                tabControlSprType.SelectedTab = tabPageTorsion;
                setValueObjectTorsPage(ref xml);
            }
            // The list always loads last. Its rows are added to the grid's current columns, which
            // resetDataGridView keeps.
            setValueObjectList(ref xml);

            // All material problems are reported together in one dialog, after every field has
            // been loaded, with a note that those items are undefined.
            if (mess1 != "")
            {
                MessageBox.Show(mess1 + "上記項目は不定値となります。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        /// <summary>
        /// タブ引張り入力欄にXMLファイルから値を取り込む。
        /// </summary>
        private void setValueObjectExtePage(ref XmlFile xml)
        {
            // Like the main loader, a missing or empty tab table leaves the page unchanged, and
            // only row 0 is used.
            if (xml.mDataTableTab == null)
            {
                return;
            }
            if (xml.mDataTableTab.Rows.Count == 0)
            {
                return;
            }

            // Positions 0 to 10 match the order written by setValueXmlFileExtePage.
            DataRow dataRow = xml.mDataTableTab.Rows[0];
            comboBoxExteHook1.Text = dataRow[0].ToString();
            comboBoxExteHook2.Text = dataRow[1].ToString();
            comboBoxExteHook3.Text = dataRow[2].ToString();
            textBoxExteHookLength1.Text = dataRow[3].ToString();
            textBoxExteHookLength2.Text = dataRow[4].ToString();
            textBoxExteNa.Text = dataRow[5].ToString();
            comboBoxExteLengthF.Text = dataRow[6].ToString();
            textBoxExteLength1.Text = dataRow[7].ToString();
            comboBoxExteLoad1.Text = dataRow[8].ToString();
            textBoxExteLength2.Text = dataRow[9].ToString();
            comboBoxExteLoad2.Text = dataRow[10].ToString();
        }

        /// <summary>
        /// タブ圧縮入力欄にXMLファイルから値を取り込む。
        /// </summary>
        private void setValueObjectCompPage(ref XmlFile xml)
        {
            if (xml.mDataTableTab == null)
            {
                return;
            }
            if (xml.mDataTableTab.Rows.Count == 0)
            {
                return;
            }

            // Positions 0 to 12 match the order written by setValueXmlFileCompPage.
            DataRow dataRow = xml.mDataTableTab.Rows[0];
            comboBoxCompShave1.Text = dataRow[0].ToString();
            comboBoxCompShave2.Text = dataRow[1].ToString();
            textBoxCompSeatNum1.Text = dataRow[2].ToString();
            textBoxCompSeatNum2.Text = dataRow[3].ToString();
            textBoxCompHfPDmax.Text = dataRow[4].ToString();
            textBoxCompNaStep.Text = dataRow[5].ToString();
            textBoxCompNa.Text = dataRow[6].ToString();
            textBoxCompHeightF.Text = dataRow[7].ToString();
            textBoxCompHeight1.Text = dataRow[8].ToString();
            comboBoxCompLoad1.Text = dataRow[9].ToString();
            textBoxCompHeight2.Text = dataRow[10].ToString();
            comboBoxCompLoad2.Text = dataRow[11].ToString();
            // An empty flag leaves both radio buttons as they are. Otherwise the two are set to
            // opposite values, so exactly one is checked even though only one state was stored.
            if (dataRow[12].ToString() != "")
            {
                bool flag = bool.Parse(dataRow[12].ToString());
                radioButtonCompLoad1.Checked = flag;
                radioButtonCompLoad2.Checked = !flag;
            }
        }

        /// <summary>
        /// タブねじり入力欄にXMLファイルから値を取り込む。
        /// </summary>
        private void setValueObjectTorsPage(ref XmlFile xml)
        {
            if (xml.mDataTableTab == null)
            {
                return;
            }
            if (xml.mDataTableTab.Rows.Count == 0)
            {
                return;
            }

            // Positions 0 to 10 match the order written by setValueXmlFileTorsPage.
            DataRow dataRow = xml.mDataTableTab.Rows[0];
            textBoxTorsArmLength1.Text = dataRow[0].ToString();
            textBoxTorsArmLength2.Text = dataRow[1].ToString();
            textBoxTorsCoilHeightMin.Text = dataRow[2].ToString();
            textBoxTorsCoilHeightMax.Text = dataRow[3].ToString();
            textBoxTorsNa.Text = dataRow[4].ToString();
            comboBoxTorsCoilHeightF.Text = dataRow[5].ToString();
            textBoxTorsAngle1.Text = dataRow[6].ToString();
            comboBoxTorsTorque1.Text = dataRow[7].ToString();
            textBoxTorsAngle2.Text = dataRow[8].ToString();
            comboBoxTorsTorque2.Text = dataRow[9].ToString();
            // Same handling as the compression page: skip on empty, otherwise set the pair to
            // opposite states.
            if (dataRow[10].ToString() != "")
            {
                bool flag = bool.Parse(dataRow[10].ToString());
                radioButtonTorsTorque1.Checked = flag;
                radioButtonTorsTorque2.Checked = !flag;
            }
        }

        /// <summary>
        /// 入力一覧にXMLファイルから値を取り込む。
        /// </summary>
        private void setValueObjectList(ref XmlFile xml)
        {
            // The reset runs before the null and empty checks. Even a file with no list leaves the
            // grid empty, with its sort highlight removed and undo/redo history cleared.
            resetDataGridView();
            if (xml.mDataTableList == null)
            {
                return;
            }
            if (xml.mDataTableList.Rows.Count == 0)
            {
                return;
            }

            // The value count per row comes from the XML table's columns, not the grid's. Values
            // are placed in grid columns by position.
            int columns = xml.mDataTableList.Columns.Count;
            int rows = xml.mDataTableList.Rows.Count;
            string[] data = new string[columns];
            // The same data array is refilled for each XML row and passed to Rows.Add, which
            // creates a new grid row from the values.
            for (int i = 0; i < rows; i++)
            {
                DataRow dataRow = xml.mDataTableList.Rows[i];
                for (int j = 0; j < columns; j++)
                {
                    data[j] = dataRow[j].ToString();
                }
                dataGridView1.Rows.Add(data);
            }
        }

        /// <summary>
        /// 入力のクリアを実施する。
        /// </summary>
        private void executeInputClear()
        {
            // Every field listed here takes its prClear setting, the same values saveInputClear
            // writes. Material name, material diameter, the list radio button, part name, part
            // number and date are not reset.
            comboBoxMateGroup.Text = Properties.Settings.Default.prClearMateGroup;
            comboBoxCoilName.Text = Properties.Settings.Default.prClearCoilName;
            comboBoxCoilHanded.Text = Properties.Settings.Default.prClearCoilHanded;
            textBoxCoilDiaMin.Text = Properties.Settings.Default.prClearCoilDiaMin;
            textBoxCoilDiaMax.Text = Properties.Settings.Default.prClearCoilDiaMax;
            textBoxCoilDiaStep.Text = Properties.Settings.Default.prClearCoilDiaStep;
            comboBoxLoadRange.Text = Properties.Settings.Default.prClearLoadRange;
            comboBoxExteHook1.Text = Properties.Settings.Default.prClearExteHook1;
            comboBoxExteHook2.Text = Properties.Settings.Default.prClearExteHook2;
            comboBoxExteHook3.Text = Properties.Settings.Default.prClearExteHook3;
            textBoxExteHookLength1.Text = Properties.Settings.Default.prClearExteHookLen1;
            textBoxExteHookLength2.Text = Properties.Settings.Default.prClearExteHookLen2;
            textBoxExteNa.Text = Properties.Settings.Default.prClearExteNa;
            comboBoxExteLengthF.Text = Properties.Settings.Default.prClearExteLengthF;
            textBoxExteLength1.Text = Properties.Settings.Default.prClearExteLength1;
            comboBoxExteLoad1.Text = Properties.Settings.Default.prClearExteLoad1;
            textBoxExteLength2.Text = Properties.Settings.Default.prClearExteLenght2;
            comboBoxExteLoad2.Text = Properties.Settings.Default.prClearExteLoad2;

            comboBoxCompShave1.Text = Properties.Settings.Default.prClearCompShave1;
            comboBoxCompShave2.Text = Properties.Settings.Default.prClearCompShave2;
            textBoxCompSeatNum1.Text = Properties.Settings.Default.prClearCompSeatNum1;
            textBoxCompSeatNum2.Text = Properties.Settings.Default.prClearCompSeatNum2;
            textBoxCompHfPDmax.Text = Properties.Settings.Default.prClearCompHfPDmax;
            textBoxCompNaStep.Text = Properties.Settings.Default.prClearCompNaStep;
            textBoxCompNa.Text = Properties.Settings.Default.prClearCompNa;
            textBoxCompHeightF.Text = Properties.Settings.Default.prClearCompHeightF;
            textBoxCompHeight1.Text = Properties.Settings.Default.prClearCompHeight1;
            comboBoxCompLoad1.Text = Properties.Settings.Default.prClearCompLoad1;
            textBoxCompHeight2.Text = Properties.Settings.Default.prClearCompHeight2;
            comboBoxCompLoad2.Text = Properties.Settings.Default.prClearCompLoad2;
            // Each radio pair keeps a single bool. The second button always gets the inverse, so
            // one of the pair is checked.
            bool flag = Properties.Settings.Default.prClearCompRaBuLoad1;
            radioButtonCompLoad1.Checked = flag;
            radioButtonCompLoad2.Checked = !flag;

            textBoxTorsArmLength1.Text = Properties.Settings.Default.prClearTorsArmLen1;
            textBoxTorsArmLength2.Text = Properties.Settings.Default.prClearTorsArmLen2;
            textBoxTorsCoilHeightMin.Text = Properties.Settings.Default.prClearTorsHeightMin;
            textBoxTorsCoilHeightMax.Text = Properties.Settings.Default.prClearTorsHeightMax;
            textBoxTorsNa.Text = Properties.Settings.Default.prClearTorsNa;
            comboBoxTorsCoilHeightF.Text = Properties.Settings.Default.prClearTorsHeightF;
            textBoxTorsAngle1.Text = Properties.Settings.Default.prClearTorsAngle1;
            comboBoxTorsTorque1.Text = Properties.Settings.Default.prClearTorsTorque1;
            textBoxTorsAngle2.Text = Properties.Settings.Default.prClearTorsAngle2;
            comboBoxTorsTorque2.Text = Properties.Settings.Default.prClearTorsTorque2;
            flag = Properties.Settings.Default.prClearTorsRaBuTorque1;
            radioButtonTorsTorque1.Checked = flag;
            radioButtonTorsTorque2.Checked = !flag;

            // Only the rows are cleared. Columns, sort highlight and undo/redo history are left as
            // they were, unlike in resetDataGridView.
            this.dataGridView1.Rows.Clear();
        }

        /// <summary>
        /// 表示設定した入力クリアを保存する。
        /// </summary>
        private void saveInputClear()
        {
            // This mirrors executeInputClear field for field, so a later clear restores exactly
            // what is on screen now. It only sets the in-memory settings and does not call Save,
            // so the values reach disk only if Save is called.
            Properties.Settings.Default.prClearMateGroup = comboBoxMateGroup.Text;
            Properties.Settings.Default.prClearCoilName = comboBoxCoilName.Text;
            Properties.Settings.Default.prClearCoilHanded = comboBoxCoilHanded.Text;
            Properties.Settings.Default.prClearCoilDiaMin = textBoxCoilDiaMin.Text;
            Properties.Settings.Default.prClearCoilDiaMax = textBoxCoilDiaMax.Text;
            Properties.Settings.Default.prClearCoilDiaStep = textBoxCoilDiaStep.Text;
            Properties.Settings.Default.prClearLoadRange = comboBoxLoadRange.Text;
            Properties.Settings.Default.prClearExteHook1 = comboBoxExteHook1.Text;
            Properties.Settings.Default.prClearExteHook2 = comboBoxExteHook2.Text;
            Properties.Settings.Default.prClearExteHook3 = comboBoxExteHook3.Text;
            Properties.Settings.Default.prClearExteHookLen1 = textBoxExteHookLength1.Text;
            Properties.Settings.Default.prClearExteHookLen2 = textBoxExteHookLength2.Text;
            Properties.Settings.Default.prClearExteNa = textBoxExteNa.Text;
            Properties.Settings.Default.prClearExteLengthF = comboBoxExteLengthF.Text;
            Properties.Settings.Default.prClearExteLength1 = textBoxExteLength1.Text;
            Properties.Settings.Default.prClearExteLoad1 = comboBoxExteLoad1.Text;
            Properties.Settings.Default.prClearExteLenght2 = textBoxExteLength2.Text;
            Properties.Settings.Default.prClearExteLoad2 = comboBoxExteLoad2.Text;

            Properties.Settings.Default.prClearCompShave1 = comboBoxCompShave1.Text;
            Properties.Settings.Default.prClearCompShave2 = comboBoxCompShave2.Text;
            Properties.Settings.Default.prClearCompSeatNum1 = textBoxCompSeatNum1.Text;
            Properties.Settings.Default.prClearCompSeatNum2 = textBoxCompSeatNum2.Text;
            Properties.Settings.Default.prClearCompHfPDmax = textBoxCompHfPDmax.Text;
            Properties.Settings.Default.prClearCompNaStep = textBoxCompNaStep.Text;
            Properties.Settings.Default.prClearCompNa = textBoxCompNa.Text;
            Properties.Settings.Default.prClearCompHeightF = textBoxCompHeightF.Text;
            Properties.Settings.Default.prClearCompHeight1 = textBoxCompHeight1.Text;
            Properties.Settings.Default.prClearCompLoad1 = comboBoxCompLoad1.Text;
            Properties.Settings.Default.prClearCompHeight2 = textBoxCompHeight2.Text;
            Properties.Settings.Default.prClearCompLoad2 = comboBoxCompLoad2.Text;
            // Only the first load radio button is stored, because executeInputClear derives the
            // second from it.
            Properties.Settings.Default.prClearCompRaBuLoad1 = radioButtonCompLoad1.Checked;

            Properties.Settings.Default.prClearTorsArmLen1 = textBoxTorsArmLength1.Text;
            Properties.Settings.Default.prClearTorsArmLen2 = textBoxTorsArmLength2.Text;
            Properties.Settings.Default.prClearTorsHeightMin = textBoxTorsCoilHeightMin.Text;
            Properties.Settings.Default.prClearTorsHeightMax = textBoxTorsCoilHeightMax.Text;
            Properties.Settings.Default.prClearTorsNa = textBoxTorsNa.Text;
            Properties.Settings.Default.prClearTorsHeightF = comboBoxTorsCoilHeightF.Text;
            Properties.Settings.Default.prClearTorsAngle1 = textBoxTorsAngle1.Text;
            Properties.Settings.Default.prClearTorsTorque1 = comboBoxTorsTorque1.Text;
            Properties.Settings.Default.prClearTorsAngle2 = textBoxTorsAngle2.Text;
            Properties.Settings.Default.prClearTorsTorque2 = comboBoxTorsTorque2.Text;
            Properties.Settings.Default.prClearTorsRaBuTorque1 = radioButtonTorsTorque1.Checked;
        }

        /// <summary>
        /// 「設定メニュー」の「リストの最大行数」が数値として適当か確認する。
        /// </summary>
        /// <returns>true:入力値は適当、 false:入力値が不適当</returns>
        private bool listMaxCountCheck()
        {
            // Any parse failure counts as invalid: empty text, letters, decimals such as "12.5",
            // or numbers outside the int range. The range check is inclusive, so a value equal to
            // mListCountMin or mListCountMax passes and one past either end fails.
            bool result = true;
            string text = toolStripTextBoxListMaxCount.Text;
            try
            {
                int listMaxCount = int.Parse(text);
                if (listMaxCount < mListCountMin || listMaxCount > mListCountMax)
                {
                    result = false;
                }
            }
            catch (Exception)
            {
                result = false;
            }
            // The warning is shown here, so callers only need the return value. The message
            // repeats the allowed limits from the same fields used in the check.
            if (false == result)
            {
                MessageBox.Show("設定メニューの「リストの最大行数」は "
                      + Environment.NewLine
                      + mListCountMin.ToString()
                      + " ～ "
                      + mListCountMax.ToString()
                      + " の整数が要件です。"
                      + Environment.NewLine
                      + "訂正して下さい。",
                      "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return result;
        }

        // 上の相関のコントロール調整

        /// <summary>
        /// 引張りばねのフック長の入力可否・外側/外径/内側種別を調整。
        /// </summary>
        /// <param name="numb">1:フック１、2:フック２</param>
        /// <param name="enable">true:可、false:不可</param>
        private void changeExteHookLengthEnabled(int numb, bool enable)
        {
            // Hook 1 and hook 2 each switch their length text box together with two labels. A numb
            // other than 1 or 2 changes nothing.
            if (numb == 1)
            {
                textBoxExteHookLength1.Enabled = enable;
                labelExteHookLength1.Enabled = enable;
                labelExteHookLength2.Enabled = enable;
            }
            else if (numb == 2)
            {
                textBoxExteHookLength2.Enabled = enable;
                labelExteHookLength3.Enabled = enable;
                labelExteHookLength4.Enabled = enable;
            }
        }

        /// <summary>
        /// 自由高さを圧縮した際にコイル最下部に相当する座面（座掛）を制御する。
        /// </summary>
        /// <param name="enable">true:可、false:不可</param>
        private void changeCompShaveEnabled(bool enable)
        {
            // The second shave combo box and its two labels are switched together.
            comboBoxCompShave2.Enabled = enable;
            labelCompShave2.Enabled = enable;
            labelCompShave3.Enabled = enable;
        }

        /// <summary>
        /// 入力欄の制御の一環として、単独か選択かにより、コントロール制御。
        /// </summary>
        /// <param name="enable">true:可、false:不可</param>
        private void changeCalcuModeEnabled(bool enable)
        {
            // 引張、圧縮、ねじりの３タブで共通の項目
            this.buttonSelectToSingle.Enabled = enable;
            // With enable true, the range-style inputs and the load or torque targets are turned
            // on. The fixed-value inputs (Na, free length or height) get !enable, so each page
            // shows one group active and the other greyed. textBoxCoilDiaMax is not changed here
            // and stays in whatever state it already had.
            this.textBoxCoilDiaMin.Enabled = enable;
            this.labelCoil.Enabled = enable;
            this.textBoxCoilDiaStep.Enabled = enable;
            this.labelCoilDiaStep1.Enabled = enable;
            this.labelCoilDiaStep2.Enabled = enable;
            this.comboBoxLoadRange.Enabled = enable;
            this.labelLoadRange1.Enabled = enable;
            this.labelLoadRange2.Enabled = enable;

            // 引張りバネ設計
            this.labelExteHook1.Enabled = enable;
            this.comboBoxExteHook1.Enabled = enable;
            // In the extension page, Na and free length take the opposite state to hook 1 and the
            // two load inputs.
            this.textBoxExteNa.Enabled = !enable;
            this.labelExteNa.Enabled = !enable;
            this.comboBoxExteLengthF.Enabled = !enable;
            this.labelExteLengthF1.Enabled = !enable;
            this.labelExteLengthF2.Enabled = !enable;
            this.comboBoxExteLoad1.Enabled = enable;
            this.comboBoxExteLoad2.Enabled = enable;
            this.labelExteLoad1.Enabled = enable;
            this.labelExteLoad2.Enabled = enable;
            this.labelExteLoad3.Enabled = enable;
            this.labelExteLoad4.Enabled = enable;

            // 圧縮バネ設計
            this.textBoxCompHfPDmax.Enabled = enable;
            this.labelCompHeiHfPD1.Enabled = enable;
            this.labelCompHeiHfPD2.Enabled = enable;
            this.textBoxCompNaStep.Enabled = enable;
            this.labelCompNaStep.Enabled = enable;
            // In the compression page, Na and free height take the opposite state to the HfPDmax,
            // Na-step and load inputs, including both load radio buttons.
            this.textBoxCompNa.Enabled = !enable;
            this.labelCompNa.Enabled = !enable;
            this.textBoxCompHeightF.Enabled = !enable;
            this.labelCompHeightF1.Enabled = !enable;
            this.labelCompHeightF2.Enabled = !enable;
            this.comboBoxCompLoad1.Enabled = enable;
            this.comboBoxCompLoad2.Enabled = enable;
            this.labelCompLoad1.Enabled = enable;
            this.labelCompLoad2.Enabled = enable;
            this.labelCompLoad3.Enabled = enable;
            this.labelCompLoad4.Enabled = enable;
            this.radioButtonCompLoad1.Enabled = enable;
            this.radioButtonCompLoad2.Enabled = enable;

            // ねじりバネ設計
            this.textBoxTorsNa.Enabled = !enable;
            this.labelTorsNa.Enabled = !enable;
            this.comboBoxTorsCoilHeightF.Enabled = !enable;
            this.labelTorsFreeHeight1.Enabled = !enable;
            this.labelTorsFreeHeight2.Enabled = !enable;
            this.textBoxTorsCoilHeightMin.Enabled = enable;
            this.textBoxTorsCoilHeightMax.Enabled = enable;
            this.labelTorsCoilHeight1.Enabled = enable;
            this.labelTorsCoilHeight2.Enabled = enable;
            this.labelTorsCoilHeight3.Enabled = enable;
            this.comboBoxTorsTorque1.Enabled = enable;
            this.comboBoxTorsTorque2.Enabled = enable;
            this.labelTorsTorque1.Enabled = enable;
            this.labelTorsTorque2.Enabled = enable;
            this.labelTorsTorque3.Enabled = enable;
            this.labelTorsTorque4.Enabled = enable;
            this.radioButtonTorsTorque1.Enabled = enable;
            this.radioButtonTorsTorque2.Enabled = enable;
        }

        /// <summary>
        /// 文字列が数値かを検査する。
        /// </summary>
        private bool checkDigit(string s)
        {
            // double.Parse uses the current culture and accepts forms such as "1e3" or leading
            // spaces. Empty text or a null string fails and returns false. The warning appears
            // once per failed call, so checking several fields can show several dialogs.
            bool result = true;
            try
            {
                double digit = double.Parse(s);
            }
            catch (Exception)
            {
                result = false;
                MessageBox.Show(s + " は数値として認識できません。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return result;
        }

        #endregion
    }
}
