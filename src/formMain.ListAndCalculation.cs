/*
 * Collects the form's inputs for the selected spring tab, runs list or single calculations, and
 * shows the results in dataGridView1. It also edits that grid through cut, insert, undo and redo,
 * fills the single-mode inputs from a saved row, and opens a spring file named on the command
 * line. setInputText and setMaterialData push the control values into InputText and MaterialDat. A
 * HelicalSpring then computes rows into spr.mNewRow, and the calculate methods copy those rows
 * into the grid. Every edit first stores a snapshot through addBackup. The snapshot holds the rows
 * and the sorted column, so undo and redo can restore both the row list and the highlighted
 * header.
 */
namespace SpringCalculate2
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.IO;

    public partial class formMain : Form
    {
        /// <summary>
        /// One history snapshot: the grid's rows and the index of the column whose header is
        /// highlighted as sorted, where 0 means no highlight.
        /// </summary>
        private class Backup
        {
            //元のDataGirdViewRowの配列
            private DataGridViewRow[] mRows;

            //ソートされている列番号
            private int mSortedColumn;

            /// <summary>
            /// Copies the grid's row references into a fresh array. The rows themselves are not
            /// cloned, so a row object can be shared between the grid and any snapshot still
            /// holding it.
            /// </summary>
            public void setValueRows(DataGridView dgv) 
            {
                mRows = new DataGridViewRow[dgv.Rows.Count];
                dgv.Rows.CopyTo(mRows, 0);
            }

            /// <summary>
            /// Copies the given array into a fresh one, so a later change to the source array's
            /// slots does not reach this snapshot. addBackup relies on this when it shifts
            /// snapshots down one slot.
            /// </summary>
            public void setValueRows(DataGridViewRow[] rows)
            {
                mRows = new DataGridViewRow[rows.Length];
                rows.CopyTo(mRows, 0);
            }

            public void setValueSortedColumn(int num) { mSortedColumn = num; }

            public DataGridViewRow[] getValueRows() { return mRows; }

            public int getValueSortedColumn() { return mSortedColumn; }
        }

        #region ===グルーブメソッド===

        /// <summary>
        /// Loads the fixed settings into InputText, then the members for whichever spring tab is
        /// selected. Each branch ends with its own check call, after every value for that tab has
        /// been set. If no tab name matches, only the fixed members are set.
        /// </summary>
        private void setInputText()
        {
            InputText.setFixedMember(mStrAuto, mMaxCoilDiaRange, prListMaxCount);

            string tabName = tabControlSprType.SelectedTab.Name;

            if (tabName == tabPageExtension.Name)
            {
                // The common member list is the same for every tab except the four type-specific
                // inputs and the two load boxes.
                InputText.setCommonMember(prListMode, comboBoxMateDia.SelectedIndex,
                    comboBoxCoilName.Text, comboBoxCoilHanded.Text, textBoxCoilDiaMin.Text, textBoxCoilDiaMax.Text,
                    textBoxCoilDiaStep.Text, comboBoxLoadRange.Text,
                    textBoxExteNa.Text, comboBoxExteLengthF.Text, textBoxExteLength1.Text, textBoxExteLength2.Text,
                    comboBoxExteLoad1.Text, comboBoxExteLoad2.Text);
                InputText.setExteMember(comboBoxExteHook1.Text, comboBoxExteHook2.Text, comboBoxExteHook3.Text,
                    textBoxExteHookLength1.Text, textBoxExteHookLength2.Text);
                InputText.checkExteMemberValue();

            }
            else if (tabName == tabPageCompression.Name)
            {
                InputText.setCommonMember(prListMode, comboBoxMateDia.SelectedIndex,
                    comboBoxCoilName.Text, comboBoxCoilHanded.Text, textBoxCoilDiaMin.Text, textBoxCoilDiaMax.Text,
                    textBoxCoilDiaStep.Text, comboBoxLoadRange.Text,
                    textBoxCompNa.Text, textBoxCompHeightF.Text, textBoxCompHeight1.Text, textBoxCompHeight2.Text,
                    comboBoxCompLoad1.Text, comboBoxCompLoad2.Text);
                InputText.setCompMember(comboBoxCompShave1.Text, comboBoxCompShave2.Text,
                    textBoxCompSeatNum1.Text, textBoxCompSeatNum2.Text, textBoxCompHfPDmax.Text, 
                    textBoxCompNaStep.Text, radioButtonCompLoad1.Checked);
                InputText.checkCompMemberValue();
            }
            else if (tabName == tabPageTorsion.Name)
            {
                // The torsion tab has no free-length input, so the literal "1.0" fills that
                // position in the common member list.
                InputText.setCommonMember(prListMode, comboBoxMateDia.SelectedIndex,
                    comboBoxCoilName.Text, comboBoxCoilHanded.Text, textBoxCoilDiaMin.Text, textBoxCoilDiaMax.Text,
                    textBoxCoilDiaStep.Text, comboBoxLoadRange.Text,
                    textBoxTorsNa.Text, "1.0", textBoxTorsAngle1.Text, textBoxTorsAngle2.Text,
                    comboBoxTorsTorque1.Text, comboBoxTorsTorque2.Text);
                InputText.setTorsMember(textBoxTorsArmLength1.Text, textBoxTorsArmLength2.Text,
                    textBoxTorsCoilHeightMin.Text, textBoxTorsCoilHeightMax.Text,
                    comboBoxTorsCoilHeightF.Text, radioButtonTorsTorque1.Checked);
                InputText.checkTorsMemberValue();
            }
        }//setInputText

        /// <summary>
        /// Looks up the material group, name and diameter rows by the combo boxes' SelectedIndex,
        /// so each combo must have a selection that is a valid row index in its DataTable. The
        /// casts require each column to hold the stated type, or they throw.
        /// </summary>
        private void setMaterialData()
        {
            int grNo = comboBoxMateGroup.SelectedIndex;
            int naNo = comboBoxMateName.SelectedIndex;
            int diNo = comboBoxMateDia.SelectedIndex;

            string groupName = (string)MaterialGro.mDataTableMateGroup.Rows[grNo]["groupName"];
            string materialName = (string)MaterialGro.mDataTableMateName.Rows[naNo]["materialName"];
            double G = (double)MaterialGro.mDataTableMateName.Rows[naNo]["G"];
            double E = (double)MaterialGro.mDataTableMateName.Rows[naNo]["E"];
            double ATSC = (double)MaterialGro.mDataTableMateName.Rows[naNo]["ATSC"];
            double ABSC = (double)MaterialGro.mDataTableMateName.Rows[naNo]["ABSC"];
            double m = (double)MaterialGro.mDataTableMateName.Rows[naNo]["m"];

            string dia = (string)MaterialGro.mDataTableMateDia.Rows[diNo]["dia"];
            double tensileStrength = (double)MaterialGro.mDataTableMateDia.Rows[diNo]["tensileStrength"];

            MaterialDat.setMaterialValue(groupName, materialName, G, E, ATSC, ABSC, m);
            // In list mode only the material values are set, not the diameter; in single mode the
            // diameter text is parsed as a double and passed with its tensile strength.
            if (!prListMode) { MaterialDat.setDiameterValue(double.Parse(dia), tensileStrength); }

        }//setMaterialData

        /// <summary>
        /// Clears the grid, lets the spring compute every candidate, then adds the first count
        /// entries of spr.mNewRow as rows. A non-empty message is shown only after the rows are in
        /// place.
        /// </summary>
        private void calculateListMode(ref HelicalSpring spr)
        {
            resetDataGridView();

            int count;
            string msg = "";
            //一覧計算
            msg = spr.calculateList(out count);

            for (int i = 0; i < count; i++)
            {
                dataGridView1.Rows.Add(spr.mNewRow[i]);
            }

            if (msg !="")
            {
                MessageBox.Show(msg, "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//calculateListMode(ref HelicalSpring spr)

        /// <summary>
        /// Appends one computed row to the existing grid. The current row count is passed to
        /// calculateSingle before the add. If calculateSingle throws ExceptionCalcu, no row is
        /// added and its message is shown instead. Other exception types are not caught here.
        /// </summary>
        private void calculateSingleMode(ref HelicalSpring spr)
        {
            int rowCount = dataGridView1.Rows.Count;
            try
            {
                //単一計算
                string msg = spr.calculateSingle(rowCount);

                // mNewRow[0] holds the cell values; mNewRow[1] holds the matching pass/fail flags
                // that judgmentColoring reads.
                dataGridView1.Rows.Add(spr.mNewRow[0]);

                judgmentColoring(ref spr);

                // The judgement message is shown as in list mode; an empty message means every
                // rule is met.
                if (msg != "") MessageBox.Show(msg, "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            }
            catch (ExceptionCalcu e)
            {
                MessageBox.Show(e.Message, "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//calculateSingleMode(ref HelicalSpring spr)

        /// <summary>
        /// 判定がNGならば文字色を赤色に
        /// </summary>
        /// <param name="spr"></param>
        private void judgmentColoring(ref HelicalSpring spr)
        {
            //判定
            int col = dataGridView1.Columns.Count;
            // Walks every grid column and reads the flag at the same index, so mNewRow[1] needs at
            // least as many entries as the grid has columns. Each entry must parse as a boolean,
            // or bool.Parse throws.
            for (int cell = 0; cell < col; cell++)
            {
                if (!(bool.Parse(spr.mNewRow[1][cell]))) //(NGの時)
                {
                    // Only the last row is coloured, which is the row calculateSingleMode has just
                    // added. For example, with flags "True","False","True", only the second cell
                    // turns red, and pink when selected.
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[cell].Style.ForeColor = Color.Red;
                    dataGridView1.Rows[dataGridView1.Rows.Count - 1].Cells[cell].Style.SelectionForeColor = Color.Pink;
                }
            }

        }//judgmentColoring

        /// <summary>
        /// 選択行を切り取り
        /// </summary>
        private void cutSelectedRows()
        {
            DataGridView dgv = dataGridView1;
            // With an empty grid the method returns before anything is backed up or changed.
            if (dgv.Rows.Count < 1) { return; }//データのない時終了

            // The snapshot is taken before any row is removed, so undo restores the grid as it was
            // before the cut. Setting prRedoIndex to 0 discards the redo history, because it no
            // longer follows from this state.
            addBackup(ref dgv, "U");
            //切り取り操作によりファイルデータが変更された時、リドゥを初期化、リドゥバッファー終了
            prRedoIndex = 0;

            // A new cut replaces any earlier buffer that was never inserted.
            mCutRowsBuf = new DataGridViewRow[dgv.SelectedRows.Count];
            this.Cursor = Cursors.WaitCursor;//マウスカーソル変更

            // The buffer is filled from its last slot backward, so the first row SelectedRows
            // enumerates ends up last. For example, with three selected rows, enumeration fills
            // slots 2, 1, 0 in turn.
            int counter = dgv.SelectedRows.Count-1;
            foreach (DataGridViewRow row in dgv.SelectedRows)
            {
                mCutRowsBuf[counter] = row;
                counter--;
                // Removing a row while looping over SelectedRows is done one row at a time; each
                // removed row stays alive in mCutRowsBuf for a later insert.
                dgv.Rows.Remove(row);
            }
            buttonRowInsert.Enabled = true;
            this.Cursor = Cursors.Default;//マウスカーソル戻す
        }//cutSelectedRows()

        /// <summary>
        /// 切り取り済み行を選択行の上に挿入
        /// </summary>
        private void insertSelectedRows()
        {
            DataGridView dgv = dataGridView1;
            // A null buffer means nothing has been cut since the last insert or undo, so there is
            // nothing to insert and no snapshot is taken.
            if (mCutRowsBuf == null) { return; }//切り取りバッファーが空か、切り取りされていなければ終了

            addBackup(ref dgv, "U");
            prRedoIndex = 0;

            //選択行の中で一番上の行を探す
            int firstIndex = 0;
            // Scans from the top for the first selected row. If none is selected, firstIndex stays
            // 0 and the cut rows go to the top of the grid.
            int row = dgv.Rows.Count;

            for (int i = 0; i < row; i++)
            {
                if (dgv.SelectedRows.Contains(dgv.Rows[i]))
                {
                    firstIndex = i;
                    break;//一番上の行は一つだけ探し処理を止める
                }
            }
            //選択行の中で一番上の行に挿入
            dgv.Rows.InsertRange(firstIndex, mCutRowsBuf);

            // The buffer is cleared after one insert, so the same rows cannot be inserted twice.
            // The insert button is disabled to match.
            mCutRowsBuf = null;

            buttonRowInsert.Enabled = false;

        }//insertSelectedRows

        /// <summary>
        /// バックアップ一覧を戻す（やり直しする）
        /// </summary>
        private void undoList()
        {
            // With no undo history the method does nothing, and no redo snapshot is created.
            if (prUndoIndex == 0) { return; } 
            //戻す前にRedo用バッファーに現在値をバックアップする
            DataGridView dgv = dataGridView1;
            // The current grid is saved to the redo history first, so redoList can bring it back.
            addBackup(ref dgv, "R");

            // Undo drops any pending cut buffer. The restored rows may already contain those rows,
            // so inserting them again could add them twice.
            mCutRowsBuf = null;
            buttonRowInsert.Enabled = false;
            dgv.Rows.Clear();

            // Restores the most recent undo snapshot, at index prUndoIndex - 1. The index is
            // lowered only at the end, after the header colours are set.
            dgv.Rows.AddRange(mBackupUndo[prUndoIndex - 1].getValueRows());

            //ソート列の復帰
            int sortedColumn = mBackupUndo[prUndoIndex - 1].getValueSortedColumn();

            // Header colours are moved from the current sorted column to the restored one. For
            // example, going from current 5 to saved 3 gives column 3 the selection colours and
            // resets column 5 to the defaults. If both are the same, neither header changes.
            // Column 0 is never coloured, because 0 marks "not sorted".
            if (sortedColumn != 0)
            {
                if (sortedColumn != mSortedColumn)
                {
                    dgv.Columns[sortedColumn].HeaderCell.Style.BackColor = dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor;
                    dgv.Columns[sortedColumn].HeaderCell.Style.ForeColor = dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor;
                }

            }
            if (mSortedColumn != 0)
            {
                if (mSortedColumn != sortedColumn)
                {
                    dgv.Columns[mSortedColumn].HeaderCell.Style.BackColor = dgv.ColumnHeadersDefaultCellStyle.BackColor;
                    dgv.Columns[mSortedColumn].HeaderCell.Style.ForeColor = dgv.ColumnHeadersDefaultCellStyle.ForeColor;
                }

            }
            // The restored column becomes the current one, so the next undo or redo compares
            // against it.
            mSortedColumn = sortedColumn;

            //1つ戻す
            prUndoIndex -= 1;
        }//undoList

        /// <summary>
        /// 戻したやり直しする
        /// </summary>
        private void redoList()
        {
            // Mirrors undoList with the two histories swapped. Saving to the undo history raises
            // prUndoIndex, so the redone step can be undone again. Unlike undoList, the cut buffer
            // is left as it is.
            if (prRedoIndex == 0) { return; }

            DataGridView dgv = dataGridView1;
            addBackup(ref dgv, "U");

            dgv.Rows.Clear();
            // Restores the newest redo snapshot; prRedoIndex is lowered only after the header
            // colours are updated.
            dgv.Rows.AddRange(mBackupRedo[prRedoIndex - 1].getValueRows());


            //ソート列の復帰
            int sortedColumn = mBackupRedo[prRedoIndex - 1].getValueSortedColumn();
            // The same header recolouring as in undoList, with 0 again meaning no sorted column.
            if (sortedColumn != 0)
            {
                if (sortedColumn != mSortedColumn)
                {
                    dgv.Columns[sortedColumn].HeaderCell.Style.BackColor = dgv.ColumnHeadersDefaultCellStyle.SelectionBackColor;
                    dgv.Columns[sortedColumn].HeaderCell.Style.ForeColor = dgv.ColumnHeadersDefaultCellStyle.SelectionForeColor;
                }

            }
            if (mSortedColumn != 0)
            {
                if (mSortedColumn != sortedColumn)
                {
                    dgv.Columns[mSortedColumn].HeaderCell.Style.BackColor = dgv.ColumnHeadersDefaultCellStyle.BackColor;
                    dgv.Columns[mSortedColumn].HeaderCell.Style.ForeColor = dgv.ColumnHeadersDefaultCellStyle.ForeColor;
                }

            }
            // The restored sorted column becomes current, and one redo step is then used up.
            mSortedColumn = sortedColumn;

            //1つ戻した値に戻す
            prRedoIndex -= 1;


        }//redoList

        /// <summary>
        /// 修正の履歴を5段階、保存（元に戻す、やり直しで使用）
        /// </summary>
        /// <param name="dgv"></param>
        /// <param name="UorR"></param>
        private void addBackup(ref DataGridView dgv, string UorR)
        {
            // Records the grid and mSortedColumn in the undo history for "U" or the redo history
            // for "R". Any other string records nothing. Both histories hold at most mBackupCount
            // snapshots.
            if (UorR == "U") //バックアップがUndoならば
            {
                // While the history is not full, the snapshot goes into the next free slot and the
                // index moves up one.
                if ((prUndoIndex >= 0) && (prUndoIndex < mBackupCount))//5回までは順次バックアップ
                {
                    mBackupUndo[prUndoIndex].setValueRows(dgv);
                    mBackupUndo[prUndoIndex].setValueSortedColumn(mSortedColumn);
                    prUndoIndex += 1;
                }
                else if (prUndoIndex == mBackupCount)//6回目からは、1回ずつずれてバックアップ
                {
                    // Once the history is full, each slot takes a copy of the next, which drops
                    // the oldest. The newest state then overwrites the last slot, and the index
                    // stays at mBackupCount. For example, with a count of 3, slots 0 and 1 take
                    // the contents of slots 1 and 2, and slot 2 gets the current grid.
                    for (int i = 0; i < mBackupCount - 1; i++)
                    {
                        mBackupUndo[i].setValueRows(mBackupUndo[(i + 1)].getValueRows());
                        mBackupUndo[i].setValueSortedColumn(mBackupUndo[(i + 1)].getValueSortedColumn());
                    }
                    mBackupUndo[(prUndoIndex - 1)].setValueRows(dgv);
                    mBackupUndo[(prUndoIndex - 1)].setValueSortedColumn(mSortedColumn);
                }    
                else
                {
                    // An index below 0 or above mBackupCount means the history is corrupt. The
                    // exception is not caught in this method.
                    throw new Exception("アンドゥバッファー範囲外" + Environment.NewLine + "終了して下さい。");
                }
            }
            else if (UorR == "R") //バックアップがRedoならば
            {
                // The redo history follows the same fill-then-shift rule as the undo history, with
                // its own index, prRedoIndex.
                if ((prRedoIndex >= 0) && (prRedoIndex < mBackupCount))//5回までは順次バックアップ
                {
                    mBackupRedo[prRedoIndex].setValueRows(dgv);
                    mBackupRedo[prRedoIndex].setValueSortedColumn(mSortedColumn);
                    prRedoIndex += 1;
                }
                else if (prRedoIndex == mBackupCount)//6回目からは、1回ずつずれてバックアップ
                {
                    // Each slot takes a copy of the next, dropping the oldest redo snapshot before
                    // the newest is written to the last slot.
                    for (int i = 0; i < mBackupCount - 1; i++)
                    {
                        mBackupRedo[i].setValueRows(mBackupRedo[(i + 1)].getValueRows());
                        mBackupRedo[i].setValueSortedColumn(mBackupRedo[(i + 1)].getValueSortedColumn());
                    }
                    mBackupRedo[(prRedoIndex - 1)].setValueRows(dgv);
                    mBackupRedo[(prRedoIndex - 1)].setValueSortedColumn(mSortedColumn);
                }
                else
                {
                    throw new Exception("リドゥバッファー範囲外" + Environment.NewLine + "終了して下さい。");
                }
            }

        }//addBackup

        /// <summary>
        /// Fills the extension-spring inputs from a saved row. values[i] is matched to its field by
        /// the name in column 0 of XmlFile.mExteListNames at the same index, so values must not be
        /// longer than that table. Names that match no case are ignored.
        /// </summary>
        private void setSelectToSingleExte(ref string[] values)
        {
            string name = "";
            string[] selectMate = new string[3]; //groupName, materialName, dia

            // Numeric fields go through strToDouToStr, so text that is not a number throws a
            // FormatException out of this method.
            for (int i = 0; i < values.Length; i++)
            {
                name = XmlFile.mExteListNames[i, 0];
                switch (name)
                {
                    case "e_Material":
                        selectMate[1] = values[i];
                        break;
                    case "e_Group":
                        selectMate[0] = values[i];
                        break;
                    case "e_d":
                        selectMate[2] = strToDouToStr(values[i]);
                        break;
                    case "e_Dc":
                        textBoxCoilDiaMax.Text = strToDouToStr(values[i]);
                        break;
                    case "e_Na":
                        textBoxExteNa.Text = strToDouToStr(values[i]);
                        break;
                    case "e_Lf":
                        // The free length is not copied from the row: the combo is always set to
                        // mStrAuto, whatever the stored value is.
                        comboBoxExteLengthF.Text = mStrAuto;
                        break;
                    case "e_L1":
                        textBoxExteLength1.Text = strToDouToStr(values[i]);
                        break;
                    case "e_L2":
                        textBoxExteLength2.Text = strToDouToStr(values[i]);
                        break;
                    // The first stored hook name goes into comboBoxExteHook2 and the second into
                    // comboBoxExteHook3; comboBoxExteHook1 is not set here.
                    case "e_HooName1":
                        comboBoxExteHook2.Text = values[i];
                        break;
                    case "e_HooL1":
                        textBoxExteHookLength1.Text = strToDouToStr(values[i]);
                        break;
                    case "e_HooName2":
                        comboBoxExteHook3.Text = values[i];
                        break;
                    case "e_HooL2":
                        textBoxExteHookLength2.Text = strToDouToStr(values[i]);
                        break;
                    case "e_DcName":
                        comboBoxCoilName.Text = values[i];
                        break;
                    case "e_DcHand":
                        comboBoxCoilHanded.Text = values[i];
                        break;
                }
            }
            // The material is applied only after the loop, when group, name and diameter have all
            // been collected, whatever their order in the row.
            setSelectToSingleMate(selectMate);

        }//setSelectToSingleExte

        /// <summary>
        /// Fills the compression-spring inputs from a saved row, matched by index against
        /// XmlFile.mCompListNames in the same way as the extension case.
        /// </summary>
        private void setSelectToSingleComp(ref string[] values)
        {
            string name = "";
            string[] selectMate = new string[3]; //groupName, materialName, dia
            string shave2 = "";

            for (int i = 0; i < values.Length; i++)
            {
                name = XmlFile.mCompListNames[i, 0];
                switch (name)
                {
                    case "c_Material":
                        selectMate[1] = values[i];
                        break;
                    case "c_Group":
                        selectMate[0] = values[i];
                        break;
                    case "c_d":
                        selectMate[2] = strToDouToStr(values[i]);
                        break;
                    case "c_Dc":
                        textBoxCoilDiaMax.Text = strToDouToStr(values[i]);
                        break;
                    case "c_Na":
                        textBoxCompNa.Text = strToDouToStr(values[i]);
                        break;
                    case "c_Hf":
                        textBoxCompHeightF.Text = strToDouToStr(values[i]);
                        break;
                    case "c_H1":
                        textBoxCompHeight1.Text = strToDouToStr(values[i]);
                        break;
                    case "c_H2":
                        textBoxCompHeight2.Text = strToDouToStr(values[i]);
                        break;
                    case "c_Shave":
                        comboBoxCompShave1.Text = values[i];
                        break;
                    case "c_ShaveT":
                        shave2 = values[i];
                        break;
                    case "c_SeatN1":
                        textBoxCompSeatNum1.Text = strToDouToStr(values[i]);
                        break;
                    case "c_SeatN2":
                        textBoxCompSeatNum2.Text = strToDouToStr(values[i]);
                        break;
                    case "c_DcName":
                        comboBoxCoilName.Text = values[i];
                        break;
                    case "c_DcHand":
                        comboBoxCoilHanded.Text = values[i];
                        break;
                }
            }
            // The second shave value is held until after the loop. A value of exactly "1" leaves
            // comboBoxCompShave2 unchanged; any other value, including an empty one, is written to
            // it.
            if (shave2 != "1") { comboBoxCompShave2.Text = shave2; }
            setSelectToSingleMate(selectMate);
        }

        /// <summary>
        /// Fills the torsion-spring inputs from a saved row, matched by index against
        /// XmlFile.mTorsListNames.
        /// </summary>
        private void setSelectToSingleTors(ref string[] values)
        {
            string name = "";
            string[] selectMate = new string[3]; //groupName, materialName, dia

            for (int i = 0; i < values.Length; i++)
            {
                name = XmlFile.mTorsListNames[i, 0];
                switch (name)
                {
                    case "t_Material":
                        selectMate[1] = values[i];
                        break;
                    case "t_Group":
                        selectMate[0] = values[i];
                        break;
                    case "t_d":
                        selectMate[2] = strToDouToStr(values[i]);
                        break;
                    case "t_Dc":
                        textBoxCoilDiaMax.Text = strToDouToStr(values[i]);
                        break;
                    case "t_Na":
                        textBoxTorsNa.Text = strToDouToStr(values[i]);
                        break;
                    case "t_Hf":
                        // As with the extension free length, the coil height is always set to
                        // mStrAuto rather than read from the row.
                        comboBoxTorsCoilHeightF.Text = mStrAuto;
                        break;
                    case "t_A1":
                        textBoxTorsAngle1.Text = strToDouToStr(values[i]);
                        break;
                    case "t_A2":
                        textBoxTorsAngle2.Text = strToDouToStr(values[i]);
                        break;
                    case "t_AL1":
                        textBoxTorsArmLength1.Text = strToDouToStr(values[i]);
                        break;
                    case "t_AL2":
                        textBoxTorsArmLength2.Text = strToDouToStr(values[i]);
                        break;
                    case "t_DcName":
                        comboBoxCoilName.Text = values[i];
                        break;
                    case "t_DcHand":
                        comboBoxCoilHanded.Text = values[i];
                        break;
                }
            }
            setSelectToSingleMate(selectMate);
        }

        //double 型の数値を整理した string 型にして返す
        private string strToDouToStr(string value)
        {
            // Parsing and printing in the current culture removes formatting differences. For
            // example, "12.50" becomes 12.5 and then "12.5".
            double val = double.Parse(value);
            string rStr = val.ToString();

            return rStr;
        }

        /// <summary>
        /// Sets the group, then the material name, then the diameter; mate needs at least three
        /// entries, and a null entry sets that combo's text to null.
        /// </summary>
        private void setSelectToSingleMate(string[] mate)
        {
            comboBoxMateGroup.Text = mate[0];
            comboBoxMateName.Text = mate[1];
            comboBoxMateDia.Text = mate[2];
        }

        /// <summary>
        /// コマンドライン引数から開く
        /// </summary>
        /// <param name="path"></param>
        private void openFromCommandLine(string path)
        {
            // Both failure cases, a missing file and a wrong extension, show a warning and leave
            // the form unchanged.
            if (System.IO.File.Exists(path))
            {
                // The extension test is case-insensitive, so a name ending in the extension with
                // any mix of upper and lower case is accepted.
                if (!path.EndsWith(mSpringExtension, StringComparison.CurrentCultureIgnoreCase))//拡張子が'.spr2'でなければ
                {
                    MessageBox.Show("未知のファイル拡張子です。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    this.Cursor = Cursors.WaitCursor;
                    try
                    {
                        // The whole file is read before anything on the form changes, so a read
                        // error leaves the current inputs untouched.
                        XmlFile xmlFile = new XmlFile(XmlFile.Mode.ReadAll, prListMaxCount);
                        xmlFile.readTableValuesFromFile(path);

                        // The option form is filled and the title set before the main inputs are
                        // filled from the same XmlFile.
                        calcuOptionForm.setValueObjectOption(ref xmlFile, "");
                        setTitle();

                        setValueObjectMain(ref xmlFile);
                        //検索用パスの保存
                        string p = path;
                        // The folder of the opened file is kept as the search path. A path with no
                        // separator leaves the search path unchanged.
                        int l = p.LastIndexOfAny(new[] { '\\', '/' });
                        // Keeps everything before the last '\' or '/' as the search folder. For
                        // example, "dir\sub\a.spr2" gives "dir\sub".
                        if (l >= 0)
                        {
                            p = p.Substring(0, l);
                            prSearchPath = p;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any error while reading or applying the file is shown as an error
                        // message. Values already applied before the failure stay in place.
                        MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    // The cursor is reset after the try/catch, so it returns to normal whether or
                    // not the read succeeded.
                    this.Cursor = Cursors.Default;
                }
            }
            else
            {
                // The warning shows the path exactly as given on the command line.
                MessageBox.Show(path + "は見つかりません。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }//openFromCommandLine

        #endregion
    }

    /// <summary>
    /// 計算で不正が見つかった場合に発生する例外
    /// </summary>
    [Serializable]
    public class ExceptionCalcu : Exception
    {
        //コンストラクタ
        public ExceptionCalcu(string err) : base(err) { }
    }
}
