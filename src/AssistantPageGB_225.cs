using System;
using System.Windows.Forms;

namespace GalneRa
{
    public partial class AssistantPageGB_225 : UserControl, AssistantPage
    {
        SeqGB_225_227Form formTestSequence;

        public RUN_TEST_STATE CurrentState 
        { 
            get; 
            set; 
        }

        public AssistantPageGB_225()
        {
            InitializeComponent();
        }

        public void Init()
        {
            InitForTrialVersion();
            PelbeNor.CMRR.UpdateSettingEx(
                3,
                1,
                0,
                0,
                15,
                1);

            // Init always returns the wizard to step 1, with only that group enabled.
            UpdateState(RUN_TEST_STATE.STATE_PREPARE);

            EnableStep1(true);
            EnableStep2(false);
            EnableStep3(false);
            EnableStep4(false);
        }

        public void Free()
        {
            // Closing the window raises FormClosed, which clears formTestSequence.
            if (formTestSequence != null)
            {
                formTestSequence.Close();
            }
        }

        /// <summary>
        /// The round is passed only to the sequence window and is 0 unless a caller supplies it.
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
            get
            {
                return AssistantLicence.SupportGB_2_25;
            }
        }

        public bool EnableWindow
        {
            set
            {
                // This assumes the page sits two levels deep in its host, because Parent.Parent
                // throws if either parent is null.
                Parent.Parent.Enabled = Enabled = value;
            }
        }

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

                // 0 is returned only when the "Both" radio is selected, so callers see 0 as both
                // mains frequencies rather than as no choice.
                return 0;
            }
        }

        public int Duration
        {
            get
            {
                if (radioAuto.Checked)
                {
                    return (int)numDuration.Value;
                }
                // Manual mode always yields 0; in automatic mode the designer limits the value to
                // 10–90 seconds, with 15 as the default.
                return 0;
            }
        }

        public bool ManualTest
        {
            get
            {
                return radioManual.Checked;
            }
        }

        public bool ElectrodeLA
        {
            get
            {
                return checkElectrodeLA.Checked;
            }
        }

        public bool ElectrodeLL
        {
            get
            {
                return checkElectrodeLL.Checked;
            }
        }

        public bool ElectrodeV1
        {
            get
            {
                return checkElectrodeV1.Checked;
            }
        }
        public bool ElectrodeV2
        {
            get
            {
                return checkElectrodeV2.Checked;
            }
        }
        public bool ElectrodeV3
        {
            get
            {
                return checkElectrodeV3.Checked;
            }
        }
        public bool ElectrodeV4
        {
            get
            {
                return checkElectrodeV4.Checked;
            }
        }

        public bool ElectrodeV5
        {
            get
            {
                return checkElectrodeV5.Checked;
            }
        }

        public bool ElectrodeV6
        {
            get
            {
                return checkElectrodeV6.Checked;
            }
        }

        private void InitForTrialVersion()
        {
            if (!AssistantLicence.TrialVersion)
            {
                return;
            }

            // In the trial version every electrode box is locked, so ElectrodeLA and the V getters
            // return false, while RA is forced on below.
            CheckBox[] electrodeCheckBoxes =
            {
                checkElectrodeRA,
                checkElectrodeLA,
                checkElectrodeLL,
                checkElectrodeV1,
                checkElectrodeV2,
                checkElectrodeV3,
                checkElectrodeV4,
                checkElectrodeV5,
                checkElectrodeV6           
            };

            // Unchecking here raises onElectrodeCheckedChanged, so an open sequence window is told
            // about each change.
            foreach (CheckBox checkBox in electrodeCheckBoxes)
            {
                checkBox.Visible = true;
                checkBox.Enabled = false;
                checkBox.Checked = false;
            }

            // RA measurement is necessary.
            checkElectrodeRA.Checked = true;
        }

        private void EnableStep1(bool enable)
        {
            groupStep1.BackColor = enable ? Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
            // Disabling the group also disables its child controls, and the Next button is hidden
            // so a finished step can't be triggered again.
            groupStep1.Enabled = enable;
            buttonNext1.Visible = enable;
        }

        private void EnableStep2(bool enable)
        {
            groupStep2.BackColor = enable ? Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
            groupStep2.Enabled = enable;
            buttonNext2.Visible = enable;
        }

        private void EnableStep3(bool enable)
        {
            groupStep3.BackColor = enable ? Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
            groupStep3.Enabled = enable;
            buttonPrev3.Visible = enable;
            buttonNext3.Visible = enable;
        }

        private void EnableStep4(bool enable)
        {
            groupStep4.BackColor = enable ? Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
            groupStep4.Enabled = enable;
            buttonPrev4.Visible = enable;
            buttonRun.Visible = enable;
        }

        private void TestSequenceFormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the field lets the next Test Sequence click open a new window, and stops
            // UpdateState and the electrode handler from calling a closed form.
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

        private void onPrev4Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_FREQ);

            EnableStep4(false);
            EnableStep2(true);
        }

        private void onRunClick(object sender, EventArgs e)
        {
            new AssistantControllerGB_225(
                new AssistantRun(),
                this,
                new GalneRa.StandardOption.StandardGB_225(),
                "GB 9706.225 / 9706.227",
                true).RunTest();
        }

        private void onAutoCheckedChanged(object sender, EventArgs e)
        {
            // The duration controls follow the Automatic radio; the designer starts them disabled
            // because Manual is checked by default.
            numDuration.Enabled = radioAuto.Checked;
            labelAuto1.Enabled = radioAuto.Checked;
            labelAuto2.Enabled = radioAuto.Checked;
        }

        private void onTestSequenceClick(object sender, EventArgs e)
        {
            if (null == formTestSequence)
            {
                formTestSequence = new SeqGB_225_227Form(this);

                formTestSequence.FormClosed += new FormClosedEventHandler(TestSequenceFormClosed);
                formTestSequence.Show();
                // The state is set after Show so a newly opened window picks up the step the
                // operator has already reached.
                formTestSequence.SetState(CurrentState);
            }
            else
            {
                formTestSequence.Activate();
            }
        }

        private void onElectrodeCheckedChanged(object sender, EventArgs e)
        {
            if (formTestSequence != null)
            {
                formTestSequence.SettingChanged();
            }
        }
    }
}
