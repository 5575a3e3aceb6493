/*
 * A four-step wizard page: prepare, set the mains frequency, connect cables, then set the test
 * parameters and run. Each step is a group box, and the Next and Prev handlers enable exactly one
 * of them at a time. The user's choices are exposed through read-only properties, and the run
 * handler passes the page itself to the controller, which can read them. The current wizard state
 * is stored in CurrentState and forwarded to an optional test-sequence window; at most one such
 * window is open, and its reference is cleared when it closes. Init resets the page to its first
 * step, and Free closes the window.
 */
using System;
using System.Windows.Forms;

namespace GalneRa
{
    public partial class AssistantPageEC_11 : UserControl, AssistantPage
    {
        /// <summary>
        /// The open test-sequence window, or null when none is open. It is set by
        /// onTestSequenceClick and cleared by TestSequenceFormClosed, and it is cast to
        /// ITestSequence whenever it is notified.
        /// </summary>
        Form formTestSequence;

        /// <summary>
        /// Set by UpdateState even when no sequence window exists, so a window opened later can be
        /// brought to the current step.
        /// </summary>
        public RUN_TEST_STATE CurrentState 
        { 
            get; 
            set; 
        }

        public AssistantPageEC_11()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Trial restrictions are applied before the idle setting is sent and the state is reset to
        /// PREPARE, so calling Init again returns the page to step 1.
        /// </summary>
        public void Init()
        {
            InitForTrialVersion();
            // The idle setting: the controllers' start voltage and standard code, with all
            // electrodes (10), their first step.
            PelbeNor.CMRR.UpdateSettingEx(
                3,
                1,
                10,
                0,
                8,
                1);

            UpdateState(RUN_TEST_STATE.STATE_PREPARE);

            // Only step 1 is active here: steps 2 to 4 are greyed out and their navigation buttons
            // hidden.
            EnableStep1(true);
            EnableStep2(false);
            EnableStep3(false);
            EnableStep4(false);
        }

        /// <summary>
        /// Close raises FormClosed, and TestSequenceFormClosed then sets the field back to null.
        /// </summary>
        public void Free()
        {
            if (formTestSequence != null)
            {
                formTestSequence.Close();
            }
        }

        /// <summary>
        /// The state is stored first, then forwarded with the round number (0 by default) only if a
        /// sequence window is open.
        /// </summary>
        public void UpdateState(RUN_TEST_STATE state, int round = 0)
        {
            CurrentState = state;

            if (formTestSequence != null)
            {
                ((ITestSequence)formTestSequence).SetState(state, round);
            }
        }

        public bool Supported
        {
            get
            {
                return AssistantLicence.SupportEC_11;
            }
        }

        public bool EnableWindow
        {
            set
            {
                // Sets both this page and its grandparent control, so the page must be hosted two
                // levels deep or Parent.Parent is null.
                Parent.Parent.Enabled = Enabled = value;
            }
        }

        public int Frequency
        {
            get 
            {
                // 50 and 60 are checked in turn; any other selection falls through to the final
                // return.
                if (radioFrequency50.Checked)
                {
                    return 50;
                }
                if (radioFrequency60.Checked)
                {
                    return 60;
                }

                // 0 means both mains frequencies.
                return 0;
            }
        }

        public int Duration
        {
            get
            {
                // Only the auto mode yields a duration; the cast drops any fraction, so 15 stays
                // 15, and manual mode returns 0.
                if (radioAuto.Checked)
                {
                    return (int)numDuration.Value;
                }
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

        /// <summary>
        /// RA to V6 by name; the Plus controller counts RA and LA too. Unknown names return false.
        /// </summary>
        public bool IsElectrodeChecked(string electrode)
        {
            // Names are matched exactly and case-sensitively, so "ra" or " RA" fall through to
            // false.
            switch (electrode)
            {
                case "RA": return checkElectrodeRA.Checked;
                case "LA": return checkElectrodeLA.Checked;
                case "LL": return checkElectrodeLL.Checked;
                case "V1": return checkElectrodeV1.Checked;
                case "V2": return checkElectrodeV2.Checked;
                case "V3": return checkElectrodeV3.Checked;
                case "V4": return checkElectrodeV4.Checked;
                case "V5": return checkElectrodeV5.Checked;
                case "V6": return checkElectrodeV6.Checked;
            }
            return false;
        }

        private void InitForTrialVersion()
        {
            // The full version returns here and keeps the check boxes exactly as the designer set
            // them.
            if (!AssistantLicence.TrialVersion)
            {
                return;
            }

            // In the trial version every electrode box is locked and unchecked, except RA, which
            // is forced on below.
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

            foreach (CheckBox checkBox in electrodeCheckBoxes)
            {
                // Visible is forced on so that every box shows, even a hidden one, in its locked
                // and unchecked state.
                checkBox.Visible = true;
                checkBox.Enabled = false;
                checkBox.Checked = false;
            }

            // RA measurement is necessary.
            checkElectrodeRA.Checked = true;
        }

        private void EnableStep1(bool enable)
        {
            // The active step is highlighted with the assistant colour and an inactive one falls
            // back to the system control colour; disabling the group also disables every input
            // inside it.
            groupStep1.BackColor = enable ? Utils.ColorAssistantPageActive : System.Drawing.SystemColors.Control;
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
            // Clearing the reference lets the next click create a new window and keeps UpdateState
            // and onElectrodeCheckedChanged from calling a closed form.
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
            // Going back from step 3 returns to the frequency step and its SET_FREQ state.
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
            // Prev on step 4 skips the cable step and goes back to step 2 with SET_FREQ; step 3
            // stays disabled until Next is pressed again on step 2.
            UpdateState(RUN_TEST_STATE.STATE_SET_FREQ);

            EnableStep4(false);
            EnableStep2(true);
        }

        private void onRunClick(object sender, EventArgs e)
        {
            AssistantController ctrl;
            // Only the controller class depends on the Plus flag: both get a new AssistantRun,
            // this page, an EC_11 standard option and the same title with false.
            if (MainForm.Get().IsPlusVersion)
                ctrl = new AssistantControllerEC_11_Plus(new AssistantRun(), this, new StandardOption.StandardEC_11(), "EC 11 , EC 13", false);
            else
                ctrl = new AssistantControllerEC_11(new AssistantRun(), this, new StandardOption.StandardEC_11(), "EC 11 , EC 13", false);
            ctrl.RunTest();
        }

        /// <summary>
        /// Fires on both check and uncheck, so the duration box and its labels follow the auto
        /// radio in either direction.
        /// </summary>
        private void onAutoCheckedChanged(object sender, EventArgs e)
        {
            numDuration.Enabled = radioAuto.Checked;
            labelAuto1.Enabled = radioAuto.Checked;
            labelAuto2.Enabled = radioAuto.Checked;
        }

        private void onTestSequenceClick(object sender, EventArgs e)
        {
            // A second click brings the existing window to the front with Activate instead of
            // opening another one.
            if (null == formTestSequence)
            {
                if (MainForm.Get().IsPlusVersion)
                    formTestSequence = new SeqEC_11FormPlus(this);
                else
                    formTestSequence = new SeqEC_11Form(this);

                // The close handler is attached before Show, so the field is cleared however the
                // window is closed.
                formTestSequence.FormClosed += new FormClosedEventHandler(TestSequenceFormClosed);
                formTestSequence.Show();
                ((ITestSequence)formTestSequence).SetState(CurrentState);
            }
            else
            {
                formTestSequence.Activate();
            }
        }

        private void onElectrodeCheckedChanged(object sender, EventArgs e)
        {
            // Each electrode box change tells the open window that a setting changed; nothing
            // happens when no window is open.
            if (formTestSequence != null)
            {
                ((ITestSequence)formTestSequence).SettingChanged();
            }
        }
    }
}
