/*
 * Handles the main window's events for a spring calculation form: menu commands, switching between
 * list mode and single calculation mode, material selection, input validation, running a
 * calculation, exporting a selected grid row to XML for a viewer, and sorting and editing the
 * results grid. Most handlers read or write shared state on the form, chiefly prListMode,
 * dataGridView1, mSortedColumn and prRedoIndex. The selected tab's name decides the spring type:
 * it picks the calculation class, the XML write mode and the single-mode setter. The Validating
 * handlers refuse bad input by setting e.Cancel, which keeps focus in the control.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace SpringCalculate2
{
    public partial class formMain : Form
    {
        /// <summary>
        /// [終了]メニュー
        /// </summary>
        private void toolStripMenuItemClose_Click(object sender, EventArgs e)
        {
            // Application.Exit asks every open form to close and ends the message loop, rather
            // than killing the process inside this handler.
            Application.Exit();
        }

        /// <summary>
        /// [入力クリア]メニュー
        /// </summary>
        private void toolStripMenuItemClear_Click(object sender, EventArgs e)
        {
            executeInputClear();
        }

        /// <summary>
        /// [メニュー表示]メニュー
        /// </summary>
        private void toolStripMenuItemMenuHide_Click(object sender, EventArgs e)
        {
            // The flag is toggled rather than set, so two clicks bring back the previous state.
            prHideMenu = !prHideMenu;
        }

        /// <summary>
        /// [ツールバー表示]メニュー
        /// </summary>
        private void toolStripMenuItemToolHide_Click(object sender, EventArgs e)
        {
            // Toggled like prHideMenu; any change on screen comes from assigning the property.
            prHideToolbar = !prHideToolbar;
        }

        /// <summary>
        /// [常に最前面に表示]メニュー
        /// </summary>
        private void toolStripMenuItemFront_Click(object sender, EventArgs e)
        {
            // Toggled on each click; the property decides what the form does with the new value.
            prKeepFront = !prKeepFront;
        }

        /// <summary>
        /// [MENU][クリア値を保存]メニュー
        /// </summary>
        private void toolStripMenuItemClearSave_Click(object sender, EventArgs e)
        {
            // メッセージボックス表示
            DialogResult result = MessageBox.Show("現在の入力値を保存します。"
                                 + Environment.NewLine + "よろしいですか。",
                                   "注意",
                                   MessageBoxButtons.OKCancel,
                                   MessageBoxIcon.Warning);
            
            // Only OK stores the current inputs. Cancel, or closing the box, which also returns
            // Cancel, leaves the saved clear values as they were.
            if (result == DialogResult.OK)
            {
                saveInputClear();
            }
        }

        /// <summary>
        /// [HELP][ヘルプ]メニュー
        /// </summary>
        private void toolStripMenuItemHelp2_Click(object sender, EventArgs e)
        {
            // mApplicationPath is joined with a literal backslash, so it should not end in a
            // separator.
            string htmlFile = mApplicationPath + @"\help\index.htm";

            // The existence check comes first, so a missing help file shows an error box instead
            // of making Process.Start throw.
            if (System.IO.File.Exists(htmlFile))
            {
                // Starting a document path opens it in the program the shell associates with .htm
                // files.
                System.Diagnostics.Process.Start(htmlFile);
            }
            else
            {
                MessageBox.Show("ヘルプファイルが失われています。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// [HELP][バージョン情報]メニュー
        /// </summary>
        private void toolStripMenuItemAbout_Click(object sender, EventArgs e)
        {
            // The version details come from the running executable's file version resource, so
            // they reflect the assembly attributes set at build time.
            System.Diagnostics.FileVersionInfo fileVersion = System.Diagnostics.FileVersionInfo.GetVersionInfo(Application.ExecutablePath);
            // Application.UserAppDataPath is the per-user application data folder, shown so the
            // user can find where per-user files are kept.
            string msg = fileVersion.ProductName + "     Version :  " + fileVersion.ProductVersion +
                         Environment.NewLine + "発行 :  " + fileVersion.CompanyName + "     " + fileVersion.LegalCopyright +
                         Environment.NewLine + Environment.NewLine +
                         "User application data path :" + Environment.NewLine + Application.UserAppDataPath; 

            MessageBox.Show(msg, "バージョン情報", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// スプリッターを動かした時のイベント
        /// </summary>
        private void splitContainer1_SplitterMoved(object sender, SplitterEventArgs e)
        {
            setSplitterDistance(false);
        }

        /// <summary>
        /// 候補リストボタン
        /// </summary>
        private void radioButtonList_Click(object sender, EventArgs e)
        {
            // Acts only when the list button is not yet checked, so clicking the current mode does
            // nothing and asks nothing.
            if (radioButtonList.Checked == false )
            {
                // グリッド表にデータがある場合メッセージ表示
                if (dataGridView1.Rows.Count >= 1)
                {
                    // メッセージボックス表示
                    DialogResult result = MessageBox.Show("候補リスト表がクリアされます。"
                                         + Environment.NewLine + "よろしいですか。",
                                           "注意",
                                           MessageBoxButtons.OKCancel,
                                           MessageBoxIcon.Warning);

                    // On Cancel the handler returns before either the button or prListMode
                    // changes, so the mode stays as it was.
                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // Setting Checked can raise radioButtonList_CheckedChanged first, which flips
                // prListMode when the two disagree. The next assignment then sets the same value
                // again.
                radioButtonList.Checked = true;
                prListMode = true;
            }
        }

        /// <summary>
        /// 単一計算ボタン
        /// </summary>
        private void radioButtonSingle_Click(object sender, EventArgs e)
        {
            // This is the mirror of the list button handler: it acts only when single mode is not
            // already selected.
            if (radioButtonSingle.Checked == false)
            {
                // グリッド表にデータがある場合メッセージ表示
                if (dataGridView1.Rows.Count >= 1)
                {
                    // メッセージボックス表示
                    DialogResult result = MessageBox.Show("候補リスト表がクリアされます。"
                                         + Environment.NewLine + "よろしいですか。",
                                           "注意",
                                           MessageBoxButtons.OKCancel,
                                           MessageBoxIcon.Warning);

                    if (result == DialogResult.Cancel)
                    {
                        return;
                    }
                }
                // Checking this button unchecks its group partner, and that partner's
                // CheckedChanged handler can bring prListMode in line before the assignment below.
                radioButtonSingle.Checked = true;
                prListMode = false;
            }
        }

        /// <summary>
        /// 候補リストボタン(ラジオボタン｢候補リスト｣をクリックし、チェック状態が変わった時に発生)
        /// </summary>
        private void radioButtonList_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps prListMode equal to the list button's checked state, whatever changed it.
            // Because it flips instead of assigning, it acts only on a mismatch. For example,
            // Checked=false with prListMode=true gives false.
            if (radioButtonList.Checked != prListMode)
            {
                // ポインタを戻す
                prListMode = !prListMode;
            }
        }

        /// <summary>
        /// 選択行を単一計算モードに適用ボタン
        /// </summary>
        private void buttonSelectToSingle_Click(object sender, EventArgs e)
        {
            // Copying a row into single mode only makes sense from list mode, so the handler does
            // nothing otherwise.
            if (prListMode == false)
            {
                return;
            }

            // Exactly one selected row is needed: more than one, or none, gives a warning and
            // returns.
            if (dataGridView1.SelectedRows.Count > 1)
            {
                // メッセージボックス表示
                MessageBox.Show("１行のみ選択してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (dataGridView1.SelectedRows.Count == 0)
            {
                // メッセージボックス表示
                MessageBox.Show("適用する行を選択してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Every cell of the selected row is copied as text, so a cell whose Value is null
            // would make ToString throw a NullReferenceException.
            int columns = dataGridView1.Columns.Count;
            string[] selectStrs = new string[columns];
            int selectRow = 0;
            bool selected;

            // 選択している行を取得
            for (; selectRow < dataGridView1.Rows.Count; selectRow++)
            {
                selected = dataGridView1.Rows[selectRow].Selected;

                if (selected == true)
                {
                    break;
                }
            }

            // 選択している行の各テキストを配列に格納
            for (int i = 0; i < columns; i++)
            {
                selectStrs[i] = dataGridView1.Rows[selectRow].Cells[i].Value.ToString();
            }

            // ポインタを戻す
            prListMode = false;

            // 選択行をグリッド表に追加
            dataGridView1.Rows.Add(selectStrs);

            // 1番目のインデックス番号はバックアップされた行に表示
            dataGridView1.Rows[0].Cells[0].Value = "1";

            // 単一計算モードで該当するばね型式に検索バーの文字列を渡す
            string tabName = tabControlSprType.SelectedTab.Name;

            // By here prListMode has been set to false and the copied row appended, with row 0's
            // index cell set to "1". The same string array then goes to the setter that matches
            // the selected tab.
            if (tabName == "tabPageExtension")
            {
                // The array is passed by ref, so the callee may replace the reference as well as
                // edit its elements.
                setSelectToSingleExte(ref selectStrs);

            }
            else if (tabName == "tabPageCompression")
            {
                setSelectToSingleComp(ref selectStrs);

            }
            else if (tabName == "tabPageTorsion")
            {
                setSelectToSingleTors(ref selectStrs);

            }
            else
            {
                // Tab names are compared as literal strings, so renaming a tab page leads straight
                // to this exception.
                throw new Exception("未知のタブ名です。");
            }
        }

        /// <summary>
        /// 材料群名コンボボックス選択変更
        /// </summary>
        private void comboBoxMateGroup_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                string comboBoxText = comboBoxMateGroup.Text;
                // The group text goes to MaterialGro.readMaterialName, and its return value
                // becomes the material name combo's index.
                int selectIndex = MaterialGro.readMaterialName(comboBoxText);
                comboBoxMateName.SelectedIndex = selectIndex;

                // 選択項目0の時は、一覧表の最初の行を取得
                if (selectIndex == 0)
                {
                    int selectRow = comboBoxMateName.SelectedIndex;
                    MaterialGro.readMaterialDw(selectRow, prListMode);
                    // Guarded because setting SelectedIndex to 0 on an empty combo throws
                    // ArgumentOutOfRangeException.
                    if (comboBoxMateDia.Items.Count > 0) comboBoxMateDia.SelectedIndex = 0;
                    toolTip1.SetToolTip(comboBoxMateName, "名称：" + comboBoxMateName.Text);
                }
            }
            catch (Exception ex)
            {
                // Errors from reading material data are shown with a request to quit, but the
                // handler does not stop and goes on to update the group tooltip.
                MessageBox.Show(ex.Message + Environment.NewLine + "終了して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // This sits outside the try, so the group tooltip is refreshed even when reading
            // failed.
            toolTip1.SetToolTip(comboBoxMateGroup ,"グループ：" + comboBoxMateGroup.Text);
        }

        /// <summary>
        /// 材料名称のコンボボックス選択変更
        /// </summary>
        private void comboBoxMateName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and that value is passed on unchanged.
            int selectRow = comboBoxMateName.SelectedIndex;
            // prListMode is passed through, so the current mode takes part in how the material
            // data is read.
            MaterialGro.readMaterialDw(selectRow, prListMode);
            if (comboBoxMateDia.Items.Count > 0) comboBoxMateDia.SelectedIndex = 0;
            toolTip1.SetToolTip(comboBoxMateName, "名称：" + comboBoxMateName.Text);
        }

        /// <summary>
        /// ばね型式タブ切り替えボタンを押した時に実行
        /// </summary>
        private void tabControlSprType_Deselecting(object sender, TabControlCancelEventArgs e)
        {
            // グリッド表にデータがある場合メッセージ表示
            if (dataGridView1.Rows.Count >= 1)
            {
                // メッセージボックス表示
                DialogResult result = MessageBox.Show("候補リスト表がクリアされます。"
                                     + Environment.NewLine + "よろしいですか。",
                                       "注意",
                                       MessageBoxButtons.OKCancel,
                                       MessageBoxIcon.Warning);
                
                // Setting e.Cancel keeps the current tab. With OK, the switch goes ahead and
                // tabControlSprType_SelectedIndexChanged runs next.
                if (result == DialogResult.Cancel)
                {
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// ばね型式タブ切り替えて処理した後に実行
        /// </summary>
        private void tabControlSprType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refresh repaints the tab control at once, before setDataGridViewSprType runs for the
            // newly selected spring type.
            tabControlSprType.Refresh();
            setDataGridViewSprType();
        }

        /// <summary>
        /// 引張ばねの両フックのイヤ部形状選択変更
        /// </summary>
        private void comboBoxExteHook2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the literal text "その他" enables hook length input 1. Any other choice disables
            // it.
            if (comboBoxExteHook2.Text == "その他")
            {
                changeExteHookLengthEnabled(1, true);
            }
            else
            {
                changeExteHookLengthEnabled(1, false);
            }
        }

        /// <summary>
        /// 引張ばねの荷重点高さ形状選択変更
        /// </summary>
        private void comboBoxExteHook3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The same rule applies to hook length input 2, driven by the load point height combo.
            if (comboBoxExteHook3.Text == "その他")
            {
                changeExteHookLengthEnabled(2, true);
            }
            else
            {
                changeExteHookLengthEnabled(2, false);
            }
        }

        /// <summary>
        /// ばね端面部のすり合わせ有無
        /// </summary>
        private void comboBoxCompShave1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only the literal "有り" enables the shaving inputs; every other text disables them.
            if (comboBoxCompShave1.Text == "有り")
            {
                changeCompShaveEnabled(true);
            }
            else
            {
                changeCompShaveEnabled(false);
            }
        }
        
        /// <summary>
        /// テキストボックスに数値以外の文字を入力した時、入力可能とする処理
        /// </summary>
        private void textBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The cast means this handler must only be attached to TextBox controls, or it throws
            // InvalidCastException.
            string textBoxValue = ((TextBox)sender).Text;

            // 何も入力しない場合は、無処理とする
            if (textBoxValue == "")
            {
                return;
            }

            // Text that checkDigit accepts is then parsed and must be greater than 0. For example,
            // "0" or "-2" warns and keeps focus, while "3.5" passes. Text that checkDigit rejects
            // is refused without a message box, and all of it is selected so the user can retype.
            if (checkDigit(textBoxValue) == true)
            {
                // テキストボックスの値が0以下の場合の処理
                if (double.Parse(textBoxValue) <= 0)
                {
                    MessageBox.Show("数値 > 0 が要件です。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    ((TextBox)sender).Select(0, textBoxValue.Length);
                }
            }
            else
            {
                e.Cancel = true;
                ((TextBox)sender).Select(0, textBoxValue.Length);
            }
        }

        /// <summary>
        /// テキストボックスに数値以外の文字を入力した時、入力可能とする処理(0を入力可能)
        /// </summary>
        private void textBox_Zero_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string textBoxValue = ((TextBox)sender).Text;

            // 何も入力しない場合は、無処理とする
            if (textBoxValue == "")
            {
                return;
            }

            // Same flow as textBox_Validating, but only values below zero are refused, so "0"
            // passes and "-1" warns.
            if (checkDigit(textBoxValue) == true)
            {
                // テキストボックスの値が0未満の場合の処理
                if (double.Parse(textBoxValue) < 0)
                {
                    MessageBox.Show("数値 >= 0 が要件です。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    ((TextBox)sender).Select(0, textBoxValue.Length);
                }
            }
            else
            {
                e.Cancel = true;
                ((TextBox)sender).Select(0, textBoxValue.Length);
            }
        }
        
        /// <summary>
        /// テキストボックスに数値以外の文字を入力した時、入力可能とする処理(-を含む)
        /// </summary>
        private void textBox_NegativeNum_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string textBoxValue = ((TextBox)sender).Text;

            // 何も入力しない場合は、無処理とする
            if (textBoxValue == "")
            {
                return;
            }

            // There is no sign or range check here. Any text checkDigit accepts, including
            // negatives, passes, and an empty box is allowed.
            if (checkDigit(textBoxValue) == false)
            {
                e.Cancel = true;
                ((TextBox)sender).Select(0, textBoxValue.Length);
            }
        }

        /// <summary>
        /// コンボボックスに数値以外の文字を入力した時、入力可能とする処理
        /// </summary>
        private void comboBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the mStrAuto text is exempt. Unlike the text box handlers, an empty combo is
            // not exempt and goes through checkDigit.
            string comboBoxValue = ((ComboBox)sender).Text;

            // 自動だったら、無処理とする
            if (comboBoxValue == mStrAuto)
            {
                return;
            }

            if (checkDigit(comboBoxValue) == true)
            {
                // テキストボックスの値が0以下の場合の処理
                if (double.Parse(comboBoxValue) <= 0)
                {
                    MessageBox.Show("数値 > 0 が要件です。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    ((ComboBox)sender).Select(0, comboBoxValue.Length);
                }
            }
            else
            {
                e.Cancel = true;
                ((ComboBox)sender).Select(0, comboBoxValue.Length);
            }
        }

        /// <summary>
        /// 荷重点高さ範囲のコンボボックスに数値以外の文字を入力した時、入力可能とする処理
        /// </summary>
        private void comboBoxLoadRange_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // No exemption at all: both empty text and an auto value must pass checkDigit and be
            // greater than 0.
            string comboBoxValue = ((ComboBox)sender).Text;

            if (checkDigit(comboBoxValue) == true)
            {
                // テキストボックスの値が0以下の場合の処理
                if (double.Parse(comboBoxValue) <= 0)
                {
                    MessageBox.Show("数値 > 0 が要件です。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    e.Cancel = true;
                    ((ComboBox)sender).Select(0, comboBoxValue.Length);
                }
            }
            else
            {
                e.Cancel = true;
                ((ComboBox)sender).Select(0, comboBoxValue.Length);
            }
        }

        /// <summary>
        /// 計算オプションボタン
        /// </summary>
        private void buttonOption_Click(object sender, EventArgs e)
        {
            // フォームの位置を変更
            int locationX = 5;
            // The dialog is placed 5 px right of and 30 px below the main form's corner, with its
            // height set to the main height minus 30 and capped at 895. For example, a main height
            // of 1000 gives 970, capped to 895; a main height of 700 gives 670.
            int locationY = 30;
            int initialFormHeight = 895;
            calcuOptionForm.Location = new System.Drawing.Point(this.Location.X + locationX, this.Location.Y + locationY);
            calcuOptionForm.Height = this.Height - locationY;

            // フォームの高さを初期サイズ以上にしない
            if (calcuOptionForm.Height > initialFormHeight)
            {
                calcuOptionForm.Height = initialFormHeight;
            }

            // OK commits the dialog's values and refreshes the title; any other result calls
            // resetPropertySetting. The same form instance is kept and shown again next time.
            if (calcuOptionForm.ShowDialog(this) == DialogResult.OK)
            {
                calcuOptionForm.setPropertySetting();      // プロパティ値を各フィールド変数に格納
                setTitle();                                // フォームのタイトル更新
            }
            else
            {
                calcuOptionForm.resetPropertySetting();
            }
        }

        /// <summary>
        /// 計算ボタン
        /// </summary>
        private void buttonCalculate_Click(object sender, EventArgs e)
        {
            // listMaxCountCheck must pass first, because int.Parse below would throw on text that
            // is not an integer.
            bool valid = listMaxCountCheck();

            // 候補リスト最大表示数の入力チェック
            if (valid == false)
            {
                return;
            }
            prListMaxCount = int.Parse(toolStripTextBoxListMaxCount.Text);
   
            // 入力フォームをクラス内のフィールド変数に格納
            try
            {
                // The inputs are stored before the material data. Any failure in either shows a
                // warning and returns before a calculation object is created.
                setInputText();
                setMaterialData();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            HelicalSpring heliSpring;

            // 計算クラスのインスタンスを取得
            string tabName = tabControlSprType.SelectedTab.Name;

            // The HelicalSpring variable takes the subclass that matches the selected tab.
            if (tabName == "tabPageExtension")
            {
                heliSpring = new HeliExtensionSpr();

            }
            else if (tabName == "tabPageCompression")
            {
                heliSpring = new HeliCompressionSpr();

            }
            else if (tabName == "tabPageTorsion")
            {
                heliSpring = new HeliTorsionSpr();

            }
            else
            {
                // This throw is outside every try, so it leaves the click handler unhandled.
                throw new Exception("未確認のタブ名です。");
            }

            // 計算クラスのメソッドを実行、計算処理中はマウスカーソルをくるくる表示
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // prListMode picks between filling the candidate list and finding the single mode
                // best value.
                if (prListMode == true)
                {
                    // 候補リスト表を計算
                    calculateListMode(ref heliSpring);
                }
                else
                {
                    // 単一計算モードの最適値を取得
                    calculateSingleMode(ref heliSpring);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("計算途中でエラーが発生しました。" + Environment.NewLine + ex.Message,
                                "注意",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Warning);
            }

            // The cursor is reset after the catch, so it returns to normal whether the calculation
            // succeeded or failed with a caught error.
            this.Cursor = Cursors.Default;
        }
       
        /// <summary>
        /// 作図(DXF)ボタン
        /// </summary>
        private void buttonMakeChart_Click(object sender, EventArgs e)
        {
            string tabName = tabControlSprType.SelectedTab.Name;
            XmlFile.Mode mode;

            // The write mode is decided before the selection is checked, so an unknown tab throws
            // even when no row is selected.
            if (tabName == "tabPageExtension")
            {
                // XMLdocの書式タイプを取得
                mode = XmlFile.Mode.WriteRowExte;
            }
            else if (tabName == "tabPageCompression")
            {
                // XMLdocの書式タイプを取得
                mode = XmlFile.Mode.WriteRowComp;
            }
            else if (tabName == "tabPageTorsion")
            {
                // XMLdocの書式タイプを取得
                mode = XmlFile.Mode.WriteRowTors;
            }
            else
            {
                throw new Exception("未知のタブ名です。");
            }

            // As in buttonSelectToSingle_Click, exactly one selected row is required.
            if (dataGridView1.SelectedRows.Count > 1)
            {
                // メッセージボックス表示
                MessageBox.Show("１行のみ選択してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (dataGridView1.SelectedRows.Count == 0)
            {
                // メッセージボックス表示
                MessageBox.Show("出力する行を選択してください。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // フォームビュワーのインスタンス作成
            formViewer formViewer = new formViewer();
            // The viewer copies the main form's TopMost setting, so it is not hidden behind an
            // always-on-top main window.
            if (TopMost == true)
            {
                // ビュワーフォームの最前面を設定
                formViewer.TopMost = true;
            }
            else
            {
                formViewer.TopMost = false;
            }

            // ビュワーのフォルダ参照パスを設定する。
            formViewer.setDefaultFolderName(prSearchPath);
            // The output path is asked for only after the viewer's default folder is set from
            // prSearchPath.
            string saveFileName = formViewer.getCalcuChartPath();

            this.Cursor = Cursors.WaitCursor;

            // The main form's values are written first, then the selected row, then the file.
            // Errors are shown, but the viewer still opens afterwards.
            try
            {
                // XMLファイル作成クラスを生成
                XmlFile xmlDoc = new XmlFile(mode);

                // フィールド変数をXMLファイルクラス変数に渡す
                setValueXmlFileMain(ref xmlDoc);
                // 選択行をXMLファイルクラス変数に渡す
                setValueXmlFileListSelectRow(ref xmlDoc);

                // XMLファイルを出力
                xmlDoc.writeTableValuesToFile(saveFileName);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Error); 
            }

            this.Cursor = Cursors.Default;
            // ビュワーフォームを表示
            try
            {
                // Only OK carries the viewer's folder back into prSearchPath. The finally disposes
                // the viewer because a form shown with ShowDialog is not disposed when it closes.
                if (formViewer.ShowDialog(this) == DialogResult.OK)
                {
                    prSearchPath = formViewer.getDefaultFolderName();
                }
            }
            finally
            {
                if (formViewer != null)
                {
                    formViewer.Dispose();
                }
            }
        }

        /// <summary>
        /// ソート機能、ばね定数、荷重での第2ソートをサポート
        /// (dgvコントロールのSortCompareイベントハンドラを使い列をソートする
        ///  ソートキー列の値が等しい場合、値の比較を変更する
        /// </summary>
        private void dataGridView_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            // 指定した列の値で並べ変える
            e.SortResult = double.Parse(e.CellValue1.ToString()).CompareTo(double.Parse(e.CellValue2.ToString()));

            // Both cell values are parsed as doubles, so any column that gets sorted must hold
            // numeric text in every row, or double.Parse throws.
            double value0, value1;
            // Ties in any column except column 0 are broken by column 0's value. For example, two
            // rows whose spring constant is 2.5, with index values 3 and 1, put index 1 first.
            // Setting e.Handled makes the grid use this result.
            if (e.SortResult == 0 && e.Column.Index != 0)
            {
                // 指定行の最初の列番号の値を取得
                value0 = double.Parse(((DataGridView)sender).Rows[e.RowIndex1].Cells[0].Value.ToString());
                value1 = double.Parse(((DataGridView)sender).Rows[e.RowIndex2].Cells[0].Value.ToString());

                // その値で並べ変える
                e.SortResult = value0.CompareTo(value1);
            }
            // The sort operation has been handled by the sort routine.
            e.Handled = true;
        }

        /// <summary>
        /// dgvのヘッダダブルクリック算出値で並べる
        /// </summary>
        private void dataGridView_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // Fewer than two rows gives nothing to reorder, so the handler stops there.
            DataGridView dataGridView = (DataGridView)sender;
            
            // 候補リスト表に行がない場合、無処理とする
            if (dataGridView.Rows.Count < 2)
            {
                return;
            }

            // 共有行の値を取得
            DataGridViewCell dataGridViewCell = dataGridView.Rows[0].Cells[e.ColumnIndex];

            try
            {
                // Only row 0's cell is test-parsed, and the result is thrown away. A column that
                // fails here is reported as not sortable.
                double.Parse(dataGridViewCell.Value.ToString());
            }
            catch (Exception)
            {
                MessageBox.Show("ソート対象外の列です。", "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // 「上昇」「下降」を問わずソート前グリッド表保存
            addBackup(ref dataGridView, "U");
            
            // REDO用インデックスを初期化
            prRedoIndex = 0;

            // Before sorting, the grid is saved with addBackup using "U" and prRedoIndex is set to
            // 0, whichever direction is chosen.
            DataGridViewColumn sortClickedColumn = dataGridView.Columns[e.ColumnIndex];
            // The previous sort column is captured before sorting. Afterwards the clicked header
            // gets the selection colours, and the old one gets the default colours back if it
            // differs. Column 0 is never coloured or reset. For example, sorted on 3, then
            // double-clicking 5 colours 5 and resets 3.
            DataGridViewColumn beforeSortColumn = dataGridView.Columns[mSortedColumn];
            ListSortDirection listSortDirection;

            // 昇順・降順を取得
            if (radioButtonUp.Checked == true)
            {
                // The direction comes from radioButtonUp, not from repeated header clicks, so
                // double-clicking the same header twice does not reverse the order.
                listSortDirection = ListSortDirection.Ascending;
            }
            else
            {
                listSortDirection = ListSortDirection.Descending;
            }

            // グリッド表をソート
            dataGridView.Sort(sortClickedColumn, listSortDirection);
            
            // 背景色と文字色を変更
            if (e.ColumnIndex != 0)
            {
                // クリックしたヘッダーセルの背景色(選択状態の背景色と同じ)
                sortClickedColumn.HeaderCell.Style.BackColor = dataGridView.ColumnHeadersDefaultCellStyle.SelectionBackColor;

                // クリックしたヘッダーセルの文字色(選択状態の文字色と同じ)
                sortClickedColumn.HeaderCell.Style.ForeColor = dataGridView.ColumnHeadersDefaultCellStyle.SelectionForeColor;
            }

            // 現ソート列と、クリックしたヘッダーセルの列が異なる場合
            if (mSortedColumn != 0 && mSortedColumn != e.ColumnIndex)
            {
                // ソート前の列の背景色(ヘッダーセルのデフォルトの背景色)
                beforeSortColumn.HeaderCell.Style.BackColor = dataGridView.ColumnHeadersDefaultCellStyle.BackColor;

                // ソート前の列の文字色(ヘッダーセルのデフォルトの文字色)
                beforeSortColumn.HeaderCell.Style.ForeColor = dataGridView.ColumnHeadersDefaultCellStyle.ForeColor;
            }

            // 現ソート変数に、クリックしたヘッダーセルの列番号を格納
            mSortedColumn = dataGridView.SortedColumn.Index;
        }

        /// <summary>
        /// グリッド表キーボード入力処理
        /// </summary>
        private void dataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            // ctrl+xの組み合わせで選択行を切取する
            if (e.Control == true && e.KeyCode == Keys.X)
            {
                // 切取メソッドを実行
                cutSelectedRows();
            }
            // ctrl+vの組み合わせで選択行を挿入する
            else if (e.Control == true && e.KeyCode == Keys.V)
            {
                // 挿入メソッドを実行
                insertSelectedRows();
            }
            // ctrl+dの組み合わせで同左
            else if (e.Control == true && e.KeyCode == Keys.D)
            {
                // 切取メソッドを実行
                cutSelectedRows();
            }
            // ctrl+zの組み合わせでUNDOする
            else if (e.Control == true && e.KeyCode == Keys.Z)
            {
                // UNDOメソッドを実行
                undoList();
            }
            // ctrl+yの組み合わせでREDOする
            else if (e.Control == true && e.KeyCode == Keys.Y)
            {
                // REDOメソッドを実行
                redoList();
            }
        }

        /// <summary>
        /// 切取ボタンをクリック
        /// </summary>
        private void buttonRowCut_Click(object sender, EventArgs e)
        {
            // This does the same as Ctrl+X and Ctrl+D in the grid.
            cutSelectedRows();
        }

        /// <summary>
        /// 挿入ボタンをクリック
        /// </summary>
        private void buttonRowInsert_Click(object sender, EventArgs e)
        {
            // This does the same as Ctrl+V in the grid.
            insertSelectedRows();
        }

        /// <summary>
        /// UNDOボタンをクリック
        /// </summary>
        private void buttonUndo_Click(object sender, EventArgs e)
        {
            // This does the same as Ctrl+Z in the grid.
            undoList();
        }

        /// <summary>
        /// REDOボタンをクリック
        /// </summary>
        private void buttonRedo_Click(object sender, EventArgs e)
        {
            // This does the same as Ctrl+Y in the grid.
            redoList();
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true, then lets Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
