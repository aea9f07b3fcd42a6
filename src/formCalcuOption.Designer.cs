namespace SpringCalculate2
{
    partial class formCalcuOption
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.buttonFileOut = new System.Windows.Forms.Button();
            this.buttonFileIn = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.textBoxTorsCoilLen = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.checkBoxTorsW1Min = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxTorsW1Max = new System.Windows.Forms.TextBox();
            this.textBoxTorsW1Min = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBoxCompTCorr = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBoxExtePitch = new System.Windows.Forms.CheckBox();
            this.checkBoxExteTCorr = new System.Windows.Forms.CheckBox();
            this.textBoxExteHanmaru = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBoxExteMaru = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBoxExteGyakumaru = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.textBoxExtePfPer = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.textBoxExteTPerMax = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.textBoxPitchMax = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxCoilHs = new System.Windows.Forms.TextBox();
            this.textBoxNaMax = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.checkBoxHetari = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoxWPerMax = new System.Windows.Forms.TextBox();
            this.textBoxWPerMin = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBoxTPerMax = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxCMax = new System.Windows.Forms.TextBox();
            this.textBoxCMin = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxNaMin = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.buttonFileOut);
            this.splitContainer1.Panel1.Controls.Add(this.buttonFileIn);
            this.splitContainer1.Panel1.Controls.Add(this.buttonCancel);
            this.splitContainer1.Panel1.Controls.Add(this.buttonOK);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AutoScroll = true;
            this.splitContainer1.Panel2.AutoScrollMargin = new System.Drawing.Size(0, 5);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox1);
            this.splitContainer1.Size = new System.Drawing.Size(364, 839);
            this.splitContainer1.SplitterDistance = 35;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            // 
            // buttonFileOut
            // 
            this.buttonFileOut.Location = new System.Drawing.Point(77, 5);
            this.buttonFileOut.Name = "buttonFileOut";
            this.buttonFileOut.Size = new System.Drawing.Size(60, 23);
            this.buttonFileOut.TabIndex = 3;
            this.buttonFileOut.Text = "書出し";
            this.buttonFileOut.UseVisualStyleBackColor = true;
            this.buttonFileOut.Click += new System.EventHandler(this.buttonFileOut_Click);
            // 
            // buttonFileIn
            // 
            this.buttonFileIn.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonFileIn.Location = new System.Drawing.Point(15, 5);
            this.buttonFileIn.Name = "buttonFileIn";
            this.buttonFileIn.Size = new System.Drawing.Size(60, 23);
            this.buttonFileIn.TabIndex = 2;
            this.buttonFileIn.Text = "読込み";
            this.buttonFileIn.UseVisualStyleBackColor = true;
            this.buttonFileIn.Click += new System.EventHandler(this.buttonFileIn_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(260, 5);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 0;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.buttonOK.Location = new System.Drawing.Point(180, 5);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Enter += new System.EventHandler(this.buttonOK_Enter);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBoxTorsCoilLen);
            this.groupBox4.Controls.Add(this.label24);
            this.groupBox4.Controls.Add(this.checkBoxTorsW1Min);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.textBoxTorsW1Max);
            this.groupBox4.Controls.Add(this.textBoxTorsW1Min);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Location = new System.Drawing.Point(8, 637);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(335, 140);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "ねじりコイルばね";
            // 
            // textBoxTorsCoilLen
            // 
            this.textBoxTorsCoilLen.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTorsCoilLen.Location = new System.Drawing.Point(30, 105);
            this.textBoxTorsCoilLen.Name = "textBoxTorsCoilLen";
            this.textBoxTorsCoilLen.Size = new System.Drawing.Size(295, 22);
            this.textBoxTorsCoilLen.TabIndex = 7;
            this.textBoxTorsCoilLen.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxTorsCoilLen.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxTorsCoilLen.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxLengthStr_Validating);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(5, 87);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(142, 12);
            this.label24.TabIndex = 6;
            this.label24.Text = "○ コイル高さ (Hf) の計算式";
            // 
            // checkBoxTorsW1Min
            // 
            this.checkBoxTorsW1Min.AutoSize = true;
            this.checkBoxTorsW1Min.Location = new System.Drawing.Point(5, 22);
            this.checkBoxTorsW1Min.Name = "checkBoxTorsW1Min";
            this.checkBoxTorsW1Min.Size = new System.Drawing.Size(329, 16);
            this.checkBoxTorsW1Min.TabIndex = 0;
            this.checkBoxTorsW1Min.Text = "［全般］たわみ範囲の最小設定を無視し下の設定を有効にする。";
            this.checkBoxTorsW1Min.UseVisualStyleBackColor = true;
            this.checkBoxTorsW1Min.CheckedChanged += new System.EventHandler(this.checkBoxTorsWMin_CheckedChanged);
            this.checkBoxTorsW1Min.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxTorsW1Min.Leave += new System.EventHandler(this.checkBox_Leave);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(298, 52);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 5;
            this.label22.Text = "°";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(210, 52);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(17, 12);
            this.label21.TabIndex = 4;
            this.label21.Text = "～";
            // 
            // textBoxTorsW1Max
            // 
            this.textBoxTorsW1Max.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTorsW1Max.Location = new System.Drawing.Point(233, 45);
            this.textBoxTorsW1Max.Name = "textBoxTorsW1Max";
            this.textBoxTorsW1Max.Size = new System.Drawing.Size(60, 22);
            this.textBoxTorsW1Max.TabIndex = 3;
            this.textBoxTorsW1Max.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxTorsW1Max.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxTorsW1Max.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxTorsW1Max_Validating);
            // 
            // textBoxTorsW1Min
            // 
            this.textBoxTorsW1Min.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTorsW1Min.Location = new System.Drawing.Point(145, 45);
            this.textBoxTorsW1Min.Name = "textBoxTorsW1Min";
            this.textBoxTorsW1Min.Size = new System.Drawing.Size(60, 22);
            this.textBoxTorsW1Min.TabIndex = 2;
            this.textBoxTorsW1Min.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxTorsW1Min.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxTorsW1Min.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(5, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(108, 12);
            this.label20.TabIndex = 1;
            this.label20.Text = "○ 第１ねじれ角範囲";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.checkBoxCompTCorr);
            this.groupBox3.Location = new System.Drawing.Point(8, 580);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(335, 47);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "圧縮コイルばね";
            // 
            // checkBoxCompTCorr
            // 
            this.checkBoxCompTCorr.AutoSize = true;
            this.checkBoxCompTCorr.Location = new System.Drawing.Point(5, 22);
            this.checkBoxCompTCorr.Name = "checkBoxCompTCorr";
            this.checkBoxCompTCorr.Size = new System.Drawing.Size(165, 16);
            this.checkBoxCompTCorr.TabIndex = 2;
            this.checkBoxCompTCorr.Text = "応力計算に修正応力を使う。";
            this.checkBoxCompTCorr.UseVisualStyleBackColor = true;
            this.checkBoxCompTCorr.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxCompTCorr.Leave += new System.EventHandler(this.checkBox_Leave);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.checkBoxExtePitch);
            this.groupBox2.Controls.Add(this.checkBoxExteTCorr);
            this.groupBox2.Controls.Add(this.textBoxExteHanmaru);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.textBoxExteMaru);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.textBoxExteGyakumaru);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.textBoxExtePfPer);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.textBoxExteTPerMax);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Location = new System.Drawing.Point(8, 290);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(335, 280);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "引張コイルばね";
            // 
            // checkBoxExtePitch
            // 
            this.checkBoxExtePitch.AutoSize = true;
            this.checkBoxExtePitch.Location = new System.Drawing.Point(5, 255);
            this.checkBoxExtePitch.Name = "checkBoxExtePitch";
            this.checkBoxExtePitch.Size = new System.Drawing.Size(173, 16);
            this.checkBoxExtePitch.TabIndex = 16;
            this.checkBoxExtePitch.Text = "許容長さでのピッチを考慮する。";
            this.checkBoxExtePitch.UseVisualStyleBackColor = true;
            this.checkBoxExtePitch.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxExtePitch.Leave += new System.EventHandler(this.checkBox_Leave);
            // 
            // checkBoxExteTCorr
            // 
            this.checkBoxExteTCorr.AutoSize = true;
            this.checkBoxExteTCorr.Location = new System.Drawing.Point(5, 227);
            this.checkBoxExteTCorr.Name = "checkBoxExteTCorr";
            this.checkBoxExteTCorr.Size = new System.Drawing.Size(165, 16);
            this.checkBoxExteTCorr.TabIndex = 15;
            this.checkBoxExteTCorr.Text = "応力計算に修正応力を使う。";
            this.checkBoxExteTCorr.UseVisualStyleBackColor = true;
            this.checkBoxExteTCorr.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxExteTCorr.Leave += new System.EventHandler(this.checkBox_Leave);
            // 
            // textBoxExteHanmaru
            // 
            this.textBoxExteHanmaru.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxExteHanmaru.Location = new System.Drawing.Point(90, 185);
            this.textBoxExteHanmaru.Name = "textBoxExteHanmaru";
            this.textBoxExteHanmaru.Size = new System.Drawing.Size(235, 22);
            this.textBoxExteHanmaru.TabIndex = 12;
            this.textBoxExteHanmaru.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExteHanmaru.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxExteHanmaru.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxLengthStr_Validating);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(30, 192);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(52, 12);
            this.label18.TabIndex = 11;
            this.label18.Text = "半丸フック";
            // 
            // textBoxExteMaru
            // 
            this.textBoxExteMaru.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxExteMaru.Location = new System.Drawing.Point(90, 150);
            this.textBoxExteMaru.Name = "textBoxExteMaru";
            this.textBoxExteMaru.Size = new System.Drawing.Size(235, 22);
            this.textBoxExteMaru.TabIndex = 10;
            this.textBoxExteMaru.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExteMaru.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxExteMaru.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxLengthStr_Validating);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(30, 157);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(40, 12);
            this.label17.TabIndex = 9;
            this.label17.Text = "丸フック";
            // 
            // textBoxExteGyakumaru
            // 
            this.textBoxExteGyakumaru.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxExteGyakumaru.Location = new System.Drawing.Point(90, 115);
            this.textBoxExteGyakumaru.Name = "textBoxExteGyakumaru";
            this.textBoxExteGyakumaru.Size = new System.Drawing.Size(235, 22);
            this.textBoxExteGyakumaru.TabIndex = 8;
            this.textBoxExteGyakumaru.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExteGyakumaru.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxExteGyakumaru.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxLengthStr_Validating);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(30, 122);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 12);
            this.label16.TabIndex = 7;
            this.label16.Text = "逆丸フック";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(5, 92);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 12);
            this.label15.TabIndex = 6;
            this.label15.Text = "○ フック長さ (HL) の計算式";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(210, 57);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(17, 12);
            this.label14.TabIndex = 5;
            this.label14.Text = "％";
            // 
            // textBoxExtePfPer
            // 
            this.textBoxExtePfPer.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxExtePfPer.Location = new System.Drawing.Point(145, 50);
            this.textBoxExtePfPer.Name = "textBoxExtePfPer";
            this.textBoxExtePfPer.Size = new System.Drawing.Size(60, 22);
            this.textBoxExtePfPer.TabIndex = 4;
            this.textBoxExtePfPer.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExtePfPer.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxExtePfPer.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(5, 57);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(127, 12);
            this.label13.TabIndex = 3;
            this.label13.Text = "○ 初張力\u3000\u3000\u3000計算値の";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(210, 22);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(17, 12);
            this.label12.TabIndex = 2;
            this.label12.Text = "％";
            // 
            // textBoxExteTPerMax
            // 
            this.textBoxExteTPerMax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxExteTPerMax.Location = new System.Drawing.Point(145, 15);
            this.textBoxExteTPerMax.Name = "textBoxExteTPerMax";
            this.textBoxExteTPerMax.Size = new System.Drawing.Size(60, 22);
            this.textBoxExteTPerMax.TabIndex = 1;
            this.textBoxExteTPerMax.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxExteTPerMax.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxExteTPerMax.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(5, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(136, 12);
            this.label11.TabIndex = 0;
            this.label11.Text = "○ 許容応力\u3000 圧縮ばねの";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.textBoxPitchMax);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.textBoxCoilHs);
            this.groupBox1.Controls.Add(this.textBoxNaMax);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.checkBoxHetari);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.textBoxWPerMax);
            this.groupBox1.Controls.Add(this.textBoxWPerMin);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.textBoxTPerMax);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.textBoxCMax);
            this.groupBox1.Controls.Add(this.textBoxCMin);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.textBoxNaMin);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(8, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(335, 275);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "全 般";
            // 
            // textBoxPitchMax
            // 
            this.textBoxPitchMax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxPitchMax.Location = new System.Drawing.Point(162, 155);
            this.textBoxPitchMax.Name = "textBoxPitchMax";
            this.textBoxPitchMax.Size = new System.Drawing.Size(60, 22);
            this.textBoxPitchMax.TabIndex = 20;
            this.textBoxPitchMax.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxPitchMax.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxPitchMax.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(227, 162);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(29, 12);
            this.label27.TabIndex = 21;
            this.label27.Text = "以下";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(5, 162);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(156, 12);
            this.label26.TabIndex = 19;
            this.label26.Text = "○ ピッチ範囲\u3000コイル平均径 X ";
            // 
            // textBoxCoilHs
            // 
            this.textBoxCoilHs.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCoilHs.Location = new System.Drawing.Point(30, 215);
            this.textBoxCoilHs.Name = "textBoxCoilHs";
            this.textBoxCoilHs.Size = new System.Drawing.Size(295, 22);
            this.textBoxCoilHs.TabIndex = 23;
            this.textBoxCoilHs.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxCoilHs.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxCoilHs.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxLengthStr_Validating);
            // 
            // textBoxNaMax
            // 
            this.textBoxNaMax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNaMax.Location = new System.Drawing.Point(232, 15);
            this.textBoxNaMax.Name = "textBoxNaMax";
            this.textBoxNaMax.Size = new System.Drawing.Size(60, 22);
            this.textBoxNaMax.TabIndex = 3;
            this.textBoxNaMax.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxNaMax.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxNaMax.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxNa_Validating);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(5, 197);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(154, 12);
            this.label23.TabIndex = 22;
            this.label23.Text = "○ 密着時コイル高さの計算式 ";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(210, 22);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 12);
            this.label25.TabIndex = 2;
            this.label25.Text = "～";
            // 
            // checkBoxHetari
            // 
            this.checkBoxHetari.AutoSize = true;
            this.checkBoxHetari.Location = new System.Drawing.Point(5, 250);
            this.checkBoxHetari.Name = "checkBoxHetari";
            this.checkBoxHetari.Size = new System.Drawing.Size(111, 16);
            this.checkBoxHetari.TabIndex = 24;
            this.checkBoxHetari.Text = "へたりを考慮する。";
            this.checkBoxHetari.UseVisualStyleBackColor = true;
            this.checkBoxHetari.Enter += new System.EventHandler(this.checkBox_Enter);
            this.checkBoxHetari.Leave += new System.EventHandler(this.checkBox_Leave);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(296, 127);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(17, 12);
            this.label10.TabIndex = 18;
            this.label10.Text = "％";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(210, 127);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(17, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "～";
            // 
            // textBoxWPerMax
            // 
            this.textBoxWPerMax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxWPerMax.Location = new System.Drawing.Point(231, 120);
            this.textBoxWPerMax.Name = "textBoxWPerMax";
            this.textBoxWPerMax.Size = new System.Drawing.Size(60, 22);
            this.textBoxWPerMax.TabIndex = 17;
            this.textBoxWPerMax.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxWPerMax.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxWPerMax.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxWPerMin
            // 
            this.textBoxWPerMin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxWPerMin.Location = new System.Drawing.Point(145, 120);
            this.textBoxWPerMin.Name = "textBoxWPerMin";
            this.textBoxWPerMin.Size = new System.Drawing.Size(60, 22);
            this.textBoxWPerMin.TabIndex = 15;
            this.textBoxWPerMin.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxWPerMin.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxWPerMin.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(5, 127);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(139, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "○ たわみ範囲\u3000 全たわみの";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(210, 92);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 12);
            this.label7.TabIndex = 13;
            this.label7.Text = "％ 以下";
            // 
            // textBoxTPerMax
            // 
            this.textBoxTPerMax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxTPerMax.Location = new System.Drawing.Point(145, 85);
            this.textBoxTPerMax.Name = "textBoxTPerMax";
            this.textBoxTPerMax.Size = new System.Drawing.Size(60, 22);
            this.textBoxTPerMax.TabIndex = 12;
            this.textBoxTPerMax.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxTPerMax.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxTPerMax.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(5, 92);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(139, 12);
            this.label6.TabIndex = 11;
            this.label6.Text = "○ 応力範囲\u3000 許容応力の";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(210, 57);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(17, 12);
            this.label5.TabIndex = 9;
            this.label5.Text = "～";
            // 
            // textBoxCMax
            // 
            this.textBoxCMax.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCMax.Location = new System.Drawing.Point(232, 50);
            this.textBoxCMax.Name = "textBoxCMax";
            this.textBoxCMax.Size = new System.Drawing.Size(60, 22);
            this.textBoxCMax.TabIndex = 10;
            this.textBoxCMax.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxCMax.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxCMax.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // textBoxCMin
            // 
            this.textBoxCMin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxCMin.Location = new System.Drawing.Point(145, 50);
            this.textBoxCMin.Name = "textBoxCMin";
            this.textBoxCMin.Size = new System.Drawing.Size(60, 22);
            this.textBoxCMin.TabIndex = 8;
            this.textBoxCMin.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxCMin.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxCMin.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Validating);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(5, 57);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 12);
            this.label4.TabIndex = 7;
            this.label4.Text = "○ ばね指数範囲";
            // 
            // textBoxNaMin
            // 
            this.textBoxNaMin.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.textBoxNaMin.Location = new System.Drawing.Point(145, 15);
            this.textBoxNaMin.Name = "textBoxNaMin";
            this.textBoxNaMin.Size = new System.Drawing.Size(60, 22);
            this.textBoxNaMin.TabIndex = 1;
            this.textBoxNaMin.Enter += new System.EventHandler(this.textBox_Enter);
            this.textBoxNaMin.Leave += new System.EventHandler(this.textBox_Leave);
            this.textBoxNaMin.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxNa_Validating);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 22);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(129, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "○ 有効巻数範囲 (整数)";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // formCalcuOption
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.ClientSize = new System.Drawing.Size(364, 839);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formCalcuOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "計算オプション";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCalcuOption_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonFileIn;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkBoxHetari;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBoxWPerMax;
        private System.Windows.Forms.TextBox textBoxWPerMin;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxTPerMax;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxCMax;
        private System.Windows.Forms.TextBox textBoxCMin;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxNaMin;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBoxExtePitch;
        private System.Windows.Forms.CheckBox checkBoxExteTCorr;
        private System.Windows.Forms.TextBox textBoxExteHanmaru;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox textBoxExteMaru;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxExteGyakumaru;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox textBoxExtePfPer;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBoxExteTPerMax;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox textBoxTorsW1Max;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.CheckBox checkBoxCompTCorr;
        private System.Windows.Forms.TextBox textBoxCoilHs;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox textBoxTorsW1Min;
        private System.Windows.Forms.CheckBox checkBoxTorsW1Min;
        private System.Windows.Forms.TextBox textBoxTorsCoilLen;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button buttonFileOut;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.TextBox textBoxNaMax;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxPitchMax;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
    }
}
