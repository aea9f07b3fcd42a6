/*
 * Runs the main window of a spring calculation program. It restores window placement and bar
 * visibility from application settings, binds the material selectors to tables held by
 * MaterialGro, fills the fixed choice lists, and sends the file commands through XmlFile to save
 * and load spring data files. Several private properties wrap Properties.Settings.Default, and
 * their setters also update menu checks, toolbar state and TopMost, so assigning such a property
 * keeps the UI in step with the setting. The last used folder, prSearchPath, is shared by the
 * save, open and chart commands as the dialogs' starting folder. Settings reach disk through
 * Save() when the form closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Windows.Forms;

namespace SpringCalculate2
{


    public partial class formMain : Form
    {
        #region 定数 イベント

        /// <summary>
        /// アプリケーション名
        /// </summary>
        private const string mApplicationName = "SpringCalculate2.exe";
        /// <summary>
        /// ばね仕様ファイル拡張子
        /// </summary>
        private const string mSpringExtension = ".spr2";
        /// <summary>
        /// 材料フォルダ名
        /// </summary>
        private const string mMaterialFolderName = "material";
        /// <summary>
        /// 材料ファイル拡張子
        /// </summary>
        private const string mMaterialExtension = ".mat";
        /// <summary>
        /// 表示テキスト（自動）
        /// </summary>
        private const string mStrAuto = "自動";
        /// <summary>
        /// リスト最小数
        /// </summary>
        private const int mListCountMin = 10;
        /// <summary>
        /// リスト最大数
        /// </summary>
        private const int mListCountMax = 500;
        /// <summary>
        /// 線径の最大範囲
        /// </summary>
        private const int mMaxCoilDiaRange = 100;
        /// <summary>
        /// バックアップ数
        /// </summary>
        private const int mBackupCount = 5;

        #endregion


        #region メンバ変数

        /// <summary>
        /// アプリケーション格納パス
        /// </summary>
        private string mApplicationPath = Application.StartupPath;
        /// <summary>
        /// ユーザー格納パス
        /// </summary>
        private string mUserAppDataPath = Application.UserAppDataPath;

        /// <summary>
        /// 材料格納パス
        /// </summary>
        private string mMaterialFolderPath;

        /// <summary>
        /// ソート済列数
        /// </summary>
        private int mSortedColumn;

        /// <summary>
        /// 切取行バッファ
        /// </summary>
        private DataGridViewRow[] mCutRowsBuf;
        /// <summary>
        /// 後に戻すバックアップ
        /// </summary>
        private Backup[] mBackupUndo;
        /// <summary>
        /// 先に進むバックアップ
        /// </summary>
        private Backup[] mBackupRedo;

        /// <summary>
        /// オプションの表示中フォーム
        /// </summary>
        private formCalcuOption calcuOptionForm;

        #endregion


        #region コントロール

        /// <summary>
        /// Container the designer code uses to hold components that need disposing with the form,
        /// such as toolTip1.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFile;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemEdit;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSetup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonOpen;
        private System.Windows.Forms.ToolStripButton toolStripButtonSave;
        private System.Windows.Forms.ToolStripButton toolStripButtonChart;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemOpen;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClose;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClear;
        private System.Windows.Forms.ToolStripButton toolStripButtonClear;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemChart;
        /// <summary>
        /// Its check mark mirrors prHideMenu, because the prHideMenu setter writes Checked on every
        /// assignment.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMenuHide;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemFront;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemHelp2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemAbout;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        /// <summary>
        /// Kept checked in step with toolStripMenuItemFront by the prKeepFront setter, so both show
        /// the same always-on-top state.
        /// </summary>
        private System.Windows.Forms.ToolStripButton toolStripButtonFront;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox textBoxPartNumber;
        private System.Windows.Forms.TextBox textBoxPartName;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Button buttonMakeChart;
        private System.Windows.Forms.Button buttonCalculate;
        private System.Windows.Forms.Button buttonOption;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label labelLoadRange1;
        private System.Windows.Forms.Label labelLoadRange2;
        /// <summary>
        /// Filled in Load with the fixed choices 1, 5, 10, 20 and 30.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxLoadRange;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton radioButtonDown;
        private System.Windows.Forms.RadioButton radioButtonUp;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelCoil;
        private System.Windows.Forms.TextBox textBoxCoilDiaMax;
        private System.Windows.Forms.TextBox textBoxCoilDiaMin;
        /// <summary>
        /// Given three entries in Load for which diameter the coil range refers to: outer, inner or
        /// mean.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCoilName;
        private System.Windows.Forms.TabControl tabControlSprType;
        private System.Windows.Forms.TabPage tabPageExtension;
        private System.Windows.Forms.Panel panelExtension;
        private System.Windows.Forms.Label labelExteLoad4;
        private System.Windows.Forms.Label labelExteLoad3;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labelExteLoad2;
        private System.Windows.Forms.Label labelExteLoad1;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox comboBoxExteLoad2;
        private System.Windows.Forms.TextBox textBoxExteLength2;
        private System.Windows.Forms.ComboBox comboBoxExteLoad1;
        private System.Windows.Forms.TextBox textBoxExteLength1;
        private System.Windows.Forms.Label labelExteNa;
        private System.Windows.Forms.TextBox textBoxExteNa;
        private System.Windows.Forms.Label labelExteHookLength4;
        private System.Windows.Forms.Label labelExteHookLength3;
        private System.Windows.Forms.Label labelExteHookLength2;
        private System.Windows.Forms.Label labelExteHookLength1;
        private System.Windows.Forms.TextBox textBoxExteHookLength2;
        private System.Windows.Forms.TextBox textBoxExteHookLength1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label labelExteHook1;
        private System.Windows.Forms.ComboBox comboBoxExteHook3;
        private System.Windows.Forms.ComboBox comboBoxExteHook2;
        private System.Windows.Forms.ComboBox comboBoxExteHook1;
        private System.Windows.Forms.TabPage tabPageCompression;
        private System.Windows.Forms.Panel panelCompression;
        private System.Windows.Forms.ComboBox comboBoxCompLoad2;
        private System.Windows.Forms.ComboBox comboBoxCompLoad1;
        private System.Windows.Forms.Label labelCompLoad4;
        private System.Windows.Forms.Label labelCompLoad3;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBoxCompHeight2;
        private System.Windows.Forms.Label labelCompLoad2;
        private System.Windows.Forms.Label labelCompLoad1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox textBoxCompHeight1;
        private System.Windows.Forms.Label labelCompHeightF2;
        private System.Windows.Forms.Label labelCompHeightF1;
        private System.Windows.Forms.Label labelCompHeiHfPD2;
        private System.Windows.Forms.Label labelCompHeiHfPD1;
        private System.Windows.Forms.TextBox textBoxCompHeightF;
        private System.Windows.Forms.TextBox textBoxCompHfPDmax;
        private System.Windows.Forms.Label labelCompNa;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxCompNa;
        private System.Windows.Forms.TextBox textBoxCompSeatNum1;
        private System.Windows.Forms.Label labelCompShave3;
        private System.Windows.Forms.Label labelCompShave2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.ComboBox comboBoxCompShave2;
        private System.Windows.Forms.ComboBox comboBoxCompShave1;
        private System.Windows.Forms.TabPage tabPageTorsion;
        private System.Windows.Forms.Panel panelTorsion;
        private System.Windows.Forms.Label labelTorsTorque4;
        private System.Windows.Forms.Label labelTorsTorque3;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox comboBoxTorsTorque2;
        private System.Windows.Forms.TextBox textBoxTorsAngle2;
        private System.Windows.Forms.Label labelTorsTorque2;
        private System.Windows.Forms.Label labelTorsTorque1;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.ComboBox comboBoxTorsTorque1;
        private System.Windows.Forms.TextBox textBoxTorsAngle1;
        private System.Windows.Forms.Label labelTorsFreeHeight2;
        private System.Windows.Forms.Label labelTorsFreeHeight1;
        private System.Windows.Forms.Label labelTorsNa;
        private System.Windows.Forms.TextBox textBoxTorsNa;
        private System.Windows.Forms.Label labelTorsCoilHeight3;
        private System.Windows.Forms.Label labelTorsCoilHeight2;
        private System.Windows.Forms.Label labelTorsCoilHeight1;
        private System.Windows.Forms.TextBox textBoxTorsCoilHeightMax;
        private System.Windows.Forms.TextBox textBoxTorsCoilHeightMin;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox textBoxTorsArmLength2;
        private System.Windows.Forms.TextBox textBoxTorsArmLength1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox comboBoxMateDia;
        private System.Windows.Forms.ComboBox comboBoxMateName;
        private System.Windows.Forms.ComboBox comboBoxMateGroup;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton radioButtonSingle;
        private System.Windows.Forms.RadioButton radioButtonList;
        /// <summary>
        /// Its check mark mirrors prHideToolbar, because that setter writes Checked together with
        /// the toolbar's visibility.
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemToolHide;
        private System.Windows.Forms.Label labelExteLengthF2;
        private System.Windows.Forms.Label labelExteLengthF1;
        private System.Windows.Forms.ComboBox comboBoxExteLengthF;
        private System.Windows.Forms.TextBox textBoxCompSeatNum2;
        private System.Windows.Forms.ComboBox comboBoxTorsCoilHeightF;
        private System.Windows.Forms.RadioButton radioButtonCompLoad2;
        private System.Windows.Forms.RadioButton radioButtonCompLoad1;
        private System.Windows.Forms.RadioButton radioButtonTorsTorque2;
        private System.Windows.Forms.RadioButton radioButtonTorsTorque1;
        private System.Windows.Forms.Button buttonRowInsert;
        private System.Windows.Forms.Button buttonRowCut;
        private System.Windows.Forms.Button buttonRedo;
        private System.Windows.Forms.Button buttonUndo;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        /// <summary>
        /// Holds the list maximum as text. FormClosing compares it with the stored prListMaxCount
        /// and validates it before the form may close.
        /// </summary>
        private System.Windows.Forms.ToolStripTextBox toolStripTextBoxListMaxCount;
        /// <summary>
        /// Tooltips are attached in Load. The two material tooltips take the combo box text at that
        /// moment, so they show the first selection made during load.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClearSetup;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemClearSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxMakingDay;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItemMakeMate;
        /// <summary>
        /// Filled in Load with right-hand, left-hand and either winding directions.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxCoilHanded;
        /// <summary>
        /// Docked to fill its container in Load. resetDataGridView is called each time the list
        /// mode changes.
        /// </summary>
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button buttonSelectToSingle;
        private System.Windows.Forms.Label labelCoilDiaStep2;
        private System.Windows.Forms.TextBox textBoxCoilDiaStep;
        private System.Windows.Forms.Label labelCoilDiaStep1;
        private System.Windows.Forms.TextBox textBoxCompNaStep;
        private System.Windows.Forms.Label labelCompNaStep;

        #endregion


        #region プロパティ

        /// <summary>
        /// Backing field for prListMode. Unlike the settings-based properties it is not persisted,
        /// so list mode starts from the value Load assigns.
        /// </summary>
        private bool prListModeValue;
        /// <summary>
        /// Backing fields for the undo and redo positions. They live only for the session and are
        /// not written to settings.
        /// </summary>
        private int prUndoIndexValue;
        private int prRedoIndexValue;

        /// <summary>
        /// メインフォーム位置
        /// </summary>
        private Point prFormLocation
        {
            get
            {
                // Reads straight from the application settings, so the getter and
                // Properties.Settings.Default can never disagree.
                return Properties.Settings.Default.prFormLocation;
            }
            set
            {
                // Only stores the value. Moving the window happens in Load, which assigns
                // this.Location separately.
                Properties.Settings.Default.prFormLocation = value;
            }
        }
        /// <summary>
        /// メインフォームサイズ
        /// </summary>
        private Size prFormSize
        {
            get
            {
                return Properties.Settings.Default.prFormSize;
            }
            set
            {
                // Only stores the value. The form is resized in Load by assigning this.Size from
                // this property.
                Properties.Settings.Default.prFormSize = value;
            }
        }
        /// <summary>
        /// メニューバー隠し
        /// </summary>
        private bool prHideMenu
        {
            get
            {
                return Properties.Settings.Default.prHideMenu;
            }
            set
            {
                // The setter keeps four things in step: the stored setting, the menu check mark,
                // the menu bar's visibility and the tool strip position.
                Properties.Settings.Default.prHideMenu = value;
                toolStripMenuItemMenuHide.Checked = value;
                menuStrip1.Visible = (!(value));
                // Called after the visibility change so the tool strip is placed for the menu
                // bar's new state. formMain_KeyDown and menuStrip1_MenuDeactivate call it for the
                // same reason.
                moveToolStrip();
            }
        }
        /// <summary>
        /// ツールバー隠し
        /// </summary>
        private bool prHideToolbar
        {
            get
            {
                return Properties.Settings.Default.prHideToolbar;
            }
            set
            {
                // Unlike prHideMenu this setter does not call moveToolStrip. It only stores the
                // flag, sets the check mark and hides or shows the toolbar.
                Properties.Settings.Default.prHideToolbar = value;
                toolStripMenuItemToolHide.Checked = value;
                toolStrip1.Visible = (!(value));
            }
        }

        /// <summary>
        /// 常に前列
        /// </summary>
        private bool prKeepFront
        {
            get
            {
                return Properties.Settings.Default.prKeepFront;
            }
            set
            {
                // The menu item, the toolbar button and the TopMost of both this form and
                // calcuOptionForm all follow one value.
                Properties.Settings.Default.prKeepFront = value;
                toolStripMenuItemFront.Checked = value;
                toolStripButtonFront.Checked = value;
                this.TopMost = value;
                // calcuOptionForm must already exist when this setter runs. Load therefore creates
                // it before assigning prKeepFront.
                calcuOptionForm.TopMost = value;
            }
        }

        /// <summary>
        /// すべて ｜ 単品 モード
        /// </summary>
        private bool prListMode
        {
            get { return prListModeValue; }
            set
            {
                // Besides storing the mode, the setter updates both radio buttons, switches which
                // inputs are enabled and reloads the diameters for the current material. It also
                // picks the first diameter and resets the grid.
                prListModeValue = value;
                radioButtonList.Checked = value;
                radioButtonSingle.Checked = (!(value));
                changeCalcuModeEnabled(value);
                // Passes the current material index and the new mode, so the diameter list is
                // rebuilt for the mode just chosen.
                MaterialGro.readMaterialDw(comboBoxMateName.SelectedIndex, value);
                // Selects the first diameter only when the reloaded list has items. An empty list
                // is left with no selection rather than failing on index 0.
                if (comboBoxMateDia.Items.Count > 0) comboBoxMateDia.SelectedIndex = 0;
                // The grid is reset after the diameter selection so it is rebuilt with the new
                // mode and diameter in place.
                resetDataGridView();
            }

        }

        /// <summary>
        /// 元に戻す位置
        /// </summary>
        private int prUndoIndex
        {
            get { return prUndoIndexValue; }
            set
            {
                // The undo button is enabled by the index alone. 0 disables it and any other value
                // enables it, so callers treat the index as how many undo steps are available.
                prUndoIndexValue = value;
                if (value == 0) buttonUndo.Enabled = false;
                else buttonUndo.Enabled = true;
            }
        }

        /// <summary>
        /// やり直し位置
        /// </summary>
        private int prRedoIndex
        {
            get { return prRedoIndexValue; }
            set
            {
                // Same rule as prUndoIndex: 0 disables the redo button and any other value enables
                // it.
                prRedoIndexValue = value;
                if (value == 0) buttonRedo.Enabled = false;
                else buttonRedo.Enabled = true;
            }
        }

        /// <summary>
        /// リスト最大数
        /// </summary>
        private int prListMaxCount
        {
            get
            {
                return Properties.Settings.Default.prListMaxCount;
            }
            set
            {
                // Also writes the number into the tool strip text box. FormClosing relies on this
                // when it compares the box text with the stored value to detect edits.
                Properties.Settings.Default.prListMaxCount = value;
                toolStripTextBoxListMaxCount.Text = value.ToString();
            }
        }

        /// <summary>
        /// 検索フォルダ
        /// </summary>
        private string prSearchPath
        {
            get
            {
                return Properties.Settings.Default.prSearchPath;
            }
            set
            {
                // The stored folder may later be deleted or be empty. Each dialog command checks
                // it with Directory.Exists and falls back to the Personal folder.
                Properties.Settings.Default.prSearchPath = value;
            }
        }

        #endregion


        /// <summary>
        /// Only builds the designer controls. Settings, data binding and list filling wait for
        /// formMain_Load.
        /// </summary>
        public formMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// フォームロード
        /// </summary>
        private void formMain_Load(object sender, EventArgs e)
        {
            //----------
            prFormLocation = Properties.Settings.Default.prFormLocation;
            // Assigning each setting back to its own property runs the setters. The menu and
            // toolbar check marks, bar visibility and the list-count text box then match the
            // stored values. The size and search path setters just store the same value again.
            prFormSize = Properties.Settings.Default.prFormSize;
            prHideMenu = Properties.Settings.Default.prHideMenu;
            prHideToolbar = Properties.Settings.Default.prHideToolbar;
            prListMaxCount = Properties.Settings.Default.prListMaxCount;
            prSearchPath = Properties.Settings.Default.prSearchPath;
            //----------
            this.Size = prFormSize;
            // The restored location is then clamped into the working area of the screen the form
            // is on. For example, with a working area from 0 to 1920 and a form 800 wide, a stored
            // Left of 1500 becomes 1120; Top is clamped the same way.
            this.Location = prFormLocation;
            //----------
            if (this.Left < Screen.GetWorkingArea(this).Left)
                this.Left = Screen.GetWorkingArea(this).Left;
            else if (this.Left > Screen.GetWorkingArea(this).Right - this.Size.Width)
                this.Left = Screen.GetWorkingArea(this).Right - this.Size.Width;
            //----------
            if (this.Top < Screen.GetWorkingArea(this).Top)
                this.Top = Screen.GetWorkingArea(this).Top;
            else if (this.Top > Screen.GetWorkingArea(this).Bottom - this.Size.Height)
                this.Top = Screen.GetWorkingArea(this).Bottom - this.Size.Height;
            //----------
            setSplitterDistance(true);
            //----------
            dataGridView1.Dock = DockStyle.Fill;
            // The grid is docked and prepared for the spring type before prListMode is first
            // assigned, because that setter calls resetDataGridView.
            setDataGridViewSprType();
            // Starts every session in list mode. The setter also sets the radio buttons and
            // enabled state, so no separate call is needed.
            prListMode = true;
            //----------
            mMaterialFolderPath = mUserAppDataPath + @"\" + mMaterialFolderName;
            // The material folder name, extension and auto text are handed to MaterialGro before
            // readMaterialGroup runs below. The material folder path is built from the per-user
            // application data folder, not the program folder.
            MaterialGro.setFixedMember(mMaterialFolderName, mMaterialExtension, mStrAuto);
            //----------
            comboBoxMateGroup.DataSource = MaterialGro.mDataTableMateGroup;
            // Each combo box shows one named column of its bound MaterialGro table: groupName,
            // materialName and dia.
            comboBoxMateGroup.DisplayMember = "groupName";
            //----------
            comboBoxMateName.DataSource = MaterialGro.mDataTableMateName;
            comboBoxMateName.DisplayMember = "materialName";
            //----------
            comboBoxMateDia.DataSource = MaterialGro.mDataTableMateDia;
            comboBoxMateDia.DisplayMember = "dia";
            //----------
            try
            {
                // A failure here is shown as an error that asks the user to quit. Load then
                // carries on with the remaining setup, so the material lists may be empty.
                MaterialGro.readMaterialGroup();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message + Environment.NewLine + "終了して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            //----------
            string[] strs;
            strs = new string[] { "外径", "内径", "平均径" };
            // Choice lists are filled after the material binding and before executeInputClear,
            // which can then pick from them.
            comboBoxCoilName.Items.AddRange(strs);

            strs = new string[] { "右巻", "左巻", "任意" };
            comboBoxCoilHanded.Items.AddRange(strs);

            //－－－－－－－－－－

            strs = new string[] { "1", "5", "10", "20", "30" };
            comboBoxLoadRange.Items.AddRange(strs);

            //－－－－－－－－－－

            strs = new string[] { "平行", "垂直" };
            comboBoxExteHook1.Items.AddRange(strs);

            strs = new string[] { "逆丸フック", "丸フック", "半丸フック", "その他" };
            // The same four hook shapes are added to both end-hook combo boxes, so the two hooks
            // offer identical choices.
            comboBoxExteHook2.Items.AddRange(strs);
            comboBoxExteHook3.Items.AddRange(strs);

            // These combo boxes get only the mStrAuto entry, the same text given to MaterialGro,
            // as a selectable item beside whatever the user types.
            comboBoxExteLengthF.Items.Add(mStrAuto);
            comboBoxExteLoad1.Items.Add(mStrAuto);
            comboBoxExteLoad2.Items.Add(mStrAuto);

            //－－－－－－－－－－

            strs = new string[] { "無し", "有り" };
            comboBoxCompShave1.Items.AddRange(strs);

            strs = new string[] { "2", "3", "4", "5" };
            // Choices are the numbers 2 to 5 as text.
            comboBoxCompShave2.Items.AddRange(strs);

            comboBoxCompLoad1.Items.Add(mStrAuto);
            comboBoxCompLoad2.Items.Add(mStrAuto);

            //－－－－－－－－－－

            comboBoxTorsCoilHeightF.Items.Add(mStrAuto);

            comboBoxTorsTorque1.Items.Add(mStrAuto);
            comboBoxTorsTorque2.Items.Add(mStrAuto);

            //－－－－－－－－－－
            try
            {
                // Background pictures are loaded from the program folder, not the user data
                // folder. Image.FromFile keeps each file open while the image is in use.
                panelExtension.BackgroundImage = Image.FromFile(Path.Combine(mApplicationPath, "spr_extension.png"));
                panelCompression.BackgroundImage = Image.FromFile(Path.Combine(mApplicationPath, "spr_compression.png"));
                panelTorsion.BackgroundImage = Image.FromFile(Path.Combine(mApplicationPath, "spr_torsion.png"));
            }
            catch (Exception err)
            {
                // A missing picture produces one message built from the exception text. The
                // remaining pictures in the try block are skipped, but Load continues.
                MessageBox.Show(err.Message + Environment.NewLine + "が失われています。終了して下さい。", "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            //----------
            executeInputClear();
            //----------
            toolStripTextBoxListMaxCount.ToolTipText = "範囲 " + mListCountMin.ToString() + " ～ " + mListCountMax.ToString() + " の整数";
            // Tooltips for the two material combos include their current text. They are set once
            // here and do not follow later selections unless updated elsewhere.
            toolTip1.SetToolTip(comboBoxMateGroup, "グループ：" + comboBoxMateGroup.Text);
            toolTip1.SetToolTip(comboBoxMateName, "名称：" + comboBoxMateName.Text);
            toolTip1.SetToolTip(comboBoxCoilName, "適用名");
            toolTip1.SetToolTip(comboBoxCoilHanded, "巻方向");
            toolTip1.SetToolTip(textBoxCoilDiaMin, "範囲（最小）");
            toolTip1.SetToolTip(textBoxCoilDiaMax, "範囲（最大）");
            // The tooltips list the keyboard shortcuts (Ctrl+X or D, Ctrl+V, Ctrl+Z, Ctrl+Y) for
            // the row and undo buttons.
            toolTip1.SetToolTip(buttonRowCut, "選択行の切取り (Ctrl + X or D)");
            toolTip1.SetToolTip(buttonRowInsert, "切取り行の挿入 (Ctrl + V)");
            toolTip1.SetToolTip(buttonUndo, "元に戻す (Ctrl + Z)");
            toolTip1.SetToolTip(buttonRedo, "やり直し (Ctrl + Y)");
            toolTip1.SetToolTip(radioButtonUp, "列見出しのダブルクリックソート設定");
            toolTip1.SetToolTip(radioButtonDown, "列見出しのダブルクリックソート設定");
            //----------
            setTitle();
            //----------
            calcuOptionForm = new formCalcuOption();
            // Must follow the creation of calcuOptionForm, because the prKeepFront setter sets
            // calcuOptionForm.TopMost.
            prKeepFront = Properties.Settings.Default.prKeepFront;
            //----------
            formViewer viewerForm = new formViewer();
            // A viewer form is created and disposed at once. Any lasting effect comes from its
            // constructor, as the instance is not kept.
            viewerForm.Dispose();
            //----------
            string[] argvs = Environment.GetCommandLineArgs();
            // Element 0 of GetCommandLineArgs is the program itself, so argvs[1] is the first
            // argument passed. Any further arguments are ignored.
            if (argvs.Length > 1) openFromCommandLine(argvs[1]);
        }

        /// <summary>
        /// 閉じる 確認
        /// </summary>
        private void formMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            //----------
            if (prListMaxCount.ToString() != toolStripTextBoxListMaxCount.Text)
            {
                // Only an edited list maximum is checked. If listMaxCountCheck rejects it,
                // e.Cancel keeps the window open and nothing is saved.
                if (listMaxCountCheck())
                {
                    // int.Parse runs only after listMaxCountCheck has accepted the text, so the
                    // parse here relies on that check.
                    prListMaxCount = int.Parse(toolStripTextBoxListMaxCount.Text);
                }
                else
                {
                    //----------
                    e.Cancel = true;
                    return;
                    //----------
                }
            }
            //----------
            WindowState = FormWindowState.Normal;
            //----------
            Properties.Settings.Default.prFormLocation = this.Location;
            // The window was set back to Normal just before, so a minimized or maximized form
            // saves its normal bounds. Save() then writes every setting, including those changed
            // by property setters during the session.
            Properties.Settings.Default.prFormSize = this.Size;
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// キー押し
        /// </summary>
        private void formMain_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt shows the menu bar even when prHideMenu is on. menuStrip1_MenuDeactivate hides
            // it again once the menu closes.
            if (e.Alt == true)
            {
                //----------
                menuStrip1.Visible = true;
                moveToolStrip();
            }
        }

        #region [メニュー] -------------------------------------------------------

        /// <summary>
        /// メニューを閉じた（メニュー隠しのチェックがオンの場合、閉じる）
        /// </summary>
        private void menuStrip1_MenuDeactivate(object sender, EventArgs e)
        {
            if (prHideMenu == true)
            {
                // Hides the bar only when hiding is the saved preference. moveToolStrip then
                // repositions the tool strip for the missing menu bar.
                menuStrip1.Visible = false;
                moveToolStrip();
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        private void toolStripMenuItemSave_Click(object sender, EventArgs e)
        {
            //----------
            string tFolder = prSearchPath;
            // Falls back to the user's Personal folder when no folder is stored or the stored one
            // no longer exists. The open and chart commands use the same rule.
            if (tFolder == "" || Directory.Exists(tFolder) == false)
                tFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            //----------
            saveFileDialog1.InitialDirectory = tFolder;
            saveFileDialog1.FileName = "";
            // DefaultExt takes the extension without its dot, so ".spr2" becomes "spr2".
            saveFileDialog1.DefaultExt = mSpringExtension.Substring(1);
            saveFileDialog1.Filter = "Ｚｅｔのばね計算２ファイル|*" + mSpringExtension + "|全てのファイル|*.*";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Appends the extension when the chosen name lacks it, compared
                // case-insensitively. For example, "a" becomes "a.spr2", "b.SPR2" is kept, and
                // "c.txt" becomes "c.txt.spr2".
                if (saveFileDialog1.FileName.EndsWith(mSpringExtension, StringComparison.CurrentCultureIgnoreCase) == false)
                    saveFileDialog1.FileName = saveFileDialog1.FileName + mSpringExtension;
                // The wait cursor is set before the try block and reset after the catch, so it is
                // restored whether writing succeeds or fails.
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    //----------
                    string nameTabPage = tabControlSprType.SelectedTab.Name;
                    //----------
                    XmlFile.Mode eMode;
                    // The write mode is chosen from the selected tab's name, so only the visible
                    // spring type is saved. An unknown name throws and is reported by the catch
                    // below like any write error.
                    if (nameTabPage == "tabPageExtension")
                        eMode = XmlFile.Mode.WriteAllExte;
                    else if (nameTabPage == "tabPageCompression")
                        eMode = XmlFile.Mode.WriteAllComp;
                    else if (nameTabPage == "tabPageTorsion")
                        eMode = XmlFile.Mode.WriteAllTors;
                    else
                        throw new Exception("未知のタブ名です。");
                    //----------
                    XmlFile opXmlFile = new XmlFile(eMode);
                    //----------
                    calcuOptionForm.setValueXmlFileOption(ref opXmlFile);
                    // All writers fill the same XmlFile passed by ref, in the order option values,
                    // main fields, the spring-type page and then the list. The file is written
                    // only after all have run.
                    setValueXmlFileMain(ref opXmlFile);
                    //----------
                    if (nameTabPage == "tabPageExtension")
                    {
                        // Each spring type adds its own page values but shares setValueXmlFileList
                        // for the list rows.
                        setValueXmlFileExtePage(ref opXmlFile);
                        setValueXmlFileList(ref opXmlFile);
                    }
                    else if (nameTabPage == "tabPageCompression")
                    {
                        setValueXmlFileCompPage(ref opXmlFile);
                        setValueXmlFileList(ref opXmlFile);
                    }
                    else if (nameTabPage == "tabPageTorsion")
                    {
                        setValueXmlFileTorsPage(ref opXmlFile);
                        setValueXmlFileList(ref opXmlFile);
                    }
                    //----------
                    opXmlFile.writeTableValuesToFile(saveFileDialog1.FileName);
                    //----------
                    string tFullPath = saveFileDialog1.FileName;
                    // The folder is everything before the last path separator. For example,
                    // "C:\d\x.spr2" gives "C:\d". It is remembered as the starting folder for the
                    // next dialog.
                    int i = tFullPath.LastIndexOfAny(new[] { '\\', '/' });
                    tFullPath = tFullPath.Substring(0, i);
                    // prSearchPath changes only after the file is written. An exception jumps past
                    // this line, so a failed save keeps the previous folder.
                    prSearchPath = tFullPath;
                    //----------
                }
                catch (Exception er)
                {
                    // Any error from building or writing the file, including an unknown tab, ends
                    // here as a message. No partial state is rolled back.
                    MessageBox.Show(er.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// 開く
        /// </summary>
        private void toolStripMenuItemOpen_Click(object sender, EventArgs e)
        {
            //----------
            string tFolder = prSearchPath;
            if (tFolder == "" || Directory.Exists(tFolder) == false)
                tFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            //----------
            openFileDialog1.InitialDirectory = tFolder;
            openFileDialog1.FileName = "";
            // The filter offers only spring files, but a typed name can still have another
            // extension. The check below rejects such a file before anything is read.
            openFileDialog1.Filter = "Ｚｅｔのばね計算２ファイル|*" + mSpringExtension;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (openFileDialog1.FileName.EndsWith(mSpringExtension,
                    StringComparison.CurrentCultureIgnoreCase) == false)
                {
                    MessageBox.Show("未知のファイル拡張子です。",
                        "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                this.Cursor = Cursors.WaitCursor;
                try
                {
                    // The reader is given the current list maximum count along with the read-all
                    // mode.
                    XmlFile opXmlFile = new XmlFile(XmlFile.Mode.ReadAll, prListMaxCount);
                    //----------
                    opXmlFile.readTableValuesFromFile(openFileDialog1.FileName);
                    //----------
                    calcuOptionForm.setValueObjectOption(ref opXmlFile, "");
                    // Option values are applied first and the title refreshed before the main form
                    // takes its values from the same XmlFile.
                    setTitle();
                    setValueObjectMain(ref opXmlFile);
                    //----------
                    string tFullPath = openFileDialog1.FileName;
                    // The folder is the full path minus a backslash and the file name. For
                    // example, "C:\d\x.spr2" with SafeFileName "x.spr2" removes "\x.spr2" (7
                    // characters) from 11, leaving "C:\d".
                    string tFileSafeName = @"\" + openFileDialog1.SafeFileName;
                    tFullPath = tFullPath.Substring(0, tFullPath.Length - tFileSafeName.Length);
                    // Updated only after the file was read and applied. A read error skips this
                    // line and keeps the previous folder.
                    prSearchPath = tFullPath;
                    //----------
                }
                catch (Exception er)
                {
                    MessageBox.Show(er.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Restores the cursor after both success and failure, because it follows the
                // try/catch.
                this.Cursor = Cursors.Default;
            }
        }

        //----------

        /// <summary>
        /// ばね計算書
        /// </summary>
        private void toolStripMenuItemChart_Click(object sender, EventArgs e)
        {
            //----------
            string tFolder = prSearchPath;
            // Same folder fallback as the save and open commands.
            if (tFolder == "" || Directory.Exists(tFolder) == false)
                tFolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            //----------
            using (formViewer viewerForm = new formViewer())
            {
                //----------
                if (TopMost == true) viewerForm.TopMost = true;
                else viewerForm.TopMost = false;
                //----------
                try
                {
                    // The viewer's chart path is the fixed destination file. Its extension, taken
                    // from the last dot, sets which files may be chosen; for example, a path
                    // ending ".abc" gives the filter "*.abc".
                    string tInstPath = viewerForm.getCalcuChartPath();
                    int i = tInstPath.LastIndexOf(".");
                    string tExtension = tInstPath.Substring(i);
                    openFileDialog1.InitialDirectory = tFolder;
                    openFileDialog1.FileName = "";
                    openFileDialog1.Filter = "計算書ファイル|*" + tExtension;
                    //----------
                    string tFullPath = "";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // A typed name can bypass the filter, so the extension is checked again,
                        // case-insensitively. Returning inside using still disposes the viewer.
                        if (openFileDialog1.FileName.EndsWith(tExtension,
                            StringComparison.CurrentCultureIgnoreCase) == false)
                        {
                            MessageBox.Show("未知のファイル拡張子です。",
                                "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        tFullPath = openFileDialog1.FileName;
                        // Choosing the destination file itself is refused, as it would be copied
                        // onto itself.
                        if (tFullPath == tInstPath)
                        {
                            MessageBox.Show(tFullPath + "　は、" + Environment.NewLine
                                + "対象外のファイルです。",
                                "注意", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }
                        string tFileSafeName = @"\" + openFileDialog1.SafeFileName;
                        // The folder is derived the same way as in the open command and is stored
                        // before the copy. It is kept even if the copy then fails.
                        prSearchPath = tFullPath.Substring(0, tFullPath.Length - tFileSafeName.Length);
                        this.Cursor = Cursors.WaitCursor;
                        // Overwrites the viewer's chart file with the chosen file. The viewer is
                        // then given the original chosen path.
                        File.Copy(tFullPath, tInstPath, true);
                        this.Cursor = Cursors.Default;
                        //----------
                        viewerForm.setOpenFileName(tFullPath);
                        if (viewerForm.ShowDialog(this) == DialogResult.OK)
                        {
                            // When the viewer closes with OK, the search folder is replaced by the
                            // folder the viewer reports.
                            prSearchPath = viewerForm.getDefaultFolderName();
                        }
                    }
                }
                catch (Exception er)
                {
                    // The cursor is reset in the catch because a failed copy skips the reset after
                    // File.Copy and would leave the wait cursor showing.
                    this.Cursor = Cursors.Default;
                    MessageBox.Show(er.Message, "エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            //----------
        }
        #endregion

        #region [ツール] ---------------------------------------------------------

        /// <summary>
        /// 材料データ作成
        /// </summary>
        private void toolStripMenuItemMakeMate_Click(object sender, EventArgs e)
        {
            // The material editor gets the per-user material folder built in Load and the ".mat"
            // extension. It is disposed when the using block ends.
            using (formMaterialData dialog = new formMaterialData(
                mMaterialFolderPath, mMaterialExtension))
            {
                // Mirrors the main form's TopMost so the modal dialog stays above it.
                if (TopMost == true) dialog.TopMost = true;
                else dialog.TopMost = false;
                // Shown modally with this form as owner. Nothing is reloaded here afterwards, so
                // changes made in the editor reach the material lists only through other code.
                dialog.ShowDialog(this);
            }
        }
        #endregion
    }
}
