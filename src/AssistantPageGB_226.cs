/*
 * Drives a four-step wizard page for one test. Init picks the starting step, and the Next and Prev
 * handlers then switch which step's group box is active. Each step change records a RUN_TEST_STATE
 * through UpdateState, which also passes the state on to the optional test-sequence window. The
 * Run button builds a controller and passes it this page, whose Frequency, Duration and ManualTest
 * properties expose the user's choices. Trial licences restrict the options or lock every step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace GalneRa
{
    public class AssistantPageGB_226 : UserControl, AssistantPage
    {
        /// <summary>
        /// Created on demand by onTestSequenceClick and set back to null by TestSequenceFormClosed,
        /// so a null value means no window is open and the next click creates a new one.
        /// </summary>
        private SeqGB_226Form formTestSequence;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the last state given to UpdateState, so a sequence window opened later can start
        /// at the step already reached.
        /// </summary>
        public RUN_TEST_STATE CurrentState { get; set; }

        public AssistantPageGB_226()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before the page is used. Without a trial licence it calls
        /// PelbeNor.CMRR.UpdateSettingEx with fixed arguments, sets STATE_PREPARE and enables only
        /// step 1. A trial licence hands the setup to InitForTrialVersion instead.
        /// </summary>
        public void Init()
        {
            if (!AssistantLicence.TrialVersion)
            {
                PelbeNor.CMRR.UpdateSettingEx(5, 1, 0, 0, 12, 1);
                UpdateState(RUN_TEST_STATE.STATE_PREPARE);
                EnableStep1(true);
                EnableStep2(false);
                EnableStep3(false);
                EnableStep4(false);
            }
            else
            {
                InitForTrialVersion();
            }
        }

        /// <summary>
        /// Closing the window raises FormClosed, whose handler clears formTestSequence.
        /// </summary>
        public void Free()
        {
            if (formTestSequence != null)
            {
                formTestSequence.Close();
            }
        }

        /// <summary>
        /// CurrentState is updated even when no window is open. round defaults to 0 and is only
        /// forwarded to the window.
        /// </summary>
        public void UpdateState(RUN_TEST_STATE state, int round = 0)
        {
            CurrentState = state;

            if (formTestSequence != null)
            {
                formTestSequence.SetState(state, round);
            }
        }

        public bool Supported
        {
            get { return AssistantLicence.SupportGB_2_26; }
        }

        public bool EnableWindow
        {
            // Sets the same flag on this control and on its grandparent, so it relies on two
            // levels of parents being present.
            set { Parent.Parent.Enabled = Enabled = value; }
        }

        /// <summary>
        /// Maps the checked radio button to hertz. When the both-frequencies option is checked,
        /// neither branch matches and the result is 0.
        /// </summary>
        public int Frequency
        {
            get
            {
                if (radioFrequency50.Checked) return 50;
                else if (radioFrequency60.Checked) return 60;

                return 0;
            }
        }

        /// <summary>
        /// Returns seconds only in automatic mode, kept within 10 to 90 by numDuration's limits
        /// (for example, 45 entered gives 45). Manual mode returns 0.
        /// </summary>
        public int Duration
        {
            get
            {
                if (radioAuto.Checked)
                {
                    return (int)numDuration.Value;
                }

                return 0;
            }
        }

        public bool ManualTest { get { return radioManual.Checked; } }

        private void InitForTrialVersion()
        {
            if (!AssistantLicence.TrialVersion)
            {
                return;
            }

            // In the EEG trial case only 50 Hz with manual mode stays selectable: the other
            // options are disabled and unchecked, and step 1 is enabled. Otherwise every step is
            // disabled, so the page cannot be advanced.
            if (MainForm.Get().IsEEGVersion)
            {
                RadioButton[] controlDisables = { radioFrequency60, radioFrequencyBoth, radioAuto };
                foreach (RadioButton item in controlDisables)
                {
                    item.Enabled = false;
                    item.Checked = false;
                }

                radioFrequency50.Checked = true;
                radioManual.Checked = true;
                EnableStep1(true);
                EnableStep2(false);
                EnableStep3(false);
                EnableStep4(false);
            }
            else
            {
                EnableStep1(false);
                EnableStep2(false);
                EnableStep3(false);
                EnableStep4(false);
            }
        }

        /// <summary>
        /// Each EnableStepN call uses the same pattern: it gives the group the active colour or the
        /// system default, toggles the group's Enabled flag, and shows or hides that step's
        /// navigation buttons.
        /// </summary>
        void EnableStep1(bool enable)
        {
            groupStep1.BackColor = (enable ? Utils.ColorAssistantPageActive : SystemColors.Control);
            groupStep1.Enabled = enable;
            buttonNext1.Visible = enable;
        }

        void EnableStep2(bool enable)
        {
            groupStep2.BackColor = (enable ? Utils.ColorAssistantPageActive : SystemColors.Control);
            groupStep2.Enabled = enable;
            buttonNext2.Visible = enable;
        }

        void EnableStep3(bool enable)
        {
            groupStep3.BackColor = (enable ? Utils.ColorAssistantPageActive : SystemColors.Control);
            groupStep3.Enabled = enable;
            buttonPrev3.Visible = enable;
            buttonNext3.Visible = enable;
        }

        void EnableStep4(bool enable)
        {
            groupStep4.BackColor = (enable ? Utils.ColorAssistantPageActive : SystemColors.Control);
            groupStep4.Enabled = enable;
            buttonPrev4.Visible = enable;
            buttonRun.Visible = enable;
        }

        private void TestSequenceFormClosed(object sender, FormClosedEventArgs e)
        {
            formTestSequence = null;
        }

        private void onNext1Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_FREQ);
            EnableStep1(false);
            EnableStep2(true);
        }

        private void onNext2Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_CONNECT);
            EnableStep2(false);
            EnableStep3(true);
        }

        private void onPrev3Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_FREQ);
            EnableStep2(true);
            EnableStep3(false);
        }

        private void onNext3Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_MODE);
            EnableStep3(false);
            EnableStep4(true);
        }

        /// <summary>
        /// Going back from step 4 returns to step 2 and STATE_SET_FREQ, skipping step 3.
        /// </summary>
        private void onPrev4Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_FREQ);
            EnableStep4(false);
            EnableStep2(true);
        }

        private void onRunClick(object sender, EventArgs e)
        {
            // Builds a new controller on every click and passes this page so the controller can
            // read the chosen frequency, duration and mode.
            new AssistantControllerGB_226(new AssistantRun(), this, new StandardOption.StandardGB_226(), "GB 9706.26-2021", true).RunTest();
        }

        private void onAutoCheckedChanged(object sender, System.EventArgs e)
        {
            // The duration field and its labels follow the auto radio button. They start disabled
            // in the designer to match the manual default.
            numDuration.Enabled = radioAuto.Checked;
            labelAuto1.Enabled = radioAuto.Checked;
            labelAuto2.Enabled = radioAuto.Checked;
        }

        private void onTestSequenceClick(object sender, EventArgs e)
        {
            // Keeps a single window open: a second click only brings the existing window to the
            // front.
            if (formTestSequence == null)
            {
                formTestSequence = new SeqGB_226Form();
                formTestSequence.FormClosed += new FormClosedEventHandler(TestSequenceFormClosed);
                formTestSequence.Show();
                // Starts the new window at CurrentState so it matches the step reached before it
                // was opened.
                formTestSequence.SetState(CurrentState);
            }
            else
            {
                formTestSequence.Activate();
            }
        }

        #region Windows Form Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupStep3 = new System.Windows.Forms.GroupBox();
            this.buttonPrev3 = new System.Windows.Forms.Button();
            this.buttonNext3 = new System.Windows.Forms.Button();
            this.label16 = new System.Windows.Forms.Label();
            this.groupStep1 = new System.Windows.Forms.GroupBox();
            this.buttonNext1 = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.buttonTestSequence = new System.Windows.Forms.Button();
            this.groupStep4 = new System.Windows.Forms.GroupBox();
            this.buttonPrev4 = new System.Windows.Forms.Button();
            this.labelAuto2 = new System.Windows.Forms.Label();
            this.numDuration = new System.Windows.Forms.NumericUpDown();
            this.labelAuto1 = new System.Windows.Forms.Label();
            this.radioAuto = new System.Windows.Forms.RadioButton();
            this.buttonRun = new System.Windows.Forms.Button();
            this.radioManual = new System.Windows.Forms.RadioButton();
            this.groupStep2 = new System.Windows.Forms.GroupBox();
            this.buttonNext2 = new System.Windows.Forms.Button();
            this.radioFrequencyBoth = new System.Windows.Forms.RadioButton();
            this.radioFrequency60 = new System.Windows.Forms.RadioButton();
            this.radioFrequency50 = new System.Windows.Forms.RadioButton();
            this.groupStep3.SuspendLayout();
            this.groupStep1.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupStep4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).BeginInit();
            this.groupStep2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupStep3
            // 
            this.groupStep3.BackColor = System.Drawing.SystemColors.Control;
            this.groupStep3.Controls.Add(this.buttonPrev3);
            this.groupStep3.Controls.Add(this.buttonNext3);
            this.groupStep3.Controls.Add(this.label16);
            this.groupStep3.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep3.Enabled = false;
            this.groupStep3.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep3.Location = new System.Drawing.Point(0, 147);
            this.groupStep3.Name = "groupStep3";
            this.groupStep3.Size = new System.Drawing.Size(640, 84);
            this.groupStep3.TabIndex = 20;
            this.groupStep3.TabStop = false;
            this.groupStep3.Text = "步骤 3. 连接电缆";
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
            this.buttonPrev3.Text = "上一步";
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
            this.buttonNext3.Text = "下一步";
            this.buttonNext3.UseVisualStyleBackColor = false;
            this.buttonNext3.Click += new System.EventHandler(this.onNext3Click);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label16.Location = new System.Drawing.Point(6, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(354, 40);
            this.label16.TabIndex = 4;
            this.label16.Text = "1. 调整 Ct 以得到内部屏蔽电压 Vc ~ 1.00 Vrms。\r\n2. 患者电缆接上测试线路(CMRR3.0)。\r\n";
            // 
            // groupStep1
            // 
            this.groupStep1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.groupStep1.Controls.Add(this.buttonNext1);
            this.groupStep1.Controls.Add(this.label17);
            this.groupStep1.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep1.Location = new System.Drawing.Point(0, 0);
            this.groupStep1.Name = "groupStep1";
            this.groupStep1.Size = new System.Drawing.Size(640, 89);
            this.groupStep1.TabIndex = 19;
            this.groupStep1.TabStop = false;
            this.groupStep1.Text = "步骤 1. 準备";
            // 
            // buttonNext1
            // 
            this.buttonNext1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonNext1.Location = new System.Drawing.Point(549, 53);
            this.buttonNext1.Name = "buttonNext1";
            this.buttonNext1.Size = new System.Drawing.Size(85, 29);
            this.buttonNext1.TabIndex = 5;
            this.buttonNext1.Text = "下一步";
            this.buttonNext1.UseVisualStyleBackColor = false;
            this.buttonNext1.Click += new System.EventHandler(this.onNext1Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label17.Location = new System.Drawing.Point(6, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(282, 60);
            this.label17.TabIndex = 4;
            this.label17.Text = "1. 患者电缆断开测试线路(CMRR3.0)。\r\n2. 关闭心电图机中的任何工频滤波器。\r\n3. " +
    "增益置0.1 mm/µV。\r\n";
            // 
            // groupBox17
            // 
            this.groupBox17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.groupBox17.Controls.Add(this.label18);
            this.groupBox17.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox17.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupBox17.Location = new System.Drawing.Point(0, 319);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(640, 58);
            this.groupBox17.TabIndex = 18;
            this.groupBox17.TabStop = false;
            this.groupBox17.Text = "通过准则";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label18.Location = new System.Drawing.Point(6, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(572, 20);
            this.label18.TabIndex = 3;
            this.label18.Text = "验证对每个可用导联设置在 60 秒时间间期测得的峰-谷输出噪声不超过 10 mm。";
            // 
            // buttonTestSequence
            // 
            this.buttonTestSequence.BackColor = System.Drawing.Color.Transparent;
            this.buttonTestSequence.Location = new System.Drawing.Point(3, 382);
            this.buttonTestSequence.Name = "buttonTestSequence";
            this.buttonTestSequence.Size = new System.Drawing.Size(133, 29);
            this.buttonTestSequence.TabIndex = 17;
            this.buttonTestSequence.Text = "测试步骤";
            this.buttonTestSequence.UseVisualStyleBackColor = false;
            this.buttonTestSequence.Click += new System.EventHandler(this.onTestSequenceClick);
            // 
            // groupStep4
            // 
            this.groupStep4.BackColor = System.Drawing.SystemColors.Control;
            this.groupStep4.Controls.Add(this.buttonPrev4);
            this.groupStep4.Controls.Add(this.labelAuto2);
            this.groupStep4.Controls.Add(this.numDuration);
            this.groupStep4.Controls.Add(this.labelAuto1);
            this.groupStep4.Controls.Add(this.radioAuto);
            this.groupStep4.Controls.Add(this.buttonRun);
            this.groupStep4.Controls.Add(this.radioManual);
            this.groupStep4.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupStep4.Enabled = false;
            this.groupStep4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.groupStep4.Location = new System.Drawing.Point(0, 231);
            this.groupStep4.Name = "groupStep4";
            this.groupStep4.Size = new System.Drawing.Size(640, 88);
            this.groupStep4.TabIndex = 16;
            this.groupStep4.TabStop = false;
            this.groupStep4.Text = "设定\"测试阻抗不匹配\"方法";
            // 
            // buttonPrev4
            // 
            this.buttonPrev4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonPrev4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonPrev4.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.buttonPrev4.Location = new System.Drawing.Point(549, 13);
            this.buttonPrev4.Name = "buttonPrev4";
            this.buttonPrev4.Size = new System.Drawing.Size(85, 29);
            this.buttonPrev4.TabIndex = 5;
            this.buttonPrev4.Text = "上一步";
            this.buttonPrev4.UseVisualStyleBackColor = false;
            this.buttonPrev4.Visible = false;
            this.buttonPrev4.Click += new System.EventHandler(this.onPrev4Click);
            // 
            // labelAuto2
            // 
            this.labelAuto2.AutoSize = true;
            this.labelAuto2.BackColor = System.Drawing.Color.Transparent;
            this.labelAuto2.Enabled = false;
            this.labelAuto2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelAuto2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAuto2.Location = new System.Drawing.Point(228, 57);
            this.labelAuto2.Name = "labelAuto2";
            this.labelAuto2.Size = new System.Drawing.Size(278, 20);
            this.labelAuto2.TabIndex = 4;
            this.labelAuto2.Text = "秒 (预设 60 秒，选择范围 10~90 秒)。";
            // 
            // numDuration
            // 
            this.numDuration.Enabled = false;
            this.numDuration.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.numDuration.Location = new System.Drawing.Point(150, 55);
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
            60,
            0,
            0,
            0});
            // 
            // labelAuto1
            // 
            this.labelAuto1.AutoSize = true;
            this.labelAuto1.BackColor = System.Drawing.Color.Transparent;
            this.labelAuto1.Enabled = false;
            this.labelAuto1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.labelAuto1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.labelAuto1.Location = new System.Drawing.Point(71, 57);
            this.labelAuto1.Name = "labelAuto1";
            this.labelAuto1.Size = new System.Drawing.Size(73, 20);
            this.labelAuto1.TabIndex = 2;
            this.labelAuto1.Text = "测量间期";
            // 
            // radioAuto
            // 
            this.radioAuto.AutoSize = true;
            this.radioAuto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioAuto.Location = new System.Drawing.Point(6, 55);
            this.radioAuto.Name = "radioAuto";
            this.radioAuto.Size = new System.Drawing.Size(59, 24);
            this.radioAuto.TabIndex = 1;
            this.radioAuto.Text = "自动";
            this.radioAuto.UseVisualStyleBackColor = true;
            this.radioAuto.CheckedChanged += new System.EventHandler(this.onAutoCheckedChanged);
            // 
            // buttonRun
            // 
            this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.buttonRun.Location = new System.Drawing.Point(549, 48);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(85, 29);
            this.buttonRun.TabIndex = 4;
            this.buttonRun.Text = "开始";
            this.buttonRun.UseVisualStyleBackColor = false;
            this.buttonRun.Click += new System.EventHandler(this.onRunClick);
            // 
            // radioManual
            // 
            this.radioManual.AutoSize = true;
            this.radioManual.Checked = true;
            this.radioManual.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioManual.Location = new System.Drawing.Point(6, 25);
            this.radioManual.Name = "radioManual";
            this.radioManual.Size = new System.Drawing.Size(59, 24);
            this.radioManual.TabIndex = 0;
            this.radioManual.TabStop = true;
            this.radioManual.Text = "手动";
            this.radioManual.UseVisualStyleBackColor = true;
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
            this.groupStep2.TabIndex = 15;
            this.groupStep2.TabStop = false;
            this.groupStep2.Text = "步骤 2. 设定工频频率";
            // 
            // buttonNext2
            // 
            this.buttonNext2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonNext2.Location = new System.Drawing.Point(549, 23);
            this.buttonNext2.Name = "buttonNext2";
            this.buttonNext2.Size = new System.Drawing.Size(85, 29);
            this.buttonNext2.TabIndex = 6;
            this.buttonNext2.Text = "下一步";
            this.buttonNext2.UseVisualStyleBackColor = false;
            this.buttonNext2.Click += new System.EventHandler(this.onNext2Click);
            // 
            // radioFrequencyBoth
            // 
            this.radioFrequencyBoth.AutoSize = true;
            this.radioFrequencyBoth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.radioFrequencyBoth.Location = new System.Drawing.Point(186, 25);
            this.radioFrequencyBoth.Name = "radioFrequencyBoth";
            this.radioFrequencyBoth.Size = new System.Drawing.Size(59, 24);
            this.radioFrequencyBoth.TabIndex = 2;
            this.radioFrequencyBoth.Text = "全选";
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
            // AssistantPageGB_226
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.buttonTestSequence);
            this.Controls.Add(this.groupBox17);
            this.Controls.Add(this.groupStep4);
            this.Controls.Add(this.groupStep3);
            this.Controls.Add(this.groupStep2);
            this.Controls.Add(this.groupStep1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "AssistantPageGB_226";
            this.Size = new System.Drawing.Size(640, 590);
            this.groupStep3.ResumeLayout(false);
            this.groupStep3.PerformLayout();
            this.groupStep1.ResumeLayout(false);
            this.groupStep1.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox17.PerformLayout();
            this.groupStep4.ResumeLayout(false);
            this.groupStep4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numDuration)).EndInit();
            this.groupStep2.ResumeLayout(false);
            this.groupStep2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private GroupBox groupStep3;
        private Button buttonPrev3;
        private Button buttonNext3;
        private Label label16;
        private GroupBox groupStep1;
        private Button buttonNext1;
        private Label label17;
        private GroupBox groupBox17;
        private Label label18;
        private Button buttonTestSequence;
        private GroupBox groupStep4;
        private Button buttonPrev4;
        private Label labelAuto2;
        private NumericUpDown numDuration;
        private Label labelAuto1;
        private RadioButton radioAuto;
        private Button buttonRun;
        private RadioButton radioManual;
        private GroupBox groupStep2;
        private Button buttonNext2;
        private RadioButton radioFrequencyBoth;
        private RadioButton radioFrequency60;
        private RadioButton radioFrequency50;

    }
}
