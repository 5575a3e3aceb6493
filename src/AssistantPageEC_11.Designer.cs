namespace GalneRa
{
    partial class AssistantPageEC_11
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
            this.groupStep3 = new System.Windows.Forms.GroupBox();
            this.buttonPrev3 = new System.Windows.Forms.Button();
            this.buttonNext3 = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.groupStep1 = new System.Windows.Forms.GroupBox();
            this.buttonNext1 = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.buttonTestSequence = new System.Windows.Forms.Button();
            this.groupStep4 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioManual = new System.Windows.Forms.RadioButton();
            this.radioAuto = new System.Windows.Forms.RadioButton();
            this.labelAuto1 = new System.Windows.Forms.Label();
            this.labelAuto2 = new System.Windows.Forms.Label();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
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
            this.buttonPrev4 = new System.Windows.Forms.Button();
            this.buttonRun = new System.Windows.Forms.Button();
            this.groupStep2 = new System.Windows.Forms.GroupBox();
            this.buttonNext2 = new System.Windows.Forms.Button();
            this.radioFrequencyBoth = new System.Windows.Forms.RadioButton();
            this.radioFrequency60 = new System.Windows.Forms.RadioButton();
            this.radioFrequency50 = new System.Windows.Forms.RadioButton();
            this.groupStep3.SuspendLayout();
            this.groupStep1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupStep4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).BeginInit();
            this.groupBox6.SuspendLayout();
            this.groupStep2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupStep3
            // 
            this.groupStep3.BackColor = System.Drawing.SystemColors.Control;
            this.groupStep3.Controls.Add(this.buttonPrev3);
            this.groupStep3.Controls.Add(this.buttonNext3);
            this.groupStep3.Controls.Add(this.label5);
            this.groupStep3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep3.Enabled = false;
            this.groupStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep3.Location = new System.Drawing.Point(0, 147);
            this.groupStep3.Name = "groupStep3";
            this.groupStep3.Size = new System.Drawing.Size(640, 84);
            this.groupStep3.TabIndex = 14;
            this.groupStep3.TabStop = false;
            this.groupStep3.Text = "Step 3. Connection";
            // 
            // buttonPrev3
            // 
            this.buttonPrev3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrev3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonPrev3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.buttonPrev3.Location = new System.Drawing.Point(549, 14);
            this.buttonPrev3.Name = "buttonPrev3";
            this.buttonPrev3.Size = new System.Drawing.Size(85, 29);
            this.buttonPrev3.TabIndex = 6;
            this.buttonPrev3.Text = "Up";
            this.buttonPrev3.UseVisualStyleBackColor = false;
            this.buttonPrev3.Visible = false;
            this.buttonPrev3.Click += new System.EventHandler(this.onPrev3Click);
            // 
            // buttonNext3
            // 
            this.buttonNext3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonNext3.Location = new System.Drawing.Point(549, 49);
            this.buttonNext3.Name = "buttonNext3";
            this.buttonNext3.Size = new System.Drawing.Size(85, 29);
            this.buttonNext3.TabIndex = 5;
            this.buttonNext3.Text = "Next";
            this.buttonNext3.UseVisualStyleBackColor = false;
            this.buttonNext3.Click += new System.EventHandler(this.onNext3Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label5.Location = new System.Drawing.Point(6, 22);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(431, 40);
            this.label5.TabIndex = 4;
            this.label5.Text = "1. Adjust Ct to get Inner shield (Vc) about 10.00 Vrms.\r\n2. Connect patient cable.";
            // 
            // groupStep1
            // 
            this.groupStep1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupStep1.Controls.Add(this.buttonNext1);
            this.groupStep1.Controls.Add(this.label3);
            this.groupStep1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep1.Location = new System.Drawing.Point(0, 0);
            this.groupStep1.Name = "groupStep1";
            this.groupStep1.Size = new System.Drawing.Size(640, 89);
            this.groupStep1.TabIndex = 13;
            this.groupStep1.TabStop = false;
            this.groupStep1.Text = "Step 1. Preparation";
            // 
            // buttonNext1
            // 
            this.buttonNext1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonNext1.Location = new System.Drawing.Point(549, 53);
            this.buttonNext1.Name = "buttonNext1";
            this.buttonNext1.Size = new System.Drawing.Size(85, 29);
            this.buttonNext1.TabIndex = 5;
            this.buttonNext1.Text = "Next";
            this.buttonNext1.UseVisualStyleBackColor = false;
            this.buttonNext1.Click += new System.EventHandler(this.onNext1Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label3.Location = new System.Drawing.Point(6, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(501, 60);
            this.label3.TabIndex = 4;
            this.label3.Text = "1. No patient cable is attached.\r\n2. The line frequency notch filter (if provided) is turned off.\r\n3. Setup ECG to 10 mm/mV or higher.";
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupBox3.Location = new System.Drawing.Point(0, 416);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(640, 58);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Pass Criterion";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label4.Location = new System.Drawing.Point(6, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(578, 20);
            this.label4.TabIndex = 3;
            this.label4.Text = "The resulting values shall not be greater than 10 mm peak-to-valley for each lead.";
            // 
            // buttonTestSequence
            // 
            this.buttonTestSequence.BackColor = System.Drawing.Color.Transparent;
            this.buttonTestSequence.Location = new System.Drawing.Point(3, 479);
            this.buttonTestSequence.Name = "buttonTestSequence";
            this.buttonTestSequence.Size = new System.Drawing.Size(133, 29);
            this.buttonTestSequence.TabIndex = 11;
            this.buttonTestSequence.Text = "Test Sequence";
            this.buttonTestSequence.UseVisualStyleBackColor = false;
            this.buttonTestSequence.Click += new System.EventHandler(this.onTestSequenceClick);
            // 
            // groupStep4
            // 
            this.groupStep4.BackColor = System.Drawing.SystemColors.Control;
            this.groupStep4.Controls.Add(this.groupBox1);
            this.groupStep4.Controls.Add(this.groupBox6);
            this.groupStep4.Controls.Add(this.buttonPrev4);
            this.groupStep4.Controls.Add(this.buttonRun);
            this.groupStep4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep4.Enabled = false;
            this.groupStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep4.Location = new System.Drawing.Point(0, 231);
            this.groupStep4.Name = "groupStep4";
            this.groupStep4.Size = new System.Drawing.Size(640, 185);
            this.groupStep4.TabIndex = 10;
            this.groupStep4.TabStop = false;
            this.groupStep4.Text = "Test Parameter Setting";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioManual);
            this.groupBox1.Controls.Add(this.radioAuto);
            this.groupBox1.Controls.Add(this.labelAuto1);
            this.groupBox1.Controls.Add(this.labelAuto2);
            this.groupBox1.Controls.Add(this.numDuration);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(6, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(537, 90);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "The method to test electrode with impedance";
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
            this.radioManual.Text = "Manual";
            this.radioManual.UseVisualStyleBackColor = true;
            // 
            // radioAuto
            // 
            this.radioAuto.AutoSize = true;
            this.radioAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioAuto.Location = new System.Drawing.Point(6, 55);
            this.radioAuto.Name = "radioAuto";
            this.radioAuto.Size = new System.Drawing.Size(99, 24);
            this.radioAuto.TabIndex = 1;
            this.radioAuto.Text = "Automatic";
            this.radioAuto.UseVisualStyleBackColor = true;
            this.radioAuto.CheckedChanged += new System.EventHandler(this.onAutoCheckedChanged);
            // 
            // labelAuto1
            // 
            this.labelAuto1.AutoSize = true;
            this.labelAuto1.BackColor = System.Drawing.Color.Transparent;
            this.labelAuto1.Enabled = false;
            this.labelAuto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelAuto1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAuto1.Location = new System.Drawing.Point(111, 57);
            this.labelAuto1.Name = "labelAuto1";
            this.labelAuto1.Size = new System.Drawing.Size(136, 20);
            this.labelAuto1.TabIndex = 2;
            this.labelAuto1.Text = "Measure Duration";
            // 
            // labelAuto2
            // 
            this.labelAuto2.AutoSize = true;
            this.labelAuto2.BackColor = System.Drawing.Color.Transparent;
            this.labelAuto2.Enabled = false;
            this.labelAuto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelAuto2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAuto2.Location = new System.Drawing.Point(331, 57);
            this.labelAuto2.Name = "labelAuto2";
            this.labelAuto2.Size = new System.Drawing.Size(156, 20);
            this.labelAuto2.TabIndex = 4;
            this.labelAuto2.Text = "sec. (default 15 sec.)";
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
            this.groupBox6.Location = new System.Drawing.Point(6, 27);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(537, 56);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Electrodes under test";
            // 
            // checkElectrodeV6
            // 
            this.checkElectrodeV6.AutoSize = true;
            this.checkElectrodeV6.Location = new System.Drawing.Point(406, 25);
            this.checkElectrodeV6.Name = "checkElectrodeV6";
            this.checkElectrodeV6.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV6.TabIndex = 10;
            this.checkElectrodeV6.Text = "V6";
            this.checkElectrodeV6.UseVisualStyleBackColor = true;
            this.checkElectrodeV6.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV5
            // 
            this.checkElectrodeV5.AutoSize = true;
            this.checkElectrodeV5.Location = new System.Drawing.Point(356, 25);
            this.checkElectrodeV5.Name = "checkElectrodeV5";
            this.checkElectrodeV5.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV5.TabIndex = 8;
            this.checkElectrodeV5.Text = "V5";
            this.checkElectrodeV5.UseVisualStyleBackColor = true;
            this.checkElectrodeV5.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV4
            // 
            this.checkElectrodeV4.AutoSize = true;
            this.checkElectrodeV4.Location = new System.Drawing.Point(306, 25);
            this.checkElectrodeV4.Name = "checkElectrodeV4";
            this.checkElectrodeV4.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV4.TabIndex = 7;
            this.checkElectrodeV4.Text = "V4";
            this.checkElectrodeV4.UseVisualStyleBackColor = true;
            this.checkElectrodeV4.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV3
            // 
            this.checkElectrodeV3.AutoSize = true;
            this.checkElectrodeV3.Location = new System.Drawing.Point(256, 25);
            this.checkElectrodeV3.Name = "checkElectrodeV3";
            this.checkElectrodeV3.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV3.TabIndex = 6;
            this.checkElectrodeV3.Text = "V3";
            this.checkElectrodeV3.UseVisualStyleBackColor = true;
            this.checkElectrodeV3.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV2
            // 
            this.checkElectrodeV2.AutoSize = true;
            this.checkElectrodeV2.Location = new System.Drawing.Point(206, 25);
            this.checkElectrodeV2.Name = "checkElectrodeV2";
            this.checkElectrodeV2.Size = new System.Drawing.Size(48, 24);
            this.checkElectrodeV2.TabIndex = 5;
            this.checkElectrodeV2.Text = "V2";
            this.checkElectrodeV2.UseVisualStyleBackColor = true;
            this.checkElectrodeV2.CheckedChanged += new System.EventHandler(this.onElectrodeCheckedChanged);
            // 
            // checkElectrodeV1
            // 
            this.checkElectrodeV1.AutoSize = true;
            this.checkElectrodeV1.Location = new System.Drawing.Point(156, 25);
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
            this.checkElectrodeLL.Location = new System.Drawing.Point(106, 25);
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
            this.checkElectrodeLA.Location = new System.Drawing.Point(56, 25);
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
            // buttonPrev4
            // 
            this.buttonPrev4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrev4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonPrev4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.buttonPrev4.Location = new System.Drawing.Point(549, 108);
            this.buttonPrev4.Name = "buttonPrev4";
            this.buttonPrev4.Size = new System.Drawing.Size(85, 29);
            this.buttonPrev4.TabIndex = 5;
            this.buttonPrev4.Text = "Up";
            this.buttonPrev4.UseVisualStyleBackColor = false;
            this.buttonPrev4.Visible = false;
            this.buttonPrev4.Click += new System.EventHandler(this.onPrev4Click);
            // 
            // buttonRun
            // 
            this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.buttonRun.Location = new System.Drawing.Point(549, 143);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(85, 29);
            this.buttonRun.TabIndex = 4;
            this.buttonRun.Text = "Run";
            this.buttonRun.UseVisualStyleBackColor = false;
            this.buttonRun.Click += new System.EventHandler(this.onRunClick);
            // 
            // groupStep2
            // 
            this.groupStep2.BackColor = System.Drawing.SystemColors.Control;
            this.groupStep2.Controls.Add(this.buttonNext2);
            this.groupStep2.Controls.Add(this.radioFrequencyBoth);
            this.groupStep2.Controls.Add(this.radioFrequency60);
            this.groupStep2.Controls.Add(this.radioFrequency50);
            this.groupStep2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep2.Enabled = false;
            this.groupStep2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep2.Location = new System.Drawing.Point(0, 89);
            this.groupStep2.Name = "groupStep2";
            this.groupStep2.Size = new System.Drawing.Size(640, 58);
            this.groupStep2.TabIndex = 9;
            this.groupStep2.TabStop = false;
            this.groupStep2.Text = "Step 2. Frequency Setting";
            // 
            // buttonNext2
            // 
            this.buttonNext2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonNext2.Location = new System.Drawing.Point(547, 23);
            this.buttonNext2.Name = "buttonNext2";
            this.buttonNext2.Size = new System.Drawing.Size(85, 29);
            this.buttonNext2.TabIndex = 6;
            this.buttonNext2.Text = "Next";
            this.buttonNext2.UseVisualStyleBackColor = false;
            this.buttonNext2.Click += new System.EventHandler(this.onNext2Click);
            // 
            // radioFrequencyBoth
            // 
            this.radioFrequencyBoth.AutoSize = true;
            this.radioFrequencyBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequencyBoth.Location = new System.Drawing.Point(186, 25);
            this.radioFrequencyBoth.Name = "radioFrequencyBoth";
            this.radioFrequencyBoth.Size = new System.Drawing.Size(61, 24);
            this.radioFrequencyBoth.TabIndex = 2;
            this.radioFrequencyBoth.Text = "Both";
            this.radioFrequencyBoth.UseVisualStyleBackColor = true;
            // 
            // radioFrequency60
            // 
            this.radioFrequency60.AutoSize = true;
            this.radioFrequency60.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequency60.Location = new System.Drawing.Point(97, 25);
            this.radioFrequency60.Name = "radioFrequency60";
            this.radioFrequency60.Size = new System.Drawing.Size(69, 24);
            this.radioFrequency60.TabIndex = 1;
            this.radioFrequency60.Text = "60 Hz";
            this.radioFrequency60.UseVisualStyleBackColor = true;
            // 
            // radioFrequency50
            // 
            this.radioFrequency50.AutoSize = true;
            this.radioFrequency50.Checked = true;
            this.radioFrequency50.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequency50.Location = new System.Drawing.Point(6, 25);
            this.radioFrequency50.Name = "radioFrequency50";
            this.radioFrequency50.Size = new System.Drawing.Size(69, 24);
            this.radioFrequency50.TabIndex = 0;
            this.radioFrequency50.TabStop = true;
            this.radioFrequency50.Text = "50 Hz";
            this.radioFrequency50.UseVisualStyleBackColor = true;
            // 
            // AssistantPageEC_11
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupStep4);
            this.Controls.Add(this.groupStep3);
            this.Controls.Add(this.buttonTestSequence);
            this.Controls.Add(this.groupStep2);
            this.Controls.Add(this.groupStep1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AssistantPageEC_11";
            this.Size = new System.Drawing.Size(640, 550);
            this.groupStep3.ResumeLayout(false);
            this.groupStep3.PerformLayout();
            this.groupStep1.ResumeLayout(false);
            this.groupStep1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupStep4.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).EndInit();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupStep2.ResumeLayout(false);
            this.groupStep2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupStep3;
        private System.Windows.Forms.Button buttonPrev3;
        private System.Windows.Forms.Button buttonNext3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.GroupBox groupStep1;
        private System.Windows.Forms.Button buttonNext1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button buttonTestSequence;
        private System.Windows.Forms.GroupBox groupStep4;
        private System.Windows.Forms.Button buttonPrev4;
        private System.Windows.Forms.Label labelAuto2;
        private System.Windows.Forms.NumericUpDown numDuration;
        private System.Windows.Forms.Label labelAuto1;
        private System.Windows.Forms.RadioButton radioAuto;
        private System.Windows.Forms.Button buttonRun;
        private System.Windows.Forms.RadioButton radioManual;
        private System.Windows.Forms.GroupBox groupStep2;
        private System.Windows.Forms.Button buttonNext2;
        private System.Windows.Forms.RadioButton radioFrequencyBoth;
        private System.Windows.Forms.RadioButton radioFrequency60;
        private System.Windows.Forms.RadioButton radioFrequency50;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckBox checkElectrodeV1;
        private System.Windows.Forms.CheckBox checkElectrodeLL;
        private System.Windows.Forms.CheckBox checkElectrodeLA;
        private System.Windows.Forms.CheckBox checkElectrodeRA;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox checkElectrodeV6;
        private System.Windows.Forms.CheckBox checkElectrodeV5;
        private System.Windows.Forms.CheckBox checkElectrodeV4;
        private System.Windows.Forms.CheckBox checkElectrodeV3;
        private System.Windows.Forms.CheckBox checkElectrodeV2;
    }
}
