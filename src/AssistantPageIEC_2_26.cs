/*
 * A WinForms wizard page that leads the user through four step groups (preparation, line
 * frequency, connection, test method) and then starts the test run. Each Next or Up handler
 * records a RUN_TEST_STATE through UpdateState and swaps which group is enabled and highlighted,
 * so at most one step is active at a time. UpdateState also forwards the state to the optional
 * Seq2_26Form window, which can be opened at any step and is brought up to date when it appears.
 * Init must run first to set the starting step; trial licences go through InitForTrialVersion
 * instead. Frequency, Duration and ManualTest expose the radio-button choices as plain values.
 */
using System;
using System.Windows.Forms;

namespace GalneRa
{
    public class AssistantPageIEC_2_26 : UserControl, AssistantPage
    {
        /// <summary>
        /// Null whenever no sequence window is open. It is set only in onTestSequenceClick and
        /// cleared by TestSequenceFormClosed, so at most one window exists at a time.
        /// </summary>
        private Seq2_26Form formTestSequence;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.GroupBox groupStep3;
        private System.Windows.Forms.Button buttonPrev3;
        private System.Windows.Forms.Button buttonNext3;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupStep1;
        private System.Windows.Forms.Button buttonNext1;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Label label18;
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

        /// <summary>
        /// Kept so that a sequence window opened later can be synchronized with the step the wizard
        /// is already on.
        /// </summary>
        public RUN_TEST_STATE CurrentState { get; set; }

        public AssistantPageIEC_2_26()
        {
            InitializeComponent();
        }

        /// <summary>
        /// For licensed use, pushes fixed settings to PelbeNor.CMRR and resets the wizard to step 1
        /// in STATE_PREPARE.
        /// </summary>
        public void Init()
        {
            if (!AssistantLicence.TrialVersion)
            {
                PelbeNor.CMRR.UpdateSettingEx(5, 1, 0, 0, 10, 1);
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
        /// The step handlers never pass round, so it stays 0 for them.
        /// </summary>
        public void UpdateState(RUN_TEST_STATE state, int round = 0)
        {
            CurrentState = state;

            if (formTestSequence != null)
            {
                formTestSequence.SetState(state, round);
            }
        }

        public bool Supported { get => AssistantLicence.SupportIEC_2_26; }

        /// <summary>
        /// Write-only. Sets this page and its grandparent to the same value, so the page must be
        /// nested at least two levels deep or reading Parent.Parent throws.
        /// </summary>
        public bool EnableWindow { set => Parent.Parent.Enabled = Enabled = value; }


        /// <summary>
        /// Returns 50 or 60 for the matching radio button, and 0 when Both is checked or when none
        /// is.
        /// </summary>
        public int Frequency
        {
            get
            {
                if (radioFrequency50.Checked)
                {
                    return 50;
                }

                if (radioFrequency60.Checked)
                {
                    return 60;
                }

                return 0;
            }
        }

        /// <summary>
        /// Seconds from numDuration, which the designer limits to 10–90 with a default of 60.
        /// Manual mode returns 0.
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

        public bool ManualTest { get => radioManual.Checked; }

        /// <summary>
        /// Does nothing unless the licence is a trial. The EEG build leaves only 50 Hz and Manual
        /// selectable. The other build disables all four steps, so Run can never be reached.
        /// </summary>
        private void InitForTrialVersion()
        {
            if (!AssistantLicence.TrialVersion)
            {
                return;
            }

            if (MainForm.Get().IsEEGVersion)
            {
                RadioButton[] controlDisables = new RadioButton[] { radioFrequency60,
                                                                    radioFrequencyBoth,
                                                                    radioAuto };

                foreach (var control in controlDisables)
                {
                    control.Enabled = false;
                    // Unchecking radioAuto raises onAutoCheckedChanged, which greys out the
                    // duration controls.
                    control.Checked = false;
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
        /// Each EnableStep method applies the active highlight colour or the plain system colour,
        /// and shows or hides that step's navigation buttons.
        /// </summary>
        private void EnableStep1(bool enable)
        {
            groupStep1.BackColor = enable ? GalneRa.Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
            groupStep1.Enabled = enable;
            buttonNext1.Visible = enable;
        }

        private void EnableStep2(bool enable)
        {
            groupStep2.BackColor = enable ? GalneRa.Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
            groupStep2.Enabled = enable;
            buttonNext2.Visible = enable;
        }

        private void EnableStep3(bool enable)
        {
            groupStep3.BackColor = enable ? GalneRa.Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
            groupStep3.Enabled = enable;
            buttonPrev3.Visible = enable;
            buttonNext3.Visible = enable;
        }

        private void EnableStep4(bool enable)
        {
            groupStep4.BackColor = enable ? GalneRa.Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
            groupStep4.Enabled = enable;
            buttonPrev4.Visible = enable;
            buttonRun.Visible = enable;
        }

        /// <summary>
        /// Clearing the field lets the next Test Sequence click create a fresh window.
        /// </summary>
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
        /// Goes back to step 2 (frequency), not step 3, and sets the state to match.
        /// </summary>
        private void onPrev4Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_FREQ);
            EnableStep4(false);
            EnableStep2(true);
        }

        /// <summary>
        /// The controller gets a new AssistantRun, this page, the IEC 2-26 standard, a standard
        /// label chosen by IsEEGVersion, and false. RunTest then drives the test.
        /// </summary>
        private void onRunClick(object sender, EventArgs e)
        {
            new AssistantControllerIEC_2_26(
                new AssistantRun(),
                this,
                new GalneRa.StandardOption.StandardIEC_2_26(),
                MainForm.Get().IsEEGVersion ? "IEC80601-2-26:2019" : "IEC60601-2-26:2012",
                false).RunTest();
        }

        /// <summary>
        /// The duration controls start disabled in the designer because Manual is checked by
        /// default. They follow the Automatic radio from then on.
        /// </summary>
        private void onAutoCheckedChanged(object sender, EventArgs e)
        {
            numDuration.Enabled = radioAuto.Checked;
            labelAuto1.Enabled = radioAuto.Checked;
            labelAuto2.Enabled = radioAuto.Checked;
        }
        /// <summary>
        /// Creates the window once. Later clicks only bring it to the front. SetState is called
        /// after Show, so the new window starts at the current step with round 0.
        /// </summary>
        private void onTestSequenceClick(object sender, EventArgs e)
        {
            if (formTestSequence == null)
            {
                formTestSequence = new Seq2_26Form();
                formTestSequence.FormClosed += new FormClosedEventHandler(TestSequenceFormClosed);
                formTestSequence.Show();
                formTestSequence.SetState(CurrentState);
            }
            else
            {
                formTestSequence.Activate();
            }
        }

        /// <summary>
        /// Disposes the designer container when there is one, then lets the base class dispose the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// All five groups are docked Top, and the ones added last are laid out first. That is why
        /// groupStep1, added last, sits at y=0 and the Pass Criterion box sits below step 4 at
        /// y=319. Steps 2–4 start disabled with their Up buttons hidden. EnableStep1 overrides step
        /// 1's fixed green colour.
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
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label16.Location = new System.Drawing.Point(6, 22);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(422, 60);
            this.label16.TabIndex = 4;
            this.label16.Text = "1. Adjust CMRR3.0 Ct to get Inner shield (Vc) ~ 1.00 Vrms.\r\n2. Connect patient ca" +
    "ble to CMRR3.0\r\n.";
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
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label17.Location = new System.Drawing.Point(6, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(468, 60);
            this.label17.TabIndex = 4;
            this.label17.Text = "1. No EEG patient cable is attached.\r\n2. The line frequency notch filter (if pro" +
    "vided) of EEG is turned off.\r\n3. Set the EEG GAIN to 0.1 mm/µV.";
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
            this.groupBox17.Text = "Pass Criterion";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.label18.Location = new System.Drawing.Point(6, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(567, 20);
            this.label18.TabIndex = 3;
            this.label18.Text = "The measured output amplitude shall not be greater than 10 mm peak-to-valley.";
            // 
            // buttonTestSequence
            // 
            this.buttonTestSequence.BackColor = System.Drawing.Color.Transparent;
            this.buttonTestSequence.Location = new System.Drawing.Point(3, 382);
            this.buttonTestSequence.Name = "buttonTestSequence";
            this.buttonTestSequence.Size = new System.Drawing.Size(133, 29);
            this.buttonTestSequence.TabIndex = 17;
            this.buttonTestSequence.Text = "Test Sequence";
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
            this.groupStep4.Text = "The method to test electrode with impedance";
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
            this.buttonPrev4.Text = "Up";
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
            this.labelAuto2.Location = new System.Drawing.Point(331, 57);
            this.labelAuto2.Name = "labelAuto2";
            this.labelAuto2.Size = new System.Drawing.Size(156, 20);
            this.labelAuto2.TabIndex = 4;
            this.labelAuto2.Text = "sec. (default 60 sec.)";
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
            this.labelAuto1.Location = new System.Drawing.Point(111, 57);
            this.labelAuto1.Name = "labelAuto1";
            this.labelAuto1.Size = new System.Drawing.Size(136, 20);
            this.labelAuto1.TabIndex = 2;
            this.labelAuto1.Text = "Measure Duration";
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
            // buttonRun
            // 
            this.buttonRun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonRun.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonRun.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.buttonRun.Location = new System.Drawing.Point(549, 48);
            this.buttonRun.Name = "buttonRun";
            this.buttonRun.Size = new System.Drawing.Size(85, 29);
            this.buttonRun.TabIndex = 4;
            this.buttonRun.Text = "Run";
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
            this.radioManual.Size = new System.Drawing.Size(79, 24);
            this.radioManual.TabIndex = 0;
            this.radioManual.TabStop = true;
            this.radioManual.Text = "Manual";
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
            this.groupStep2.Text = "Step 2. Frequency Setting";
            // 
            // buttonNext2
            // 
            this.buttonNext2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonNext2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.buttonNext2.Location = new System.Drawing.Point(549, 23);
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
            // AssistantPageIEC_2_26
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
            this.Name = "AssistantPageIEC_2_26";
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
    }
}
