namespace GalneRa
{
    partial class AssistantPageYY_247
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.buttonTestSequence = new System.Windows.Forms.Button();
            this.groupStep2 = new System.Windows.Forms.GroupBox();
            this.buttonNext2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.groupStep3 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.labelAuto2 = new System.Windows.Forms.Label();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
            this.labelAuto1 = new System.Windows.Forms.Label();
            this.radioAuto = new System.Windows.Forms.RadioButton();
            this.radioManual = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.radioFrequencyTwiceBoth = new System.Windows.Forms.RadioButton();
            this.radioFrequency120 = new System.Windows.Forms.RadioButton();
            this.radioFrequency100 = new System.Windows.Forms.RadioButton();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.radioFrequencyBoth = new System.Windows.Forms.RadioButton();
            this.radioFrequency60 = new System.Windows.Forms.RadioButton();
            this.radioFrequency50 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkElectrodeV6 = new System.Windows.Forms.CheckBox();
            this.checkElectrodeV5 = new System.Windows.Forms.CheckBox();
            this.checkElectrodeV4 = new System.Windows.Forms.CheckBox();
            this.checkElectrodeV3 = new System.Windows.Forms.CheckBox();
            this.checkElectrodeV2 = new System.Windows.Forms.CheckBox();
            this.checkElectrodeV1 = new System.Windows.Forms.CheckBox();
            this.checkElectrodeLL = new System.Windows.Forms.CheckBox();
            this.checkElectrodeLA = new System.Windows.Forms.CheckBox();
            this.checkElectrodeRA = new System.Windows.Forms.CheckBox();
            this.buttonRun = new System.Windows.Forms.Button();
            this.groupStep1 = new System.Windows.Forms.GroupBox();
            this.buttonNext1 = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.groupBox9.SuspendLayout();
            this.groupStep2.SuspendLayout();
            this.groupStep3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).BeginInit();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupStep1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox9
            // 
            this.groupBox9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBox9.Controls.Add(this.textBox1);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupBox9.Location = new System.Drawing.Point(0, 442);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(640, 84);
            this.groupBox9.TabIndex = 17;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "通过准则";
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Location = new System.Drawing.Point(6, 26);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(628, 48);
            this.textBox1.TabIndex = 0;
            this.textBox1.Text = "信号发生器的网电源频率信号和两倍网电源频率信号，每项测试的输出均应不超过4 mV (峰-谷)。";
            // 
            // buttonTestSequence
            // 
            this.buttonTestSequence.BackColor = System.Drawing.Color.Transparent;
            this.buttonTestSequence.Location = new System.Drawing.Point(3, 532);
            this.buttonTestSequence.Name = "buttonTestSequence";
            this.buttonTestSequence.Size = new System.Drawing.Size(133, 29);
            this.buttonTestSequence.TabIndex = 16;
            this.buttonTestSequence.Text = "测试步骤";
            this.buttonTestSequence.UseVisualStyleBackColor = false;
            this.buttonTestSequence.Click += new System.EventHandler(this.onTestSequenceClick);
            // 
            // groupStep2
            // 
            this.groupStep2.BackColor = System.Drawing.SystemColors.Control;
            this.groupStep2.Controls.Add(this.buttonNext2);
            this.groupStep2.Controls.Add(this.label7);
            this.groupStep2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep2.Enabled = false;
            this.groupStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep2.Location = new System.Drawing.Point(0, 68);
            this.groupStep2.Name = "groupStep2";
            this.groupStep2.Size = new System.Drawing.Size(640, 68);
            this.groupStep2.TabIndex = 15;
            this.groupStep2.TabStop = false;
            this.groupStep2.Text = "步骤 2. 连接电缆";
            // 
            // buttonNext2
            // 
            this.buttonNext2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonNext2.Location = new System.Drawing.Point(547, 33);
            this.buttonNext2.Name = "buttonNext2";
            this.buttonNext2.Size = new System.Drawing.Size(85, 29);
            this.buttonNext2.TabIndex = 5;
            this.buttonNext2.Text = "下一步";
            this.buttonNext2.UseVisualStyleBackColor = false;
            this.buttonNext2.Click += new System.EventHandler(this.onNext2Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label7.Location = new System.Drawing.Point(6, 22);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(431, 40);
            this.label7.TabIndex = 4;
            this.label7.Text = "1. 调整 Ct 以得到内部屏蔽电压 Vc ~ 1.414 Vrms。\r\n2. 患者电缆接上测试线路(CMRR3.0)。";
            // 
            // groupStep3
            // 
            this.groupStep3.BackColor = System.Drawing.SystemColors.Control;
            this.groupStep3.Controls.Add(this.groupBox5);
            this.groupStep3.Controls.Add(this.groupBox8);
            this.groupStep3.Controls.Add(this.groupBox7);
            this.groupStep3.Controls.Add(this.groupBox6);
            this.groupStep3.Controls.Add(this.buttonRun);
            this.groupStep3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep3.Enabled = false;
            this.groupStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep3.Location = new System.Drawing.Point(0, 136);
            this.groupStep3.Name = "groupStep3";
            this.groupStep3.Size = new System.Drawing.Size(640, 306);
            this.groupStep3.TabIndex = 14;
            this.groupStep3.TabStop = false;
            this.groupStep3.Text = "设定测试参数";
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.BackColor = System.Drawing.Color.Transparent;
            this.groupBox5.Controls.Add(this.labelAuto2);
            this.groupBox5.Controls.Add(this.numDuration);
            this.groupBox5.Controls.Add(this.labelAuto1);
            this.groupBox5.Controls.Add(this.radioAuto);
            this.groupBox5.Controls.Add(this.radioManual);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox5.Location = new System.Drawing.Point(6, 210);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(535, 90);
            this.groupBox5.TabIndex = 12;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "设定\"测试阻抗不匹配\"方法";
            // 
            // labelAuto2
            // 
            this.labelAuto2.AutoSize = true;
            this.labelAuto2.Enabled = false;
            this.labelAuto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelAuto2.Location = new System.Drawing.Point(331, 57);
            this.labelAuto2.Name = "labelAuto2";
            this.labelAuto2.Size = new System.Drawing.Size(156, 20);
            this.labelAuto2.TabIndex = 4;
            this.labelAuto2.Text = "秒 (预设 15 秒，选择范围 10~90 秒)。";
            // 
            // numDuration
            // 
            this.numDuration.Enabled = false;
            this.numDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.numDuration.Location = new System.Drawing.Point(253, 55);
            this.numDuration.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.numDuration.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDuration.Name = "numDuration";
            this.numDuration.Size = new System.Drawing.Size(72, 26);
            this.numDuration.TabIndex = 3;
            this.numDuration.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.numDuration.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            // 
            // labelAuto1
            // 
            this.labelAuto1.AutoSize = true;
            this.labelAuto1.Enabled = false;
            this.labelAuto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelAuto1.Location = new System.Drawing.Point(111, 57);
            this.labelAuto1.Name = "labelAuto1";
            this.labelAuto1.Size = new System.Drawing.Size(136, 20);
            this.labelAuto1.TabIndex = 2;
            this.labelAuto1.Text = "测量间期";
            // 
            // radioAuto
            // 
            this.radioAuto.AutoSize = true;
            this.radioAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioAuto.Location = new System.Drawing.Point(6, 55);
            this.radioAuto.Name = "radioAuto";
            this.radioAuto.Size = new System.Drawing.Size(99, 24);
            this.radioAuto.TabIndex = 1;
            this.radioAuto.Text = "自动";
            this.radioAuto.UseVisualStyleBackColor = true;
            this.radioAuto.CheckedChanged += new System.EventHandler(this.onAutoCheckedChanged);
            // 
            // radioManual
            // 
            this.radioManual.AutoSize = true;
            this.radioManual.Checked = true;
            this.radioManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioManual.Location = new System.Drawing.Point(6, 25);
            this.radioManual.Name = "radioManual";
            this.radioManual.Size = new System.Drawing.Size(79, 24);
            this.radioManual.TabIndex = 0;
            this.radioManual.TabStop = true;
            this.radioManual.Text = "手动";
            this.radioManual.UseVisualStyleBackColor = true;
            // 
            // groupBox8
            // 
            this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox8.Controls.Add(this.radioFrequencyTwiceBoth);
            this.groupBox8.Controls.Add(this.radioFrequency120);
            this.groupBox8.Controls.Add(this.radioFrequency100);
            this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox8.Location = new System.Drawing.Point(6, 149);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(536, 55);
            this.groupBox8.TabIndex = 9;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "两倍网电源频率";
            // 
            // radioFrequencyTwiceBoth
            // 
            this.radioFrequencyTwiceBoth.AutoSize = true;
            this.radioFrequencyTwiceBoth.Enabled = false;
            this.radioFrequencyTwiceBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequencyTwiceBoth.Location = new System.Drawing.Point(189, 25);
            this.radioFrequencyTwiceBoth.Name = "radioFrequencyTwiceBoth";
            this.radioFrequencyTwiceBoth.Size = new System.Drawing.Size(61, 24);
            this.radioFrequencyTwiceBoth.TabIndex = 5;
            this.radioFrequencyTwiceBoth.Text = "全选";
            this.radioFrequencyTwiceBoth.UseVisualStyleBackColor = true;
            // 
            // radioFrequency120
            // 
            this.radioFrequency120.AutoSize = true;
            this.radioFrequency120.Enabled = false;
            this.radioFrequency120.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequency120.Location = new System.Drawing.Point(97, 25);
            this.radioFrequency120.Name = "radioFrequency120";
            this.radioFrequency120.Size = new System.Drawing.Size(78, 24);
            this.radioFrequency120.TabIndex = 4;
            this.radioFrequency120.Text = "120 Hz";
            this.radioFrequency120.UseVisualStyleBackColor = true;
            // 
            // radioFrequency100
            // 
            this.radioFrequency100.AutoSize = true;
            this.radioFrequency100.Checked = true;
            this.radioFrequency100.Enabled = false;
            this.radioFrequency100.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequency100.Location = new System.Drawing.Point(6, 25);
            this.radioFrequency100.Name = "radioFrequency100";
            this.radioFrequency100.Size = new System.Drawing.Size(78, 24);
            this.radioFrequency100.TabIndex = 3;
            this.radioFrequency100.TabStop = true;
            this.radioFrequency100.Text = "100 Hz";
            this.radioFrequency100.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox7.Controls.Add(this.radioFrequencyBoth);
            this.groupBox7.Controls.Add(this.radioFrequency60);
            this.groupBox7.Controls.Add(this.radioFrequency50);
            this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox7.Location = new System.Drawing.Point(6, 88);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(536, 55);
            this.groupBox7.TabIndex = 8;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "工频频率";
            // 
            // radioFrequencyBoth
            // 
            this.radioFrequencyBoth.AutoSize = true;
            this.radioFrequencyBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequencyBoth.Location = new System.Drawing.Point(189, 25);
            this.radioFrequencyBoth.Name = "radioFrequencyBoth";
            this.radioFrequencyBoth.Size = new System.Drawing.Size(61, 24);
            this.radioFrequencyBoth.TabIndex = 5;
            this.radioFrequencyBoth.Text = "全选";
            this.radioFrequencyBoth.UseVisualStyleBackColor = true;
            this.radioFrequencyBoth.CheckedChanged += new System.EventHandler(this.onMainFrequencyCheckedChanged);
            // 
            // radioFrequency60
            // 
            this.radioFrequency60.AutoSize = true;
            this.radioFrequency60.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequency60.Location = new System.Drawing.Point(97, 25);
            this.radioFrequency60.Name = "radioFrequency60";
            this.radioFrequency60.Size = new System.Drawing.Size(69, 24);
            this.radioFrequency60.TabIndex = 4;
            this.radioFrequency60.Text = "60 Hz";
            this.radioFrequency60.UseVisualStyleBackColor = true;
            this.radioFrequency60.CheckedChanged += new System.EventHandler(this.onMainFrequencyCheckedChanged);
            // 
            // radioFrequency50
            // 
            this.radioFrequency50.AutoSize = true;
            this.radioFrequency50.Checked = true;
            this.radioFrequency50.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequency50.Location = new System.Drawing.Point(6, 25);
            this.radioFrequency50.Name = "radioFrequency50";
            this.radioFrequency50.Size = new System.Drawing.Size(69, 24);
            this.radioFrequency50.TabIndex = 3;
            this.radioFrequency50.TabStop = true;
            this.radioFrequency50.Text = "50 Hz";
            this.radioFrequency50.UseVisualStyleBackColor = true;
            this.radioFrequency50.CheckedChanged += new System.EventHandler(this.onMainFrequencyCheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.checkElectrodeV6);
            this.groupBox6.Controls.Add(this.checkElectrodeV5);
            this.groupBox6.Controls.Add(this.checkElectrodeV4);
            this.groupBox6.Controls.Add(this.checkElectrodeV3);
            this.groupBox6.Controls.Add(this.checkElectrodeV2);
            this.groupBox6.Controls.Add(this.checkElectrodeV1);
            this.groupBox6.Controls.Add(this.checkElectrodeLL);
            this.groupBox6.Controls.Add(this.checkElectrodeLA);
            this.groupBox6.Controls.Add(this.checkElectrodeRA);
            this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.groupBox6.Location = new System.Drawing.Point(6, 26);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(536, 56);
            this.groupBox6.TabIndex = 7;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "待测输入电极";
            // 
            // checkElectrodeV6
            // 
            this.checkElectrodeV6.AutoSize = true;
            this.checkElectrodeV6.Location = new System.Drawing.Point(429, 25);
            this.checkElectrodeV6.Name = "checkElectrodeV6";
            this.checkElectrodeV6.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV6.TabIndex = 8;
            this.checkElectrodeV6.Text = "V6";
            this.checkElectrodeV6.UseVisualStyleBackColor = true;
            this.checkElectrodeV6.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV5
            // 
            this.checkElectrodeV5.AutoSize = true;
            this.checkElectrodeV5.Location = new System.Drawing.Point(377, 25);
            this.checkElectrodeV5.Name = "checkElectrodeV5";
            this.checkElectrodeV5.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV5.TabIndex = 7;
            this.checkElectrodeV5.Text = "V5";
            this.checkElectrodeV5.UseVisualStyleBackColor = true;
            this.checkElectrodeV5.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV4
            // 
            this.checkElectrodeV4.AutoSize = true;
            this.checkElectrodeV4.Location = new System.Drawing.Point(325, 25);
            this.checkElectrodeV4.Name = "checkElectrodeV4";
            this.checkElectrodeV4.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV4.TabIndex = 6;
            this.checkElectrodeV4.Text = "V4";
            this.checkElectrodeV4.UseVisualStyleBackColor = true;
            this.checkElectrodeV4.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV3
            // 
            this.checkElectrodeV3.AutoSize = true;
            this.checkElectrodeV3.Location = new System.Drawing.Point(273, 25);
            this.checkElectrodeV3.Name = "checkElectrodeV3";
            this.checkElectrodeV3.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV3.TabIndex = 5;
            this.checkElectrodeV3.Text = "V3";
            this.checkElectrodeV3.UseVisualStyleBackColor = true;
            this.checkElectrodeV3.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV2
            // 
            this.checkElectrodeV2.AutoSize = true;
            this.checkElectrodeV2.Location = new System.Drawing.Point(221, 25);
            this.checkElectrodeV2.Name = "checkElectrodeV2";
            this.checkElectrodeV2.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV2.TabIndex = 4;
            this.checkElectrodeV2.Text = "V2";
            this.checkElectrodeV2.UseVisualStyleBackColor = true;
            this.checkElectrodeV2.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV1
            // 
            this.checkElectrodeV1.AutoSize = true;
            this.checkElectrodeV1.Location = new System.Drawing.Point(169, 25);
            this.checkElectrodeV1.Name = "checkElectrodeV1";
            this.checkElectrodeV1.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV1.TabIndex = 3;
            this.checkElectrodeV1.Text = "V1";
            this.checkElectrodeV1.UseVisualStyleBackColor = true;
            this.checkElectrodeV1.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeLL
            // 
            this.checkElectrodeLL.AutoSize = true;
            this.checkElectrodeLL.Location = new System.Drawing.Point(117, 25);
            this.checkElectrodeLL.Name = "checkElectrodeLL";
            this.checkElectrodeLL.Size = new System.Drawing.Size(46, 24);
            this.checkElectrodeLL.TabIndex = 2;
            this.checkElectrodeLL.Text = "LL";
            this.checkElectrodeLL.UseVisualStyleBackColor = true;
            this.checkElectrodeLL.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeLA
            // 
            this.checkElectrodeLA.AutoSize = true;
            this.checkElectrodeLA.Checked = true;
            this.checkElectrodeLA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkElectrodeLA.Enabled = false;
            this.checkElectrodeLA.Location = new System.Drawing.Point(63, 25);
            this.checkElectrodeLA.Name = "checkElectrodeLA";
            this.checkElectrodeLA.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeLA.TabIndex = 1;
            this.checkElectrodeLA.Text = "LA";
            this.checkElectrodeLA.UseVisualStyleBackColor = true;
            this.checkElectrodeLA.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeRA
            // 
            this.checkElectrodeRA.AutoSize = true;
            this.checkElectrodeRA.Checked = true;
            this.checkElectrodeRA.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkElectrodeRA.Enabled = false;
            this.checkElectrodeRA.Location = new System.Drawing.Point(6, 25);
            this.checkElectrodeRA.Name = "checkElectrodeRA";
            this.checkElectrodeRA.Size = new System.Drawing.Size(51, 24);
            this.checkElectrodeRA.TabIndex = 0;
            this.checkElectrodeRA.Text = "RA";
            this.checkElectrodeRA.UseVisualStyleBackColor = true;
            this.checkElectrodeRA.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // buttonRun
            // 
            this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonRun.Location = new System.Drawing.Point(547, 271);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(85, 29);
            this.buttonRun.TabIndex = 6;
            this.buttonRun.Text = "开始";
            this.buttonRun.UseVisualStyleBackColor = false;
            this.buttonRun.Click += new System.EventHandler(this.onRunClick);
            // 
            // groupStep1
            // 
            this.groupStep1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupStep1.Controls.Add(this.buttonNext1);
            this.groupStep1.Controls.Add(this.label6);
            this.groupStep1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep1.Location = new System.Drawing.Point(0, 0);
            this.groupStep1.Name = "groupStep1";
            this.groupStep1.Size = new System.Drawing.Size(640, 68);
            this.groupStep1.TabIndex = 13;
            this.groupStep1.TabStop = false;
            this.groupStep1.Text = "步骤 1. 準备";
            // 
            // buttonNext1
            // 
            this.buttonNext1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonNext1.Location = new System.Drawing.Point(549, 33);
            this.buttonNext1.Name = "buttonNext1";
            this.buttonNext1.Size = new System.Drawing.Size(85, 29);
            this.buttonNext1.TabIndex = 5;
            this.buttonNext1.Text = "下一步";
            this.buttonNext1.UseVisualStyleBackColor = false;
            this.buttonNext1.Click += new System.EventHandler(this.onNext1Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label6.Location = new System.Drawing.Point(6, 22);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(468, 40);
            this.label6.TabIndex = 4;
            this.label6.Text = "1. 患者电缆断开测试线路(CMRR3.0)。\r\n2. 关闭心电图机中的任何工频滤波器。";
            // 
            // AssistantPageYY_247
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox9);
            this.Controls.Add(this.buttonTestSequence);
            this.Controls.Add(this.groupStep3);
            this.Controls.Add(this.groupStep2);
            this.Controls.Add(this.groupStep1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AssistantPageYY_247";
            this.Size = new System.Drawing.Size(640, 590);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupStep2.ResumeLayout(false);
            this.groupStep2.PerformLayout();
            this.groupStep3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).EndInit();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupStep1.ResumeLayout(false);
            this.groupStep1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button buttonTestSequence;
        private System.Windows.Forms.GroupBox groupStep2;
        private System.Windows.Forms.Button buttonNext2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.GroupBox groupStep3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label labelAuto2;
        private System.Windows.Forms.NumericUpDown numDuration;
        private System.Windows.Forms.Label labelAuto1;
        private System.Windows.Forms.RadioButton radioAuto;
        private System.Windows.Forms.RadioButton radioManual;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.RadioButton radioFrequencyTwiceBoth;
        private System.Windows.Forms.RadioButton radioFrequency120;
        private System.Windows.Forms.RadioButton radioFrequency100;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.RadioButton radioFrequencyBoth;
        private System.Windows.Forms.RadioButton radioFrequency60;
        private System.Windows.Forms.RadioButton radioFrequency50;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkElectrodeV1;
        private System.Windows.Forms.CheckBox checkElectrodeLL;
        private System.Windows.Forms.CheckBox checkElectrodeLA;
        private System.Windows.Forms.CheckBox checkElectrodeRA;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.GroupBox groupStep1;
        private System.Windows.Forms.Button buttonNext1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox checkElectrodeV2;
        private System.Windows.Forms.CheckBox checkElectrodeV6;
        private System.Windows.Forms.CheckBox checkElectrodeV5;
        private System.Windows.Forms.CheckBox checkElectrodeV4;
        private System.Windows.Forms.CheckBox checkElectrodeV3;
    }
}
