using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

namespace SpringCalculate2
{
    /// <summary>
    /// フォーム "formMain"
    /// </summary>
    public partial class formMain : Form
    {
        /// <summary>
        /// コントロールの生成と配置を行います。
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            menuStrip1 = new System.Windows.Forms.MenuStrip();
            toolStripMenuItemFile = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemSave = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemOpen = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemChart = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItemMakeMate = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItemClose = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemEdit = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemClear = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemSetup = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemMenuHide = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemToolHide = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemFront = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripTextBoxListMaxCount = new System.Windows.Forms.ToolStripTextBox();
            toolStripMenuItemClearSetup = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemClearSave = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemHelp1 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemHelp2 = new System.Windows.Forms.ToolStripMenuItem();
            toolStripMenuItemAbout = new System.Windows.Forms.ToolStripMenuItem();
            toolStrip1 = new System.Windows.Forms.ToolStrip();
            toolStripButtonOpen = new System.Windows.Forms.ToolStripButton();
            toolStripButtonSave = new System.Windows.Forms.ToolStripButton();
            toolStripButtonChart = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButtonClear = new System.Windows.Forms.ToolStripButton();
            toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            toolStripButtonFront = new System.Windows.Forms.ToolStripButton();
            toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            splitContainer1 = new System.Windows.Forms.SplitContainer();
            label3 = new System.Windows.Forms.Label();
            textBoxMakingDay = new System.Windows.Forms.TextBox();
            textBoxPartNumber = new System.Windows.Forms.TextBox();
            textBoxPartName = new System.Windows.Forms.TextBox();
            label57 = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            buttonMakeChart = new System.Windows.Forms.Button();
            buttonCalculate = new System.Windows.Forms.Button();
            buttonOption = new System.Windows.Forms.Button();
            label60 = new System.Windows.Forms.Label();
            labelLoadRange1 = new System.Windows.Forms.Label();
            labelLoadRange2 = new System.Windows.Forms.Label();
            comboBoxLoadRange = new System.Windows.Forms.ComboBox();
            groupBox4 = new System.Windows.Forms.GroupBox();
            buttonRedo = new System.Windows.Forms.Button();
            buttonUndo = new System.Windows.Forms.Button();
            buttonRowInsert = new System.Windows.Forms.Button();
            buttonRowCut = new System.Windows.Forms.Button();
            radioButtonDown = new System.Windows.Forms.RadioButton();
            radioButtonUp = new System.Windows.Forms.RadioButton();
            groupBox3 = new System.Windows.Forms.GroupBox();
            labelCoilDiaStep2 = new System.Windows.Forms.Label();
            textBoxCoilDiaStep = new System.Windows.Forms.TextBox();
            labelCoilDiaStep1 = new System.Windows.Forms.Label();
            comboBoxCoilHanded = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            labelCoil = new System.Windows.Forms.Label();
            textBoxCoilDiaMax = new System.Windows.Forms.TextBox();
            textBoxCoilDiaMin = new System.Windows.Forms.TextBox();
            comboBoxCoilName = new System.Windows.Forms.ComboBox();
            tabControlSprType = new System.Windows.Forms.TabControl();
            tabPageExtension = new System.Windows.Forms.TabPage();
            labelExteLengthF2 = new System.Windows.Forms.Label();
            labelExteLengthF1 = new System.Windows.Forms.Label();
            comboBoxExteLengthF = new System.Windows.Forms.ComboBox();
            panelExtension = new System.Windows.Forms.Panel();
            labelExteLoad4 = new System.Windows.Forms.Label();
            labelExteLoad3 = new System.Windows.Forms.Label();
            label19 = new System.Windows.Forms.Label();
            label18 = new System.Windows.Forms.Label();
            labelExteLoad2 = new System.Windows.Forms.Label();
            labelExteLoad1 = new System.Windows.Forms.Label();
            label15 = new System.Windows.Forms.Label();
            label14 = new System.Windows.Forms.Label();
            comboBoxExteLoad2 = new System.Windows.Forms.ComboBox();
            textBoxExteLength2 = new System.Windows.Forms.TextBox();
            comboBoxExteLoad1 = new System.Windows.Forms.ComboBox();
            textBoxExteLength1 = new System.Windows.Forms.TextBox();
            labelExteNa = new System.Windows.Forms.Label();
            textBoxExteNa = new System.Windows.Forms.TextBox();
            labelExteHookLength4 = new System.Windows.Forms.Label();
            labelExteHookLength3 = new System.Windows.Forms.Label();
            labelExteHookLength2 = new System.Windows.Forms.Label();
            labelExteHookLength1 = new System.Windows.Forms.Label();
            textBoxExteHookLength2 = new System.Windows.Forms.TextBox();
            textBoxExteHookLength1 = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            label7 = new System.Windows.Forms.Label();
            labelExteHook1 = new System.Windows.Forms.Label();
            comboBoxExteHook3 = new System.Windows.Forms.ComboBox();
            comboBoxExteHook2 = new System.Windows.Forms.ComboBox();
            comboBoxExteHook1 = new System.Windows.Forms.ComboBox();
            tabPageCompression = new System.Windows.Forms.TabPage();
            textBoxCompNaStep = new System.Windows.Forms.TextBox();
            labelCompNaStep = new System.Windows.Forms.Label();
            radioButtonCompLoad2 = new System.Windows.Forms.RadioButton();
            radioButtonCompLoad1 = new System.Windows.Forms.RadioButton();
            textBoxCompSeatNum2 = new System.Windows.Forms.TextBox();
            panelCompression = new System.Windows.Forms.Panel();
            comboBoxCompLoad2 = new System.Windows.Forms.ComboBox();
            comboBoxCompLoad1 = new System.Windows.Forms.ComboBox();
            labelCompLoad4 = new System.Windows.Forms.Label();
            labelCompLoad3 = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            textBoxCompHeight2 = new System.Windows.Forms.TextBox();
            labelCompLoad2 = new System.Windows.Forms.Label();
            labelCompLoad1 = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            textBoxCompHeight1 = new System.Windows.Forms.TextBox();
            labelCompHeightF2 = new System.Windows.Forms.Label();
            labelCompHeightF1 = new System.Windows.Forms.Label();
            labelCompHeiHfPD2 = new System.Windows.Forms.Label();
            labelCompHeiHfPD1 = new System.Windows.Forms.Label();
            textBoxCompHeightF = new System.Windows.Forms.TextBox();
            textBoxCompHfPDmax = new System.Windows.Forms.TextBox();
            labelCompNa = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            textBoxCompNa = new System.Windows.Forms.TextBox();
            textBoxCompSeatNum1 = new System.Windows.Forms.TextBox();
            labelCompShave3 = new System.Windows.Forms.Label();
            labelCompShave2 = new System.Windows.Forms.Label();
            label22 = new System.Windows.Forms.Label();
            comboBoxCompShave2 = new System.Windows.Forms.ComboBox();
            comboBoxCompShave1 = new System.Windows.Forms.ComboBox();
            tabPageTorsion = new System.Windows.Forms.TabPage();
            radioButtonTorsTorque2 = new System.Windows.Forms.RadioButton();
            radioButtonTorsTorque1 = new System.Windows.Forms.RadioButton();
            comboBoxTorsCoilHeightF = new System.Windows.Forms.ComboBox();
            panelTorsion = new System.Windows.Forms.Panel();
            labelTorsTorque4 = new System.Windows.Forms.Label();
            labelTorsTorque3 = new System.Windows.Forms.Label();
            label53 = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            comboBoxTorsTorque2 = new System.Windows.Forms.ComboBox();
            textBoxTorsAngle2 = new System.Windows.Forms.TextBox();
            labelTorsTorque2 = new System.Windows.Forms.Label();
            labelTorsTorque1 = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            comboBoxTorsTorque1 = new System.Windows.Forms.ComboBox();
            textBoxTorsAngle1 = new System.Windows.Forms.TextBox();
            labelTorsFreeHeight2 = new System.Windows.Forms.Label();
            labelTorsFreeHeight1 = new System.Windows.Forms.Label();
            labelTorsNa = new System.Windows.Forms.Label();
            textBoxTorsNa = new System.Windows.Forms.TextBox();
            labelTorsCoilHeight3 = new System.Windows.Forms.Label();
            labelTorsCoilHeight2 = new System.Windows.Forms.Label();
            labelTorsCoilHeight1 = new System.Windows.Forms.Label();
            textBoxTorsCoilHeightMax = new System.Windows.Forms.TextBox();
            textBoxTorsCoilHeightMin = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            label40 = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            textBoxTorsArmLength2 = new System.Windows.Forms.TextBox();
            textBoxTorsArmLength1 = new System.Windows.Forms.TextBox();
            groupBox2 = new System.Windows.Forms.GroupBox();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            comboBoxMateDia = new System.Windows.Forms.ComboBox();
            comboBoxMateName = new System.Windows.Forms.ComboBox();
            comboBoxMateGroup = new System.Windows.Forms.ComboBox();
            groupBox1 = new System.Windows.Forms.GroupBox();
            buttonSelectToSingle = new System.Windows.Forms.Button();
            radioButtonSingle = new System.Windows.Forms.RadioButton();
            radioButtonList = new System.Windows.Forms.RadioButton();
            dataGridView1 = new System.Windows.Forms.DataGridView();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            menuStrip1.SuspendLayout();
            toolStrip1.SuspendLayout();
            toolStripContainer1.ContentPanel.SuspendLayout();
            toolStripContainer1.TopToolStripPanel.SuspendLayout();
            toolStripContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).BeginInit();
            splitContainer1.Panel1.SuspendLayout();
            splitContainer1.Panel2.SuspendLayout();
            splitContainer1.SuspendLayout();
            groupBox4.SuspendLayout();
            groupBox3.SuspendLayout();
            tabControlSprType.SuspendLayout();
            tabPageExtension.SuspendLayout();
            tabPageCompression.SuspendLayout();
            tabPageTorsion.SuspendLayout();
            groupBox2.SuspendLayout();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).BeginInit();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            menuStrip1.BackColor = System.Drawing.SystemColors.Window;
            menuStrip1.Dock = System.Windows.Forms.DockStyle.None;
            menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemFile,
                toolStripMenuItemEdit,
                toolStripMenuItemSetup,
                toolStripMenuItemHelp1});
            menuStrip1.Location = new System.Drawing.Point(0, 0);
            menuStrip1.Name = "menuStrip1";
            menuStrip1.Size = new System.Drawing.Size(1005, 24);
            menuStrip1.TabIndex = 0;
            menuStrip1.Text = "menuStrip1";
            menuStrip1.MenuDeactivate += new System.EventHandler(menuStrip1_MenuDeactivate);
            //
            // toolStripMenuItemFile
            //
            toolStripMenuItemFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemSave,
                toolStripMenuItemOpen,
                toolStripMenuItemChart,
                toolStripSeparator3,
                toolStripMenuItemMakeMate,
                toolStripSeparator2,
                toolStripMenuItemClose});
            toolStripMenuItemFile.Name = "toolStripMenuItemFile";
            toolStripMenuItemFile.Size = new System.Drawing.Size(67, 20);
            toolStripMenuItemFile.Text = "ファイル(&F)";
            //
            // toolStripMenuItemSave
            //
            toolStripMenuItemSave.Name = "toolStripMenuItemSave";
            toolStripMenuItemSave.ShortcutKeyDisplayString = "Ctrl+S";
            toolStripMenuItemSave.Size = new System.Drawing.Size(228, 22);
            toolStripMenuItemSave.Text = "一時保存(&S)...";
            toolStripMenuItemSave.Click += new System.EventHandler(toolStripMenuItemSave_Click);
            //
            // toolStripMenuItemOpen
            //
            toolStripMenuItemOpen.Name = "toolStripMenuItemOpen";
            toolStripMenuItemOpen.ShortcutKeyDisplayString = "Ctrl+O";
            toolStripMenuItemOpen.Size = new System.Drawing.Size(228, 22);
            toolStripMenuItemOpen.Text = "一時ファイルを開く(&O)...";
            toolStripMenuItemOpen.Click += new System.EventHandler(toolStripMenuItemOpen_Click);
            //
            // toolStripMenuItemChart
            //
            toolStripMenuItemChart.Name = "toolStripMenuItemChart";
            toolStripMenuItemChart.Size = new System.Drawing.Size(228, 22);
            toolStripMenuItemChart.Text = "計算書を開く(&C)...";
            toolStripMenuItemChart.Click += new System.EventHandler(toolStripMenuItemChart_Click);
            //
            // toolStripSeparator3
            //
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(225, 6);
            //
            // toolStripMenuItemMakeMate
            //
            toolStripMenuItemMakeMate.Name = "toolStripMenuItemMakeMate";
            toolStripMenuItemMakeMate.Size = new System.Drawing.Size(228, 22);
            toolStripMenuItemMakeMate.Text = "材料データの作成(&M)...";
            toolStripMenuItemMakeMate.Click += new System.EventHandler(toolStripMenuItemMakeMate_Click);
            //
            // toolStripSeparator2
            //
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(225, 6);
            //
            // toolStripMenuItemClose
            //
            toolStripMenuItemClose.Name = "toolStripMenuItemClose";
            toolStripMenuItemClose.Size = new System.Drawing.Size(228, 22);
            toolStripMenuItemClose.Text = "終了(&X)";
            toolStripMenuItemClose.Click += new System.EventHandler(toolStripMenuItemClose_Click);
            //
            // toolStripMenuItemEdit
            //
            toolStripMenuItemEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemClear});
            toolStripMenuItemEdit.Name = "toolStripMenuItemEdit";
            toolStripMenuItemEdit.Size = new System.Drawing.Size(57, 20);
            toolStripMenuItemEdit.Text = "編集(&E)";
            //
            // toolStripMenuItemClear
            //
            toolStripMenuItemClear.Name = "toolStripMenuItemClear";
            toolStripMenuItemClear.Size = new System.Drawing.Size(139, 22);
            toolStripMenuItemClear.Text = "入力クリア(&C)";
            toolStripMenuItemClear.Click += new System.EventHandler(toolStripMenuItemClear_Click);
            //
            // toolStripMenuItemSetup
            //
            toolStripMenuItemSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemMenuHide,
                toolStripMenuItemToolHide,
                toolStripMenuItemFront,
                toolStripSeparator4,
                toolStripMenuItem1,
                toolStripMenuItemClearSetup});
            toolStripMenuItemSetup.Name = "toolStripMenuItemSetup";
            toolStripMenuItemSetup.Size = new System.Drawing.Size(57, 20);
            toolStripMenuItemSetup.Text = "設定(&S)";
            //
            // toolStripMenuItemMenuHide
            //
            toolStripMenuItemMenuHide.CheckOnClick = true;
            toolStripMenuItemMenuHide.Name = "toolStripMenuItemMenuHide";
            toolStripMenuItemMenuHide.Size = new System.Drawing.Size(166, 22);
            toolStripMenuItemMenuHide.Text = "メニューを隠す(&M)";
            toolStripMenuItemMenuHide.Click += new System.EventHandler(toolStripMenuItemMenuHide_Click);
            //
            // toolStripMenuItemToolHide
            //
            toolStripMenuItemToolHide.Name = "toolStripMenuItemToolHide";
            toolStripMenuItemToolHide.Size = new System.Drawing.Size(166, 22);
            toolStripMenuItemToolHide.Text = "ツールバーを隠す(&T)";
            toolStripMenuItemToolHide.Click += new System.EventHandler(toolStripMenuItemToolHide_Click);
            //
            // toolStripMenuItemFront
            //
            toolStripMenuItemFront.CheckOnClick = true;
            toolStripMenuItemFront.Name = "toolStripMenuItemFront";
            toolStripMenuItemFront.Size = new System.Drawing.Size(166, 22);
            toolStripMenuItemFront.Text = "常に手前に表示(&F)";
            toolStripMenuItemFront.Click += new System.EventHandler(toolStripMenuItemFront_Click);
            //
            // toolStripSeparator4
            //
            toolStripSeparator4.Name = "toolStripSeparator4";
            toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            //
            // toolStripMenuItem1
            //
            toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripTextBoxListMaxCount});
            toolStripMenuItem1.Name = "toolStripMenuItem1";
            toolStripMenuItem1.Size = new System.Drawing.Size(166, 22);
            toolStripMenuItem1.Text = "リストの最大行数";
            //
            // toolStripTextBoxListMaxCount
            //
            toolStripTextBoxListMaxCount.Name = "toolStripTextBoxListMaxCount";
            toolStripTextBoxListMaxCount.Size = new System.Drawing.Size(100, 23);
            //
            // toolStripMenuItemClearSetup
            //
            toolStripMenuItemClearSetup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemClearSave});
            toolStripMenuItemClearSetup.Name = "toolStripMenuItemClearSetup";
            toolStripMenuItemClearSetup.Size = new System.Drawing.Size(166, 22);
            toolStripMenuItemClearSetup.Text = "入力クリアの設定";
            //
            // toolStripMenuItemClearSave
            //
            toolStripMenuItemClearSave.Name = "toolStripMenuItemClearSave";
            toolStripMenuItemClearSave.Size = new System.Drawing.Size(177, 22);
            toolStripMenuItemClearSave.Text = "現在の入力値を保存";
            toolStripMenuItemClearSave.Click += new System.EventHandler(toolStripMenuItemClearSave_Click);
            //
            // toolStripMenuItemHelp1
            //
            toolStripMenuItemHelp1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripMenuItemHelp2,
                toolStripMenuItemAbout});
            toolStripMenuItemHelp1.Name = "toolStripMenuItemHelp1";
            toolStripMenuItemHelp1.Size = new System.Drawing.Size(65, 20);
            toolStripMenuItemHelp1.Text = "ヘルプ(&H)";
            //
            // toolStripMenuItemHelp2
            //
            toolStripMenuItemHelp2.Name = "toolStripMenuItemHelp2";
            toolStripMenuItemHelp2.ShortcutKeyDisplayString = "F1";
            toolStripMenuItemHelp2.Size = new System.Drawing.Size(167, 22);
            toolStripMenuItemHelp2.Text = "ヘルプ(&H)...";
            toolStripMenuItemHelp2.Click += new System.EventHandler(toolStripMenuItemHelp2_Click);
            //
            // toolStripMenuItemAbout
            //
            toolStripMenuItemAbout.Name = "toolStripMenuItemAbout";
            toolStripMenuItemAbout.Size = new System.Drawing.Size(167, 22);
            toolStripMenuItemAbout.Text = "バージョン情報(&A)...";
            toolStripMenuItemAbout.Click += new System.EventHandler(toolStripMenuItemAbout_Click);
            //
            // toolStrip1
            //
            toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            toolStrip1.ImageScalingSize = new System.Drawing.Size(24, 24);
            toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                toolStripButtonOpen,
                toolStripButtonSave,
                toolStripButtonChart,
                toolStripSeparator1,
                toolStripButtonClear,
                toolStripSeparator5,
                toolStripButtonFront});
            toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            toolStrip1.Location = new System.Drawing.Point(535, 24);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.Padding = new System.Windows.Forms.Padding(0);
            toolStrip1.Size = new System.Drawing.Size(152, 31);
            toolStrip1.TabIndex = 1;
            toolStrip1.Text = "toolStrip1";
            //
            // toolStripButtonOpen
            //
            toolStripButtonOpen.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButtonOpen.Image = global::SpringCalculate2.Properties.Resources.file_open;
            toolStripButtonOpen.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonOpen.Name = "toolStripButtonOpen";
            toolStripButtonOpen.Size = new System.Drawing.Size(28, 28);
            toolStripButtonOpen.Text = "一時ファイルを開く...";
            toolStripButtonOpen.Click += new System.EventHandler(toolStripMenuItemOpen_Click);
            //
            // toolStripButtonSave
            //
            toolStripButtonSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButtonSave.Image = global::SpringCalculate2.Properties.Resources.file_save;
            toolStripButtonSave.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonSave.Name = "toolStripButtonSave";
            toolStripButtonSave.Size = new System.Drawing.Size(28, 28);
            toolStripButtonSave.Text = "一時保存...";
            toolStripButtonSave.Click += new System.EventHandler(toolStripMenuItemSave_Click);
            //
            // toolStripButtonChart
            //
            toolStripButtonChart.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButtonChart.Image = global::SpringCalculate2.Properties.Resources.table_open;
            toolStripButtonChart.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonChart.Name = "toolStripButtonChart";
            toolStripButtonChart.Size = new System.Drawing.Size(28, 28);
            toolStripButtonChart.Text = "計算書を開く...";
            toolStripButtonChart.Click += new System.EventHandler(toolStripMenuItemChart_Click);
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(6, 23);
            //
            // toolStripButtonClear
            //
            toolStripButtonClear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButtonClear.Image = global::SpringCalculate2.Properties.Resources.clear;
            toolStripButtonClear.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonClear.Name = "toolStripButtonClear";
            toolStripButtonClear.Size = new System.Drawing.Size(28, 28);
            toolStripButtonClear.Text = "入力クリア";
            toolStripButtonClear.Click += new System.EventHandler(toolStripMenuItemClear_Click);
            //
            // toolStripSeparator5
            //
            toolStripSeparator5.Name = "toolStripSeparator5";
            toolStripSeparator5.Size = new System.Drawing.Size(6, 23);
            //
            // toolStripButtonFront
            //
            toolStripButtonFront.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            toolStripButtonFront.Image = global::SpringCalculate2.Properties.Resources.front;
            toolStripButtonFront.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButtonFront.Name = "toolStripButtonFront";
            toolStripButtonFront.Size = new System.Drawing.Size(28, 28);
            toolStripButtonFront.Text = "常に手前に表示";
            toolStripButtonFront.Click += new System.EventHandler(toolStripMenuItemFront_Click);
            //
            // toolStripContainer1
            //
            toolStripContainer1.BottomToolStripPanelVisible = false;
            toolStripContainer1.ContentPanel.Controls.Add(splitContainer1);
            toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1005, 637);
            toolStripContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            toolStripContainer1.LeftToolStripPanelVisible = false;
            toolStripContainer1.Location = new System.Drawing.Point(0, 0);
            toolStripContainer1.Name = "toolStripContainer1";
            toolStripContainer1.RightToolStripPanelVisible = false;
            toolStripContainer1.Size = new System.Drawing.Size(1005, 661);
            toolStripContainer1.TabIndex = 3;
            toolStripContainer1.Text = "toolStripContainer1";
            toolStripContainer1.TopToolStripPanel.Controls.Add(menuStrip1);
            //
            // splitContainer1
            //
            splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            splitContainer1.Location = new System.Drawing.Point(0, 0);
            splitContainer1.Name = "splitContainer1";
            splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            splitContainer1.Panel1.AutoScroll = true;
            splitContainer1.Panel1.Controls.Add(label3);
            splitContainer1.Panel1.Controls.Add(textBoxMakingDay);
            splitContainer1.Panel1.Controls.Add(textBoxPartNumber);
            splitContainer1.Panel1.Controls.Add(textBoxPartName);
            splitContainer1.Panel1.Controls.Add(label57);
            splitContainer1.Panel1.Controls.Add(label56);
            splitContainer1.Panel1.Controls.Add(buttonMakeChart);
            splitContainer1.Panel1.Controls.Add(buttonCalculate);
            splitContainer1.Panel1.Controls.Add(buttonOption);
            splitContainer1.Panel1.Controls.Add(label60);
            splitContainer1.Panel1.Controls.Add(labelLoadRange1);
            splitContainer1.Panel1.Controls.Add(labelLoadRange2);
            splitContainer1.Panel1.Controls.Add(comboBoxLoadRange);
            splitContainer1.Panel1.Controls.Add(groupBox4);
            splitContainer1.Panel1.Controls.Add(groupBox3);
            splitContainer1.Panel1.Controls.Add(tabControlSprType);
            splitContainer1.Panel1.Controls.Add(groupBox2);
            splitContainer1.Panel1.Controls.Add(groupBox1);
            splitContainer1.Panel1MinSize = 40;
            splitContainer1.Panel2.Controls.Add(dataGridView1);
            splitContainer1.Panel2.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            splitContainer1.Panel2MinSize = 30;
            splitContainer1.Size = new System.Drawing.Size(1005, 637);
            splitContainer1.SplitterDistance = 287;
            splitContainer1.TabIndex = 3;
            splitContainer1.SplitterMoved += new System.Windows.Forms.SplitterEventHandler(splitContainer1_SplitterMoved);
            //
            // label3
            //
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(729, 269);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(41, 12);
            label3.TabIndex = 16;
            label3.Text = "作成日";
            //
            // textBoxMakingDay
            //
            textBoxMakingDay.Location = new System.Drawing.Point(775, 264);
            textBoxMakingDay.Name = "textBoxMakingDay";
            textBoxMakingDay.Size = new System.Drawing.Size(210, 19);
            textBoxMakingDay.TabIndex = 15;
            //
            // textBoxPartNumber
            //
            textBoxPartNumber.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxPartNumber.Location = new System.Drawing.Point(775, 243);
            textBoxPartNumber.Name = "textBoxPartNumber";
            textBoxPartNumber.Size = new System.Drawing.Size(210, 19);
            textBoxPartNumber.TabIndex = 13;
            //
            // textBoxPartName
            //
            textBoxPartName.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxPartName.Location = new System.Drawing.Point(775, 222);
            textBoxPartName.Name = "textBoxPartName";
            textBoxPartName.Size = new System.Drawing.Size(210, 19);
            textBoxPartName.TabIndex = 11;
            //
            // label57
            //
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(717, 248);
            label57.Name = "label57";
            label57.Size = new System.Drawing.Size(53, 12);
            label57.TabIndex = 14;
            label57.Text = "部品番号";
            //
            // label56
            //
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(717, 227);
            label56.Name = "label56";
            label56.Size = new System.Drawing.Size(53, 12);
            label56.TabIndex = 12;
            label56.Text = "部品名称";
            //
            // buttonMakeChart
            //
            buttonMakeChart.Location = new System.Drawing.Point(564, 260);
            buttonMakeChart.Name = "buttonMakeChart";
            buttonMakeChart.Size = new System.Drawing.Size(125, 23);
            buttonMakeChart.TabIndex = 9;
            buttonMakeChart.Text = "計算書作成...";
            buttonMakeChart.UseVisualStyleBackColor = true;
            buttonMakeChart.Click += new System.EventHandler(buttonMakeChart_Click);
            //
            // buttonCalculate
            //
            buttonCalculate.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            buttonCalculate.Location = new System.Drawing.Point(564, 225);
            buttonCalculate.Name = "buttonCalculate";
            buttonCalculate.Size = new System.Drawing.Size(125, 30);
            buttonCalculate.TabIndex = 8;
            buttonCalculate.Text = "計\u3000\u3000\u3000算";
            buttonCalculate.UseVisualStyleBackColor = true;
            buttonCalculate.Click += new System.EventHandler(buttonCalculate_Click);
            //
            // buttonOption
            //
            buttonOption.Location = new System.Drawing.Point(468, 260);
            buttonOption.Name = "buttonOption";
            buttonOption.Size = new System.Drawing.Size(60, 23);
            buttonOption.TabIndex = 6;
            buttonOption.Text = "．．．";
            buttonOption.UseVisualStyleBackColor = true;
            buttonOption.Click += new System.EventHandler(buttonOption_Click);
            //
            // label60
            //
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(391, 267);
            label60.Name = "label60";
            label60.Size = new System.Drawing.Size(72, 12);
            label60.TabIndex = 7;
            label60.Text = "計算オプション";
            //
            // labelLoadRange1
            //
            labelLoadRange1.AutoSize = true;
            labelLoadRange1.Location = new System.Drawing.Point(386, 232);
            labelLoadRange1.Name = "labelLoadRange1";
            labelLoadRange1.Size = new System.Drawing.Size(77, 12);
            labelLoadRange1.TabIndex = 4;
            labelLoadRange1.Text = "表示荷重範囲";
            //
            // labelLoadRange2
            //
            labelLoadRange2.AutoSize = true;
            labelLoadRange2.Location = new System.Drawing.Point(533, 232);
            labelLoadRange2.Name = "labelLoadRange2";
            labelLoadRange2.Size = new System.Drawing.Size(17, 12);
            labelLoadRange2.TabIndex = 5;
            labelLoadRange2.Text = "％";
            //
            // comboBoxLoadRange
            //
            comboBoxLoadRange.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxLoadRange.FormattingEnabled = true;
            comboBoxLoadRange.Location = new System.Drawing.Point(468, 225);
            comboBoxLoadRange.Name = "comboBoxLoadRange";
            comboBoxLoadRange.Size = new System.Drawing.Size(60, 23);
            comboBoxLoadRange.TabIndex = 3;
            comboBoxLoadRange.Validating += new System.ComponentModel.CancelEventHandler(comboBoxLoadRange_Validating);
            //
            // groupBox4
            //
            groupBox4.Controls.Add(buttonRedo);
            groupBox4.Controls.Add(buttonUndo);
            groupBox4.Controls.Add(buttonRowInsert);
            groupBox4.Controls.Add(buttonRowCut);
            groupBox4.Controls.Add(radioButtonDown);
            groupBox4.Controls.Add(radioButtonUp);
            groupBox4.Location = new System.Drawing.Point(200, 223);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new System.Drawing.Size(170, 62);
            groupBox4.TabIndex = 10;
            groupBox4.TabStop = false;
            groupBox4.Text = "リスト操作";
            //
            // buttonRedo
            //
            buttonRedo.Image = global::SpringCalculate2.Properties.Resources.redo;
            buttonRedo.Location = new System.Drawing.Point(117, 9);
            buttonRedo.Name = "buttonRedo";
            buttonRedo.Size = new System.Drawing.Size(45, 23);
            buttonRedo.TabIndex = 3;
            buttonRedo.UseVisualStyleBackColor = true;
            buttonRedo.Click += new System.EventHandler(buttonRedo_Click);
            //
            // buttonUndo
            //
            buttonUndo.Image = global::SpringCalculate2.Properties.Resources.undo;
            buttonUndo.Location = new System.Drawing.Point(65, 9);
            buttonUndo.Name = "buttonUndo";
            buttonUndo.Size = new System.Drawing.Size(45, 23);
            buttonUndo.TabIndex = 2;
            buttonUndo.UseVisualStyleBackColor = true;
            buttonUndo.Click += new System.EventHandler(buttonUndo_Click);
            //
            // buttonRowInsert
            //
            buttonRowInsert.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            buttonRowInsert.Image = global::SpringCalculate2.Properties.Resources.row_insert;
            buttonRowInsert.Location = new System.Drawing.Point(117, 35);
            buttonRowInsert.Name = "buttonRowInsert";
            buttonRowInsert.Size = new System.Drawing.Size(45, 23);
            buttonRowInsert.TabIndex = 5;
            buttonRowInsert.UseVisualStyleBackColor = true;
            buttonRowInsert.Click += new System.EventHandler(buttonRowInsert_Click);
            //
            // buttonRowCut
            //
            buttonRowCut.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            buttonRowCut.Image = global::SpringCalculate2.Properties.Resources.row_cut;
            buttonRowCut.Location = new System.Drawing.Point(65, 35);
            buttonRowCut.Name = "buttonRowCut";
            buttonRowCut.Size = new System.Drawing.Size(45, 23);
            buttonRowCut.TabIndex = 4;
            buttonRowCut.UseVisualStyleBackColor = true;
            buttonRowCut.Click += new System.EventHandler(buttonRowCut_Click);
            //
            // radioButtonDown
            //
            radioButtonDown.AutoSize = true;
            radioButtonDown.Location = new System.Drawing.Point(10, 40);
            radioButtonDown.Name = "radioButtonDown";
            radioButtonDown.Size = new System.Drawing.Size(47, 16);
            radioButtonDown.TabIndex = 1;
            radioButtonDown.Text = "降順";
            radioButtonDown.UseVisualStyleBackColor = true;
            //
            // radioButtonUp
            //
            radioButtonUp.AutoSize = true;
            radioButtonUp.Checked = true;
            radioButtonUp.Location = new System.Drawing.Point(10, 18);
            radioButtonUp.Name = "radioButtonUp";
            radioButtonUp.Size = new System.Drawing.Size(47, 16);
            radioButtonUp.TabIndex = 0;
            radioButtonUp.TabStop = true;
            radioButtonUp.Text = "昇順";
            radioButtonUp.UseVisualStyleBackColor = true;
            //
            // groupBox3
            //
            groupBox3.Controls.Add(labelCoilDiaStep2);
            groupBox3.Controls.Add(textBoxCoilDiaStep);
            groupBox3.Controls.Add(labelCoilDiaStep1);
            groupBox3.Controls.Add(comboBoxCoilHanded);
            groupBox3.Controls.Add(label4);
            groupBox3.Controls.Add(labelCoil);
            groupBox3.Controls.Add(textBoxCoilDiaMax);
            groupBox3.Controls.Add(textBoxCoilDiaMin);
            groupBox3.Controls.Add(comboBoxCoilName);
            groupBox3.Location = new System.Drawing.Point(5, 177);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new System.Drawing.Size(190, 108);
            groupBox3.TabIndex = 2;
            groupBox3.TabStop = false;
            groupBox3.Text = "コイル直径 (Dc)";
            //
            // labelCoilDiaStep2
            //
            labelCoilDiaStep2.AutoSize = true;
            labelCoilDiaStep2.Location = new System.Drawing.Point(162, 84);
            labelCoilDiaStep2.Name = "labelCoilDiaStep2";
            labelCoilDiaStep2.Size = new System.Drawing.Size(23, 12);
            labelCoilDiaStep2.TabIndex = 8;
            labelCoilDiaStep2.Text = "mm";
            //
            // textBoxCoilDiaStep
            //
            textBoxCoilDiaStep.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCoilDiaStep.Location = new System.Drawing.Point(98, 77);
            textBoxCoilDiaStep.Name = "textBoxCoilDiaStep";
            textBoxCoilDiaStep.Size = new System.Drawing.Size(60, 22);
            textBoxCoilDiaStep.TabIndex = 7;
            textBoxCoilDiaStep.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // labelCoilDiaStep1
            //
            labelCoilDiaStep1.AutoSize = true;
            labelCoilDiaStep1.Location = new System.Drawing.Point(54, 84);
            labelCoilDiaStep1.Name = "labelCoilDiaStep1";
            labelCoilDiaStep1.Size = new System.Drawing.Size(39, 12);
            labelCoilDiaStep1.TabIndex = 6;
            labelCoilDiaStep1.Text = "ステップ";
            //
            // comboBoxCoilHanded
            //
            comboBoxCoilHanded.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCoilHanded.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxCoilHanded.FormattingEnabled = true;
            comboBoxCoilHanded.Location = new System.Drawing.Point(100, 17);
            comboBoxCoilHanded.Name = "comboBoxCoilHanded";
            comboBoxCoilHanded.Size = new System.Drawing.Size(80, 23);
            comboBoxCoilHanded.TabIndex = 1;
            //
            // label4
            //
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(162, 54);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(23, 12);
            label4.TabIndex = 5;
            label4.Text = "mm";
            //
            // labelCoil
            //
            labelCoil.AutoSize = true;
            labelCoil.Location = new System.Drawing.Point(76, 54);
            labelCoil.Name = "labelCoil";
            labelCoil.Size = new System.Drawing.Size(17, 12);
            labelCoil.TabIndex = 3;
            labelCoil.Text = "～";
            //
            // textBoxCoilDiaMax
            //
            textBoxCoilDiaMax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCoilDiaMax.Location = new System.Drawing.Point(98, 47);
            textBoxCoilDiaMax.Name = "textBoxCoilDiaMax";
            textBoxCoilDiaMax.Size = new System.Drawing.Size(60, 22);
            textBoxCoilDiaMax.TabIndex = 4;
            textBoxCoilDiaMax.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // textBoxCoilDiaMin
            //
            textBoxCoilDiaMin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCoilDiaMin.Location = new System.Drawing.Point(10, 47);
            textBoxCoilDiaMin.Name = "textBoxCoilDiaMin";
            textBoxCoilDiaMin.Size = new System.Drawing.Size(60, 22);
            textBoxCoilDiaMin.TabIndex = 2;
            textBoxCoilDiaMin.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // comboBoxCoilName
            //
            comboBoxCoilName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCoilName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxCoilName.FormattingEnabled = true;
            comboBoxCoilName.Location = new System.Drawing.Point(10, 17);
            comboBoxCoilName.Name = "comboBoxCoilName";
            comboBoxCoilName.Size = new System.Drawing.Size(80, 23);
            comboBoxCoilName.TabIndex = 0;
            comboBoxCoilName.Tag = "";
            //
            // tabControlSprType
            //
            tabControlSprType.Controls.Add(tabPageExtension);
            tabControlSprType.Controls.Add(tabPageCompression);
            tabControlSprType.Controls.Add(tabPageTorsion);
            tabControlSprType.ItemSize = new System.Drawing.Size(150, 20);
            tabControlSprType.Location = new System.Drawing.Point(200, 10);
            tabControlSprType.Name = "tabControlSprType";
            tabControlSprType.SelectedIndex = 0;
            tabControlSprType.Size = new System.Drawing.Size(790, 208);
            tabControlSprType.TabIndex = 3;
            tabControlSprType.SelectedIndexChanged += new System.EventHandler(tabControlSprType_SelectedIndexChanged);
            tabControlSprType.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(tabControlSprType_Deselecting);
            //
            // tabPageExtension
            //
            tabPageExtension.Controls.Add(labelExteLengthF2);
            tabPageExtension.Controls.Add(labelExteLengthF1);
            tabPageExtension.Controls.Add(comboBoxExteLengthF);
            tabPageExtension.Controls.Add(panelExtension);
            tabPageExtension.Controls.Add(labelExteLoad4);
            tabPageExtension.Controls.Add(labelExteLoad3);
            tabPageExtension.Controls.Add(label19);
            tabPageExtension.Controls.Add(label18);
            tabPageExtension.Controls.Add(labelExteLoad2);
            tabPageExtension.Controls.Add(labelExteLoad1);
            tabPageExtension.Controls.Add(label15);
            tabPageExtension.Controls.Add(label14);
            tabPageExtension.Controls.Add(comboBoxExteLoad2);
            tabPageExtension.Controls.Add(textBoxExteLength2);
            tabPageExtension.Controls.Add(comboBoxExteLoad1);
            tabPageExtension.Controls.Add(textBoxExteLength1);
            tabPageExtension.Controls.Add(labelExteNa);
            tabPageExtension.Controls.Add(textBoxExteNa);
            tabPageExtension.Controls.Add(labelExteHookLength4);
            tabPageExtension.Controls.Add(labelExteHookLength3);
            tabPageExtension.Controls.Add(labelExteHookLength2);
            tabPageExtension.Controls.Add(labelExteHookLength1);
            tabPageExtension.Controls.Add(textBoxExteHookLength2);
            tabPageExtension.Controls.Add(textBoxExteHookLength1);
            tabPageExtension.Controls.Add(label8);
            tabPageExtension.Controls.Add(label7);
            tabPageExtension.Controls.Add(labelExteHook1);
            tabPageExtension.Controls.Add(comboBoxExteHook3);
            tabPageExtension.Controls.Add(comboBoxExteHook2);
            tabPageExtension.Controls.Add(comboBoxExteHook1);
            tabPageExtension.Location = new System.Drawing.Point(4, 24);
            tabPageExtension.Name = "tabPageExtension";
            tabPageExtension.Size = new System.Drawing.Size(782, 180);
            tabPageExtension.TabIndex = 0;
            tabPageExtension.Text = "  引張コイルばね  ";
            tabPageExtension.UseVisualStyleBackColor = true;
            //
            // labelExteLengthF2
            //
            labelExteLengthF2.AutoSize = true;
            labelExteLengthF2.Location = new System.Drawing.Point(465, 87);
            labelExteLengthF2.Name = "labelExteLengthF2";
            labelExteLengthF2.Size = new System.Drawing.Size(23, 12);
            labelExteLengthF2.TabIndex = 16;
            labelExteLengthF2.Text = "mm";
            //
            // labelExteLengthF1
            //
            labelExteLengthF1.AutoSize = true;
            labelExteLengthF1.Location = new System.Drawing.Point(284, 87);
            labelExteLengthF1.Name = "labelExteLengthF1";
            labelExteLengthF1.Size = new System.Drawing.Size(71, 12);
            labelExteLengthF1.TabIndex = 15;
            labelExteLengthF1.Text = "自由長さ (Lf)";
            //
            // comboBoxExteLengthF
            //
            comboBoxExteLengthF.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxExteLengthF.FormattingEnabled = true;
            comboBoxExteLengthF.Location = new System.Drawing.Point(360, 80);
            comboBoxExteLengthF.Name = "comboBoxExteLengthF";
            comboBoxExteLengthF.Size = new System.Drawing.Size(100, 23);
            comboBoxExteLengthF.TabIndex = 13;
            comboBoxExteLengthF.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            //
            // panelExtension
            //
            panelExtension.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelExtension.Dock = System.Windows.Forms.DockStyle.Right;
            panelExtension.Location = new System.Drawing.Point(505, 0);
            panelExtension.Name = "panelExtension";
            panelExtension.Size = new System.Drawing.Size(277, 180);
            panelExtension.TabIndex = 29;
            //
            // labelExteLoad4
            //
            labelExteLoad4.AutoSize = true;
            labelExteLoad4.Location = new System.Drawing.Point(465, 157);
            labelExteLoad4.Name = "labelExteLoad4";
            labelExteLoad4.Size = new System.Drawing.Size(13, 12);
            labelExteLoad4.TabIndex = 28;
            labelExteLoad4.Text = "N";
            //
            // labelExteLoad3
            //
            labelExteLoad3.AutoSize = true;
            labelExteLoad3.Location = new System.Drawing.Point(281, 157);
            labelExteLoad3.Name = "labelExteLoad3";
            labelExteLoad3.Size = new System.Drawing.Size(74, 12);
            labelExteLoad3.TabIndex = 27;
            labelExteLoad3.Text = "第２荷重 (P2)";
            //
            // label19
            //
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(220, 157);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(23, 12);
            label19.TabIndex = 26;
            label19.Text = "mm";
            //
            // label18
            //
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(7, 157);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(103, 12);
            label18.TabIndex = 25;
            label18.Text = "第２取付け長さ (L2)";
            //
            // labelExteLoad2
            //
            labelExteLoad2.AutoSize = true;
            labelExteLoad2.Location = new System.Drawing.Point(465, 122);
            labelExteLoad2.Name = "labelExteLoad2";
            labelExteLoad2.Size = new System.Drawing.Size(13, 12);
            labelExteLoad2.TabIndex = 22;
            labelExteLoad2.Text = "N";
            //
            // labelExteLoad1
            //
            labelExteLoad1.AutoSize = true;
            labelExteLoad1.Location = new System.Drawing.Point(281, 122);
            labelExteLoad1.Name = "labelExteLoad1";
            labelExteLoad1.Size = new System.Drawing.Size(74, 12);
            labelExteLoad1.TabIndex = 21;
            labelExteLoad1.Text = "第１荷重 (P1)";
            //
            // label15
            //
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(220, 122);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(23, 12);
            label15.TabIndex = 20;
            label15.Text = "mm";
            //
            // label14
            //
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(7, 122);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(103, 12);
            label14.TabIndex = 19;
            label14.Text = "第１取付け長さ (L1)";
            //
            // comboBoxExteLoad2
            //
            comboBoxExteLoad2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxExteLoad2.FormattingEnabled = true;
            comboBoxExteLoad2.Location = new System.Drawing.Point(360, 150);
            comboBoxExteLoad2.Name = "comboBoxExteLoad2";
            comboBoxExteLoad2.Size = new System.Drawing.Size(100, 23);
            comboBoxExteLoad2.TabIndex = 24;
            comboBoxExteLoad2.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            //
            // textBoxExteLength2
            //
            textBoxExteLength2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxExteLength2.Location = new System.Drawing.Point(115, 150);
            textBoxExteLength2.Name = "textBoxExteLength2";
            textBoxExteLength2.Size = new System.Drawing.Size(100, 22);
            textBoxExteLength2.TabIndex = 23;
            textBoxExteLength2.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // comboBoxExteLoad1
            //
            comboBoxExteLoad1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxExteLoad1.FormattingEnabled = true;
            comboBoxExteLoad1.Location = new System.Drawing.Point(360, 115);
            comboBoxExteLoad1.Name = "comboBoxExteLoad1";
            comboBoxExteLoad1.Size = new System.Drawing.Size(100, 23);
            comboBoxExteLoad1.TabIndex = 18;
            comboBoxExteLoad1.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            //
            // textBoxExteLength1
            //
            textBoxExteLength1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxExteLength1.Location = new System.Drawing.Point(115, 115);
            textBoxExteLength1.Name = "textBoxExteLength1";
            textBoxExteLength1.Size = new System.Drawing.Size(100, 22);
            textBoxExteLength1.TabIndex = 17;
            textBoxExteLength1.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // labelExteNa
            //
            labelExteNa.AutoSize = true;
            labelExteNa.Location = new System.Drawing.Point(31, 87);
            labelExteNa.Name = "labelExteNa";
            labelExteNa.Size = new System.Drawing.Size(79, 12);
            labelExteNa.TabIndex = 14;
            labelExteNa.Text = "有効巻数 (Na)";
            //
            // textBoxExteNa
            //
            textBoxExteNa.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxExteNa.Location = new System.Drawing.Point(115, 80);
            textBoxExteNa.Name = "textBoxExteNa";
            textBoxExteNa.Size = new System.Drawing.Size(100, 22);
            textBoxExteNa.TabIndex = 12;
            textBoxExteNa.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // labelExteHookLength4
            //
            labelExteHookLength4.AutoSize = true;
            labelExteHookLength4.Location = new System.Drawing.Point(465, 52);
            labelExteHookLength4.Name = "labelExteHookLength4";
            labelExteHookLength4.Size = new System.Drawing.Size(23, 12);
            labelExteHookLength4.TabIndex = 11;
            labelExteHookLength4.Text = "mm";
            //
            // labelExteHookLength3
            //
            labelExteHookLength3.AutoSize = true;
            labelExteHookLength3.Location = new System.Drawing.Point(267, 52);
            labelExteHookLength3.Name = "labelExteHookLength3";
            labelExteHookLength3.Size = new System.Drawing.Size(88, 12);
            labelExteHookLength3.TabIndex = 10;
            labelExteHookLength3.Text = "フック長さ２ (HL2)";
            //
            // labelExteHookLength2
            //
            labelExteHookLength2.AutoSize = true;
            labelExteHookLength2.Location = new System.Drawing.Point(220, 52);
            labelExteHookLength2.Name = "labelExteHookLength2";
            labelExteHookLength2.Size = new System.Drawing.Size(23, 12);
            labelExteHookLength2.TabIndex = 9;
            labelExteHookLength2.Text = "mm";
            //
            // labelExteHookLength1
            //
            labelExteHookLength1.AutoSize = true;
            labelExteHookLength1.Location = new System.Drawing.Point(22, 52);
            labelExteHookLength1.Name = "labelExteHookLength1";
            labelExteHookLength1.Size = new System.Drawing.Size(88, 12);
            labelExteHookLength1.TabIndex = 8;
            labelExteHookLength1.Text = "フック長さ１ (HL1)";
            //
            // textBoxExteHookLength2
            //
            textBoxExteHookLength2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxExteHookLength2.Location = new System.Drawing.Point(360, 45);
            textBoxExteHookLength2.Name = "textBoxExteHookLength2";
            textBoxExteHookLength2.Size = new System.Drawing.Size(100, 22);
            textBoxExteHookLength2.TabIndex = 7;
            textBoxExteHookLength2.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // textBoxExteHookLength1
            //
            textBoxExteHookLength1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxExteHookLength1.Location = new System.Drawing.Point(115, 45);
            textBoxExteHookLength1.Name = "textBoxExteHookLength1";
            textBoxExteHookLength1.Size = new System.Drawing.Size(100, 22);
            textBoxExteHookLength1.TabIndex = 6;
            textBoxExteHookLength1.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // label8
            //
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(343, 17);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(37, 12);
            label8.TabIndex = 5;
            label8.Text = "形状２";
            //
            // label7
            //
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(193, 17);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(37, 12);
            label7.TabIndex = 4;
            label7.Text = "形状１";
            //
            // labelExteHook1
            //
            labelExteHook1.AutoSize = true;
            labelExteHook1.Location = new System.Drawing.Point(42, 17);
            labelExteHook1.Name = "labelExteHook1";
            labelExteHook1.Size = new System.Drawing.Size(68, 12);
            labelExteHook1.TabIndex = 3;
            labelExteHook1.Text = "フック\u3000\u3000角度";
            //
            // comboBoxExteHook3
            //
            comboBoxExteHook3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxExteHook3.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxExteHook3.FormattingEnabled = true;
            comboBoxExteHook3.Location = new System.Drawing.Point(385, 10);
            comboBoxExteHook3.Name = "comboBoxExteHook3";
            comboBoxExteHook3.Size = new System.Drawing.Size(90, 23);
            comboBoxExteHook3.TabIndex = 2;
            comboBoxExteHook3.SelectedIndexChanged += new System.EventHandler(comboBoxExteHook3_SelectedIndexChanged);
            //
            // comboBoxExteHook2
            //
            comboBoxExteHook2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxExteHook2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxExteHook2.FormattingEnabled = true;
            comboBoxExteHook2.Location = new System.Drawing.Point(235, 10);
            comboBoxExteHook2.Name = "comboBoxExteHook2";
            comboBoxExteHook2.Size = new System.Drawing.Size(90, 23);
            comboBoxExteHook2.TabIndex = 1;
            comboBoxExteHook2.SelectedIndexChanged += new System.EventHandler(comboBoxExteHook2_SelectedIndexChanged);
            //
            // comboBoxExteHook1
            //
            comboBoxExteHook1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxExteHook1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxExteHook1.FormattingEnabled = true;
            comboBoxExteHook1.Location = new System.Drawing.Point(115, 10);
            comboBoxExteHook1.Name = "comboBoxExteHook1";
            comboBoxExteHook1.Size = new System.Drawing.Size(60, 23);
            comboBoxExteHook1.TabIndex = 0;
            //
            // tabPageCompression
            //
            tabPageCompression.Controls.Add(textBoxCompNaStep);
            tabPageCompression.Controls.Add(labelCompNaStep);
            tabPageCompression.Controls.Add(radioButtonCompLoad2);
            tabPageCompression.Controls.Add(radioButtonCompLoad1);
            tabPageCompression.Controls.Add(textBoxCompSeatNum2);
            tabPageCompression.Controls.Add(panelCompression);
            tabPageCompression.Controls.Add(comboBoxCompLoad2);
            tabPageCompression.Controls.Add(comboBoxCompLoad1);
            tabPageCompression.Controls.Add(labelCompLoad4);
            tabPageCompression.Controls.Add(labelCompLoad3);
            tabPageCompression.Controls.Add(label35);
            tabPageCompression.Controls.Add(label34);
            tabPageCompression.Controls.Add(textBoxCompHeight2);
            tabPageCompression.Controls.Add(labelCompLoad2);
            tabPageCompression.Controls.Add(labelCompLoad1);
            tabPageCompression.Controls.Add(label31);
            tabPageCompression.Controls.Add(label30);
            tabPageCompression.Controls.Add(textBoxCompHeight1);
            tabPageCompression.Controls.Add(labelCompHeightF2);
            tabPageCompression.Controls.Add(labelCompHeightF1);
            tabPageCompression.Controls.Add(labelCompHeiHfPD2);
            tabPageCompression.Controls.Add(labelCompHeiHfPD1);
            tabPageCompression.Controls.Add(textBoxCompHeightF);
            tabPageCompression.Controls.Add(textBoxCompHfPDmax);
            tabPageCompression.Controls.Add(labelCompNa);
            tabPageCompression.Controls.Add(label5);
            tabPageCompression.Controls.Add(textBoxCompNa);
            tabPageCompression.Controls.Add(textBoxCompSeatNum1);
            tabPageCompression.Controls.Add(labelCompShave3);
            tabPageCompression.Controls.Add(labelCompShave2);
            tabPageCompression.Controls.Add(label22);
            tabPageCompression.Controls.Add(comboBoxCompShave2);
            tabPageCompression.Controls.Add(comboBoxCompShave1);
            tabPageCompression.Location = new System.Drawing.Point(4, 24);
            tabPageCompression.Name = "tabPageCompression";
            tabPageCompression.Size = new System.Drawing.Size(782, 180);
            tabPageCompression.TabIndex = 1;
            tabPageCompression.Text = "  圧縮コイルばね  ";
            tabPageCompression.UseVisualStyleBackColor = true;
            //
            // textBoxCompNaStep
            //
            textBoxCompNaStep.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCompNaStep.Location = new System.Drawing.Point(95, 80);
            textBoxCompNaStep.Name = "textBoxCompNaStep";
            textBoxCompNaStep.Size = new System.Drawing.Size(50, 22);
            textBoxCompNaStep.TabIndex = 12;
            textBoxCompNaStep.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // labelCompNaStep
            //
            labelCompNaStep.AutoSize = true;
            labelCompNaStep.Location = new System.Drawing.Point(5, 87);
            labelCompNaStep.Name = "labelCompNaStep";
            labelCompNaStep.Size = new System.Drawing.Size(87, 12);
            labelCompNaStep.TabIndex = 11;
            labelCompNaStep.Text = "有効巻数ステップ";
            //
            // radioButtonCompLoad2
            //
            radioButtonCompLoad2.AutoSize = true;
            radioButtonCompLoad2.Checked = true;
            radioButtonCompLoad2.Location = new System.Drawing.Point(262, 157);
            radioButtonCompLoad2.Name = "radioButtonCompLoad2";
            radioButtonCompLoad2.Size = new System.Drawing.Size(14, 13);
            radioButtonCompLoad2.TabIndex = 28;
            radioButtonCompLoad2.TabStop = true;
            radioButtonCompLoad2.UseVisualStyleBackColor = true;
            //
            // radioButtonCompLoad1
            //
            radioButtonCompLoad1.AutoSize = true;
            radioButtonCompLoad1.Location = new System.Drawing.Point(262, 122);
            radioButtonCompLoad1.Name = "radioButtonCompLoad1";
            radioButtonCompLoad1.Size = new System.Drawing.Size(14, 13);
            radioButtonCompLoad1.TabIndex = 21;
            radioButtonCompLoad1.UseVisualStyleBackColor = true;
            //
            // textBoxCompSeatNum2
            //
            textBoxCompSeatNum2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCompSeatNum2.Location = new System.Drawing.Point(175, 45);
            textBoxCompSeatNum2.Name = "textBoxCompSeatNum2";
            textBoxCompSeatNum2.Size = new System.Drawing.Size(50, 22);
            textBoxCompSeatNum2.TabIndex = 7;
            textBoxCompSeatNum2.Text = "1";
            textBoxCompSeatNum2.Validating += new System.ComponentModel.CancelEventHandler(textBox_Zero_Validating);
            //
            // panelCompression
            //
            panelCompression.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelCompression.Dock = System.Windows.Forms.DockStyle.Right;
            panelCompression.Location = new System.Drawing.Point(505, 0);
            panelCompression.Name = "panelCompression";
            panelCompression.Size = new System.Drawing.Size(277, 180);
            panelCompression.TabIndex = 30;
            //
            // comboBoxCompLoad2
            //
            comboBoxCompLoad2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxCompLoad2.FormattingEnabled = true;
            comboBoxCompLoad2.Location = new System.Drawing.Point(360, 150);
            comboBoxCompLoad2.Name = "comboBoxCompLoad2";
            comboBoxCompLoad2.Size = new System.Drawing.Size(100, 23);
            comboBoxCompLoad2.TabIndex = 30;
            comboBoxCompLoad2.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            //
            // comboBoxCompLoad1
            //
            comboBoxCompLoad1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxCompLoad1.FormattingEnabled = true;
            comboBoxCompLoad1.Location = new System.Drawing.Point(360, 115);
            comboBoxCompLoad1.Name = "comboBoxCompLoad1";
            comboBoxCompLoad1.Size = new System.Drawing.Size(100, 23);
            comboBoxCompLoad1.TabIndex = 23;
            comboBoxCompLoad1.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            //
            // labelCompLoad4
            //
            labelCompLoad4.AutoSize = true;
            labelCompLoad4.Location = new System.Drawing.Point(465, 157);
            labelCompLoad4.Name = "labelCompLoad4";
            labelCompLoad4.Size = new System.Drawing.Size(13, 12);
            labelCompLoad4.TabIndex = 31;
            labelCompLoad4.Text = "N";
            //
            // labelCompLoad3
            //
            labelCompLoad3.AutoSize = true;
            labelCompLoad3.Location = new System.Drawing.Point(281, 157);
            labelCompLoad3.Name = "labelCompLoad3";
            labelCompLoad3.Size = new System.Drawing.Size(74, 12);
            labelCompLoad3.TabIndex = 29;
            labelCompLoad3.Text = "第２荷重 (P2)";
            //
            // label35
            //
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(220, 157);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(23, 12);
            label35.TabIndex = 27;
            label35.Text = "mm";
            //
            // label34
            //
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(5, 157);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(105, 12);
            label34.TabIndex = 25;
            label34.Text = "第２取付け高さ (H2)";
            //
            // textBoxCompHeight2
            //
            textBoxCompHeight2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCompHeight2.Location = new System.Drawing.Point(115, 150);
            textBoxCompHeight2.Name = "textBoxCompHeight2";
            textBoxCompHeight2.Size = new System.Drawing.Size(100, 22);
            textBoxCompHeight2.TabIndex = 26;
            textBoxCompHeight2.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // labelCompLoad2
            //
            labelCompLoad2.AutoSize = true;
            labelCompLoad2.Location = new System.Drawing.Point(465, 122);
            labelCompLoad2.Name = "labelCompLoad2";
            labelCompLoad2.Size = new System.Drawing.Size(13, 12);
            labelCompLoad2.TabIndex = 24;
            labelCompLoad2.Text = "N";
            //
            // labelCompLoad1
            //
            labelCompLoad1.AutoSize = true;
            labelCompLoad1.Location = new System.Drawing.Point(281, 122);
            labelCompLoad1.Name = "labelCompLoad1";
            labelCompLoad1.Size = new System.Drawing.Size(74, 12);
            labelCompLoad1.TabIndex = 22;
            labelCompLoad1.Text = "第１荷重 (P1)";
            //
            // label31
            //
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(220, 122);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(23, 12);
            label31.TabIndex = 20;
            label31.Text = "mm";
            //
            // label30
            //
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(5, 122);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(105, 12);
            label30.TabIndex = 18;
            label30.Text = "第１取付け高さ (H1)";
            //
            // textBoxCompHeight1
            //
            textBoxCompHeight1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCompHeight1.Location = new System.Drawing.Point(115, 115);
            textBoxCompHeight1.Name = "textBoxCompHeight1";
            textBoxCompHeight1.Size = new System.Drawing.Size(100, 22);
            textBoxCompHeight1.TabIndex = 19;
            textBoxCompHeight1.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // labelCompHeightF2
            //
            labelCompHeightF2.AutoSize = true;
            labelCompHeightF2.Location = new System.Drawing.Point(465, 87);
            labelCompHeightF2.Name = "labelCompHeightF2";
            labelCompHeightF2.Size = new System.Drawing.Size(23, 12);
            labelCompHeightF2.TabIndex = 17;
            labelCompHeightF2.Text = "mm";
            //
            // labelCompHeightF1
            //
            labelCompHeightF1.AutoSize = true;
            labelCompHeightF1.Location = new System.Drawing.Point(314, 87);
            labelCompHeightF1.Name = "labelCompHeightF1";
            labelCompHeightF1.Size = new System.Drawing.Size(73, 12);
            labelCompHeightF1.TabIndex = 15;
            labelCompHeightF1.Text = "自由高さ (Hf)";
            //
            // labelCompHeiHfPD2
            //
            labelCompHeiHfPD2.AutoSize = true;
            labelCompHeiHfPD2.Location = new System.Drawing.Point(465, 52);
            labelCompHeiHfPD2.Name = "labelCompHeiHfPD2";
            labelCompHeiHfPD2.Size = new System.Drawing.Size(29, 12);
            labelCompHeiHfPD2.TabIndex = 10;
            labelCompHeiHfPD2.Text = "以下";
            //
            // labelCompHeiHfPD1
            //
            labelCompHeiHfPD1.AutoSize = true;
            labelCompHeiHfPD1.Location = new System.Drawing.Point(314, 52);
            labelCompHeiHfPD1.Name = "labelCompHeiHfPD1";
            labelCompHeiHfPD1.Size = new System.Drawing.Size(41, 12);
            labelCompHeiHfPD1.TabIndex = 8;
            labelCompHeiHfPD1.Text = "縦横比";
            //
            // textBoxCompHeightF
            //
            textBoxCompHeightF.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCompHeightF.Location = new System.Drawing.Point(390, 80);
            textBoxCompHeightF.Name = "textBoxCompHeightF";
            textBoxCompHeightF.Size = new System.Drawing.Size(70, 22);
            textBoxCompHeightF.TabIndex = 16;
            textBoxCompHeightF.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // textBoxCompHfPDmax
            //
            textBoxCompHfPDmax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCompHfPDmax.Location = new System.Drawing.Point(360, 45);
            textBoxCompHfPDmax.Name = "textBoxCompHfPDmax";
            textBoxCompHfPDmax.Size = new System.Drawing.Size(100, 22);
            textBoxCompHfPDmax.TabIndex = 9;
            textBoxCompHfPDmax.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // labelCompNa
            //
            labelCompNa.AutoSize = true;
            labelCompNa.Location = new System.Drawing.Point(155, 87);
            labelCompNa.Name = "labelCompNa";
            labelCompNa.Size = new System.Drawing.Size(79, 12);
            labelCompNa.TabIndex = 13;
            labelCompNa.Text = "有効巻数 (Na)";
            //
            // label5
            //
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(69, 52);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(41, 12);
            label5.TabIndex = 5;
            label5.Text = "座巻数";
            //
            // textBoxCompNa
            //
            textBoxCompNa.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCompNa.Location = new System.Drawing.Point(237, 80);
            textBoxCompNa.Name = "textBoxCompNa";
            textBoxCompNa.Size = new System.Drawing.Size(67, 22);
            textBoxCompNa.TabIndex = 14;
            textBoxCompNa.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // textBoxCompSeatNum1
            //
            textBoxCompSeatNum1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxCompSeatNum1.Location = new System.Drawing.Point(115, 45);
            textBoxCompSeatNum1.Name = "textBoxCompSeatNum1";
            textBoxCompSeatNum1.Size = new System.Drawing.Size(50, 22);
            textBoxCompSeatNum1.TabIndex = 6;
            textBoxCompSeatNum1.Text = "1";
            textBoxCompSeatNum1.Validating += new System.ComponentModel.CancelEventHandler(textBox_Zero_Validating);
            //
            // labelCompShave3
            //
            labelCompShave3.AutoSize = true;
            labelCompShave3.Location = new System.Drawing.Point(425, 17);
            labelCompShave3.Name = "labelCompShave3";
            labelCompShave3.Size = new System.Drawing.Size(26, 12);
            labelCompShave3.TabIndex = 4;
            labelCompShave3.Text = "残し";
            //
            // labelCompShave2
            //
            labelCompShave2.AutoSize = true;
            labelCompShave2.Location = new System.Drawing.Point(242, 17);
            labelCompShave2.Name = "labelCompShave2";
            labelCompShave2.Size = new System.Drawing.Size(113, 12);
            labelCompShave2.TabIndex = 2;
            labelCompShave2.Text = "材料直径 (d) の\u3000１／";
            //
            // label22
            //
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(57, 17);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(53, 12);
            label22.TabIndex = 0;
            label22.Text = "端部研削";
            //
            // comboBoxCompShave2
            //
            comboBoxCompShave2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCompShave2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxCompShave2.FormattingEnabled = true;
            comboBoxCompShave2.Location = new System.Drawing.Point(360, 10);
            comboBoxCompShave2.Name = "comboBoxCompShave2";
            comboBoxCompShave2.Size = new System.Drawing.Size(60, 23);
            comboBoxCompShave2.TabIndex = 3;
            //
            // comboBoxCompShave1
            //
            comboBoxCompShave1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxCompShave1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxCompShave1.FormattingEnabled = true;
            comboBoxCompShave1.Location = new System.Drawing.Point(115, 10);
            comboBoxCompShave1.Name = "comboBoxCompShave1";
            comboBoxCompShave1.Size = new System.Drawing.Size(90, 23);
            comboBoxCompShave1.TabIndex = 1;
            comboBoxCompShave1.SelectedIndexChanged += new System.EventHandler(comboBoxCompShave1_SelectedIndexChanged);
            //
            // tabPageTorsion
            //
            tabPageTorsion.Controls.Add(radioButtonTorsTorque2);
            tabPageTorsion.Controls.Add(radioButtonTorsTorque1);
            tabPageTorsion.Controls.Add(comboBoxTorsCoilHeightF);
            tabPageTorsion.Controls.Add(panelTorsion);
            tabPageTorsion.Controls.Add(labelTorsTorque4);
            tabPageTorsion.Controls.Add(labelTorsTorque3);
            tabPageTorsion.Controls.Add(label53);
            tabPageTorsion.Controls.Add(label52);
            tabPageTorsion.Controls.Add(comboBoxTorsTorque2);
            tabPageTorsion.Controls.Add(textBoxTorsAngle2);
            tabPageTorsion.Controls.Add(labelTorsTorque2);
            tabPageTorsion.Controls.Add(labelTorsTorque1);
            tabPageTorsion.Controls.Add(label49);
            tabPageTorsion.Controls.Add(label48);
            tabPageTorsion.Controls.Add(comboBoxTorsTorque1);
            tabPageTorsion.Controls.Add(textBoxTorsAngle1);
            tabPageTorsion.Controls.Add(labelTorsFreeHeight2);
            tabPageTorsion.Controls.Add(labelTorsFreeHeight1);
            tabPageTorsion.Controls.Add(labelTorsNa);
            tabPageTorsion.Controls.Add(textBoxTorsNa);
            tabPageTorsion.Controls.Add(labelTorsCoilHeight3);
            tabPageTorsion.Controls.Add(labelTorsCoilHeight2);
            tabPageTorsion.Controls.Add(labelTorsCoilHeight1);
            tabPageTorsion.Controls.Add(textBoxTorsCoilHeightMax);
            tabPageTorsion.Controls.Add(textBoxTorsCoilHeightMin);
            tabPageTorsion.Controls.Add(label41);
            tabPageTorsion.Controls.Add(label40);
            tabPageTorsion.Controls.Add(label39);
            tabPageTorsion.Controls.Add(label38);
            tabPageTorsion.Controls.Add(textBoxTorsArmLength2);
            tabPageTorsion.Controls.Add(textBoxTorsArmLength1);
            tabPageTorsion.Location = new System.Drawing.Point(4, 24);
            tabPageTorsion.Name = "tabPageTorsion";
            tabPageTorsion.Size = new System.Drawing.Size(782, 180);
            tabPageTorsion.TabIndex = 2;
            tabPageTorsion.Text = "  ねじりコイルばね  ";
            tabPageTorsion.UseVisualStyleBackColor = true;
            //
            // radioButtonTorsTorque2
            //
            radioButtonTorsTorque2.AutoSize = true;
            radioButtonTorsTorque2.Checked = true;
            radioButtonTorsTorque2.Location = new System.Drawing.Point(258, 157);
            radioButtonTorsTorque2.Name = "radioButtonTorsTorque2";
            radioButtonTorsTorque2.Size = new System.Drawing.Size(14, 13);
            radioButtonTorsTorque2.TabIndex = 26;
            radioButtonTorsTorque2.TabStop = true;
            radioButtonTorsTorque2.UseVisualStyleBackColor = true;
            //
            // radioButtonTorsTorque1
            //
            radioButtonTorsTorque1.AutoSize = true;
            radioButtonTorsTorque1.Location = new System.Drawing.Point(258, 122);
            radioButtonTorsTorque1.Name = "radioButtonTorsTorque1";
            radioButtonTorsTorque1.Size = new System.Drawing.Size(14, 13);
            radioButtonTorsTorque1.TabIndex = 19;
            radioButtonTorsTorque1.UseVisualStyleBackColor = true;
            //
            // comboBoxTorsCoilHeightF
            //
            comboBoxTorsCoilHeightF.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxTorsCoilHeightF.FormattingEnabled = true;
            comboBoxTorsCoilHeightF.Location = new System.Drawing.Point(360, 80);
            comboBoxTorsCoilHeightF.Name = "comboBoxTorsCoilHeightF";
            comboBoxTorsCoilHeightF.Size = new System.Drawing.Size(100, 23);
            comboBoxTorsCoilHeightF.TabIndex = 14;
            comboBoxTorsCoilHeightF.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            //
            // panelTorsion
            //
            panelTorsion.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panelTorsion.Dock = System.Windows.Forms.DockStyle.Right;
            panelTorsion.Location = new System.Drawing.Point(505, 0);
            panelTorsion.Name = "panelTorsion";
            panelTorsion.Size = new System.Drawing.Size(277, 180);
            panelTorsion.TabIndex = 30;
            //
            // labelTorsTorque4
            //
            labelTorsTorque4.AutoSize = true;
            labelTorsTorque4.Location = new System.Drawing.Point(465, 157);
            labelTorsTorque4.Name = "labelTorsTorque4";
            labelTorsTorque4.Size = new System.Drawing.Size(37, 12);
            labelTorsTorque4.TabIndex = 29;
            labelTorsTorque4.Text = "N・mm";
            //
            // labelTorsTorque3
            //
            labelTorsTorque3.AutoSize = true;
            labelTorsTorque3.Location = new System.Drawing.Point(277, 157);
            labelTorsTorque3.Name = "labelTorsTorque3";
            labelTorsTorque3.Size = new System.Drawing.Size(78, 12);
            labelTorsTorque3.TabIndex = 27;
            labelTorsTorque3.Text = "第２トルク (M2)";
            //
            // label53
            //
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(220, 157);
            label53.Name = "label53";
            label53.Size = new System.Drawing.Size(17, 12);
            label53.TabIndex = 25;
            label53.Text = "°";
            //
            // label52
            //
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(13, 157);
            label52.Name = "label52";
            label52.Size = new System.Drawing.Size(97, 12);
            label52.TabIndex = 23;
            label52.Text = "第２取付け角 (A2)";
            //
            // comboBoxTorsTorque2
            //
            comboBoxTorsTorque2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxTorsTorque2.FormattingEnabled = true;
            comboBoxTorsTorque2.Location = new System.Drawing.Point(360, 150);
            comboBoxTorsTorque2.Name = "comboBoxTorsTorque2";
            comboBoxTorsTorque2.Size = new System.Drawing.Size(100, 23);
            comboBoxTorsTorque2.TabIndex = 28;
            comboBoxTorsTorque2.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            //
            // textBoxTorsAngle2
            //
            textBoxTorsAngle2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxTorsAngle2.Location = new System.Drawing.Point(115, 150);
            textBoxTorsAngle2.Name = "textBoxTorsAngle2";
            textBoxTorsAngle2.Size = new System.Drawing.Size(100, 22);
            textBoxTorsAngle2.TabIndex = 24;
            textBoxTorsAngle2.Validating += new System.ComponentModel.CancelEventHandler(textBox_NegativeNum_Validating);
            //
            // labelTorsTorque2
            //
            labelTorsTorque2.AutoSize = true;
            labelTorsTorque2.Location = new System.Drawing.Point(465, 122);
            labelTorsTorque2.Name = "labelTorsTorque2";
            labelTorsTorque2.Size = new System.Drawing.Size(37, 12);
            labelTorsTorque2.TabIndex = 22;
            labelTorsTorque2.Text = "N・mm";
            //
            // labelTorsTorque1
            //
            labelTorsTorque1.AutoSize = true;
            labelTorsTorque1.Location = new System.Drawing.Point(277, 122);
            labelTorsTorque1.Name = "labelTorsTorque1";
            labelTorsTorque1.Size = new System.Drawing.Size(78, 12);
            labelTorsTorque1.TabIndex = 20;
            labelTorsTorque1.Text = "第１トルク (M1)";
            //
            // label49
            //
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(220, 122);
            label49.Name = "label49";
            label49.Size = new System.Drawing.Size(17, 12);
            label49.TabIndex = 18;
            label49.Text = "°";
            //
            // label48
            //
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(13, 122);
            label48.Name = "label48";
            label48.Size = new System.Drawing.Size(97, 12);
            label48.TabIndex = 16;
            label48.Text = "第１取付け角 (A1)";
            //
            // comboBoxTorsTorque1
            //
            comboBoxTorsTorque1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxTorsTorque1.FormattingEnabled = true;
            comboBoxTorsTorque1.Location = new System.Drawing.Point(360, 115);
            comboBoxTorsTorque1.Name = "comboBoxTorsTorque1";
            comboBoxTorsTorque1.Size = new System.Drawing.Size(100, 23);
            comboBoxTorsTorque1.TabIndex = 21;
            comboBoxTorsTorque1.Validating += new System.ComponentModel.CancelEventHandler(comboBox_Validating);
            //
            // textBoxTorsAngle1
            //
            textBoxTorsAngle1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxTorsAngle1.Location = new System.Drawing.Point(115, 115);
            textBoxTorsAngle1.Name = "textBoxTorsAngle1";
            textBoxTorsAngle1.Size = new System.Drawing.Size(100, 22);
            textBoxTorsAngle1.TabIndex = 17;
            textBoxTorsAngle1.Validating += new System.ComponentModel.CancelEventHandler(textBox_NegativeNum_Validating);
            //
            // labelTorsFreeHeight2
            //
            labelTorsFreeHeight2.AutoSize = true;
            labelTorsFreeHeight2.Location = new System.Drawing.Point(465, 87);
            labelTorsFreeHeight2.Name = "labelTorsFreeHeight2";
            labelTorsFreeHeight2.Size = new System.Drawing.Size(23, 12);
            labelTorsFreeHeight2.TabIndex = 15;
            labelTorsFreeHeight2.Text = "mm";
            //
            // labelTorsFreeHeight1
            //
            labelTorsFreeHeight1.AutoSize = true;
            labelTorsFreeHeight1.Location = new System.Drawing.Point(278, 87);
            labelTorsFreeHeight1.Name = "labelTorsFreeHeight1";
            labelTorsFreeHeight1.Size = new System.Drawing.Size(76, 12);
            labelTorsFreeHeight1.TabIndex = 13;
            labelTorsFreeHeight1.Text = "コイル高さ (Hf)";
            //
            // labelTorsNa
            //
            labelTorsNa.AutoSize = true;
            labelTorsNa.Location = new System.Drawing.Point(81, 87);
            labelTorsNa.Name = "labelTorsNa";
            labelTorsNa.Size = new System.Drawing.Size(29, 12);
            labelTorsNa.TabIndex = 11;
            labelTorsNa.Text = "巻数";
            //
            // textBoxTorsNa
            //
            textBoxTorsNa.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxTorsNa.Location = new System.Drawing.Point(115, 80);
            textBoxTorsNa.Name = "textBoxTorsNa";
            textBoxTorsNa.Size = new System.Drawing.Size(100, 22);
            textBoxTorsNa.TabIndex = 12;
            textBoxTorsNa.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // labelTorsCoilHeight3
            //
            labelTorsCoilHeight3.AutoSize = true;
            labelTorsCoilHeight3.Location = new System.Drawing.Point(347, 52);
            labelTorsCoilHeight3.Name = "labelTorsCoilHeight3";
            labelTorsCoilHeight3.Size = new System.Drawing.Size(23, 12);
            labelTorsCoilHeight3.TabIndex = 10;
            labelTorsCoilHeight3.Text = "mm";
            //
            // labelTorsCoilHeight2
            //
            labelTorsCoilHeight2.AutoSize = true;
            labelTorsCoilHeight2.Location = new System.Drawing.Point(220, 52);
            labelTorsCoilHeight2.Name = "labelTorsCoilHeight2";
            labelTorsCoilHeight2.Size = new System.Drawing.Size(17, 12);
            labelTorsCoilHeight2.TabIndex = 8;
            labelTorsCoilHeight2.Text = "～";
            //
            // labelTorsCoilHeight1
            //
            labelTorsCoilHeight1.AutoSize = true;
            labelTorsCoilHeight1.Location = new System.Drawing.Point(8, 52);
            labelTorsCoilHeight1.Name = "labelTorsCoilHeight1";
            labelTorsCoilHeight1.Size = new System.Drawing.Size(100, 12);
            labelTorsCoilHeight1.TabIndex = 6;
            labelTorsCoilHeight1.Text = "コイル高さ範囲 (Hf)";
            //
            // textBoxTorsCoilHeightMax
            //
            textBoxTorsCoilHeightMax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxTorsCoilHeightMax.Location = new System.Drawing.Point(242, 45);
            textBoxTorsCoilHeightMax.Name = "textBoxTorsCoilHeightMax";
            textBoxTorsCoilHeightMax.Size = new System.Drawing.Size(100, 22);
            textBoxTorsCoilHeightMax.TabIndex = 9;
            textBoxTorsCoilHeightMax.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // textBoxTorsCoilHeightMin
            //
            textBoxTorsCoilHeightMin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxTorsCoilHeightMin.Location = new System.Drawing.Point(115, 45);
            textBoxTorsCoilHeightMin.Name = "textBoxTorsCoilHeightMin";
            textBoxTorsCoilHeightMin.Size = new System.Drawing.Size(100, 22);
            textBoxTorsCoilHeightMin.TabIndex = 7;
            textBoxTorsCoilHeightMin.Validating += new System.ComponentModel.CancelEventHandler(textBox_Validating);
            //
            // label41
            //
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(465, 17);
            label41.Name = "label41";
            label41.Size = new System.Drawing.Size(23, 12);
            label41.TabIndex = 5;
            label41.Text = "mm";
            //
            // label40
            //
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(261, 17);
            label40.Name = "label40";
            label40.Size = new System.Drawing.Size(94, 12);
            label40.TabIndex = 3;
            label40.Text = "アーム長さ２ (AL2)";
            //
            // label39
            //
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(220, 17);
            label39.Name = "label39";
            label39.Size = new System.Drawing.Size(23, 12);
            label39.TabIndex = 2;
            label39.Text = "mm";
            //
            // label38
            //
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(16, 17);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(94, 12);
            label38.TabIndex = 0;
            label38.Text = "アーム長さ１ (AL1)";
            //
            // textBoxTorsArmLength2
            //
            textBoxTorsArmLength2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxTorsArmLength2.Location = new System.Drawing.Point(360, 10);
            textBoxTorsArmLength2.Name = "textBoxTorsArmLength2";
            textBoxTorsArmLength2.Size = new System.Drawing.Size(100, 22);
            textBoxTorsArmLength2.TabIndex = 4;
            textBoxTorsArmLength2.Validating += new System.ComponentModel.CancelEventHandler(textBox_Zero_Validating);
            //
            // textBoxTorsArmLength1
            //
            textBoxTorsArmLength1.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            textBoxTorsArmLength1.Location = new System.Drawing.Point(115, 10);
            textBoxTorsArmLength1.Name = "textBoxTorsArmLength1";
            textBoxTorsArmLength1.Size = new System.Drawing.Size(100, 22);
            textBoxTorsArmLength1.TabIndex = 1;
            textBoxTorsArmLength1.Validating += new System.ComponentModel.CancelEventHandler(textBox_Zero_Validating);
            //
            // groupBox2
            //
            groupBox2.Controls.Add(label2);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(comboBoxMateDia);
            groupBox2.Controls.Add(comboBoxMateName);
            groupBox2.Controls.Add(comboBoxMateGroup);
            groupBox2.Location = new System.Drawing.Point(5, 57);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(190, 113);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "材 料";
            //
            // label2
            //
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(162, 88);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(23, 12);
            label2.TabIndex = 4;
            label2.Text = "mm";
            //
            // label1
            //
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(10, 88);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(51, 12);
            label1.TabIndex = 3;
            label1.Text = "直 径 (d)";
            //
            // comboBoxMateDia
            //
            comboBoxMateDia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMateDia.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxMateDia.FormattingEnabled = true;
            comboBoxMateDia.IntegralHeight = false;
            comboBoxMateDia.Location = new System.Drawing.Point(67, 81);
            comboBoxMateDia.MaxDropDownItems = 20;
            comboBoxMateDia.Name = "comboBoxMateDia";
            comboBoxMateDia.Size = new System.Drawing.Size(90, 23);
            comboBoxMateDia.TabIndex = 2;
            //
            // comboBoxMateName
            //
            comboBoxMateName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMateName.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxMateName.FormattingEnabled = true;
            comboBoxMateName.IntegralHeight = false;
            comboBoxMateName.Location = new System.Drawing.Point(10, 49);
            comboBoxMateName.MaxDropDownItems = 20;
            comboBoxMateName.Name = "comboBoxMateName";
            comboBoxMateName.Size = new System.Drawing.Size(170, 23);
            comboBoxMateName.TabIndex = 1;
            comboBoxMateName.SelectedIndexChanged += new System.EventHandler(comboBoxMateName_SelectedIndexChanged);
            //
            // comboBoxMateGroup
            //
            comboBoxMateGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comboBoxMateGroup.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            comboBoxMateGroup.FormattingEnabled = true;
            comboBoxMateGroup.IntegralHeight = false;
            comboBoxMateGroup.Location = new System.Drawing.Point(10, 17);
            comboBoxMateGroup.MaxDropDownItems = 20;
            comboBoxMateGroup.Name = "comboBoxMateGroup";
            comboBoxMateGroup.Size = new System.Drawing.Size(170, 23);
            comboBoxMateGroup.TabIndex = 0;
            comboBoxMateGroup.SelectedIndexChanged += new System.EventHandler(comboBoxMateGroup_SelectedIndexChanged);
            //
            // groupBox1
            //
            groupBox1.Controls.Add(buttonSelectToSingle);
            groupBox1.Controls.Add(radioButtonSingle);
            groupBox1.Controls.Add(radioButtonList);
            groupBox1.Location = new System.Drawing.Point(5, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(190, 45);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "計算方式";
            //
            // buttonSelectToSingle
            //
            buttonSelectToSingle.Location = new System.Drawing.Point(120, 15);
            buttonSelectToSingle.Name = "buttonSelectToSingle";
            buttonSelectToSingle.Size = new System.Drawing.Size(60, 23);
            buttonSelectToSingle.TabIndex = 2;
            buttonSelectToSingle.Text = "選→単";
            buttonSelectToSingle.UseVisualStyleBackColor = true;
            buttonSelectToSingle.Click += new System.EventHandler(buttonSelectToSingle_Click);
            //
            // radioButtonSingle
            //
            radioButtonSingle.AutoCheck = false;
            radioButtonSingle.AutoSize = true;
            radioButtonSingle.Location = new System.Drawing.Point(62, 20);
            radioButtonSingle.Name = "radioButtonSingle";
            radioButtonSingle.Size = new System.Drawing.Size(51, 16);
            radioButtonSingle.TabIndex = 1;
            radioButtonSingle.Text = "単 発";
            radioButtonSingle.UseVisualStyleBackColor = true;
            radioButtonSingle.Click += new System.EventHandler(radioButtonSingle_Click);
            //
            // radioButtonList
            //
            radioButtonList.AutoCheck = false;
            radioButtonList.AutoSize = true;
            radioButtonList.Checked = true;
            radioButtonList.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            radioButtonList.Location = new System.Drawing.Point(10, 20);
            radioButtonList.Name = "radioButtonList";
            radioButtonList.Size = new System.Drawing.Size(47, 16);
            radioButtonList.TabIndex = 0;
            radioButtonList.TabStop = true;
            radioButtonList.Text = "リスト";
            radioButtonList.UseVisualStyleBackColor = true;
            radioButtonList.CheckedChanged += new System.EventHandler(radioButtonList_CheckedChanged);
            radioButtonList.Click += new System.EventHandler(radioButtonList_Click);
            //
            // dataGridView1
            //
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AllowUserToDeleteRows = false;
            dataGridView1.AllowUserToResizeColumns = false;
            dataGridView1.AllowUserToResizeRows = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            dataGridView1.BackgroundColor = System.Drawing.SystemColors.Window;
            dataGridView1.ClipboardCopyMode = System.Windows.Forms.DataGridViewClipboardCopyMode.EnableWithoutHeaderText;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(2);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(2, 0, 2, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            dataGridView1.DefaultCellStyle = dataGridViewCellStyle2;
            dataGridView1.EnableHeadersVisualStyles = false;
            dataGridView1.Location = new System.Drawing.Point(15, 70);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.RowHeadersVisible = false;
            dataGridView1.RowTemplate.Height = 21;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(963, 109);
            dataGridView1.TabIndex = 3;
            dataGridView1.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(dataGridView_ColumnHeaderMouseDoubleClick);
            dataGridView1.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(dataGridView_SortCompare);
            dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(dataGridView_KeyDown);
            //
            // toolTip1
            //
            toolTip1.AutomaticDelay = 1000;
            toolTip1.AutoPopDelay = 5000;
            toolTip1.InitialDelay = 1000;
            toolTip1.ReshowDelay = 200;
            toolTip1.ShowAlways = true;
            //
            // openFileDialog1
            //
            openFileDialog1.FileName = "openFileDialog1";
            //
            // formMain
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(1005, 661);
            this.Controls.Add(toolStrip1);
            this.Controls.Add(toolStripContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MainMenuStrip = menuStrip1;
            this.MinimumSize = new System.Drawing.Size(720, 390);
            this.Name = "formMain";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(formMain_FormClosing);
            this.Load += new System.EventHandler(formMain_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(formMain_KeyDown);
            menuStrip1.ResumeLayout(false);
            menuStrip1.PerformLayout();
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            toolStripContainer1.ContentPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            toolStripContainer1.TopToolStripPanel.PerformLayout();
            toolStripContainer1.ResumeLayout(false);
            toolStripContainer1.PerformLayout();
            splitContainer1.Panel1.ResumeLayout(false);
            splitContainer1.Panel1.PerformLayout();
            splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(splitContainer1)).EndInit();
            splitContainer1.ResumeLayout(false);
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            tabControlSprType.ResumeLayout(false);
            tabPageExtension.ResumeLayout(false);
            tabPageExtension.PerformLayout();
            tabPageCompression.ResumeLayout(false);
            tabPageCompression.PerformLayout();
            tabPageTorsion.ResumeLayout(false);
            tabPageTorsion.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
