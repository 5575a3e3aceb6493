/*
 * Drives a step-by-step setup page in which one step group at a time is highlighted, enabled and
 * shows its navigation buttons, while the others are greyed out and their buttons hidden. Next and
 * Up clicks move between groups and record the step in CurrentState through UpdateState, which
 * also forwards it to the sequence window when one is open. The public properties read the
 * operator's choices from the controls. The Run button hands this page to a new controller that
 * runs the test.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalneRa
{
    /// <summary>
    /// Five-step wizard (prepare, frequency, connect, DC offset, mode) in which one step group is
    /// active at a time. Each step change pushes the matching RUN_TEST_STATE to the sequence window.
    /// </summary>
    public partial class AssistantPageYY_0782 : UserControl, AssistantPage
    {
        /// <summary>
        /// Null while no sequence window is open; TestSequenceFormClosed resets it, so the next
        /// click on the sequence button creates a new window.
        /// </summary>
        SeqYY_0782Form formTestSequence;

        public RUN_TEST_STATE CurrentState { get; set; }

        public AssistantPageYY_0782()
        {
            InitializeComponent();
        }

        public void Init()
        {
            // In trial mode every step is disabled along with the whole page, so no state is
            // recorded and no setting is applied.
            if (AssistantLicence.TrialVersion)
            {
                EnableStep1(false);
                EnableStep2(false);
                EnableStep3(false);
                EnableStep4(false);
                EnableStep5(false);
                this.Enabled = false;
            }
            else
            {
                // Applies a fixed setting through PelbeNor.CMRR before the first step opens; the
                // trial branch skips this call.
                PelbeNor.CMRR.UpdateSettingEx(3, 1, 0, 0, 4, 1);

                UpdateState(RUN_TEST_STATE.STATE_PREPARE);
                EnableStep1(true);
                EnableStep2(false);
                EnableStep3(false);
                EnableStep4(false);
                EnableStep5(false);
            }
        }

        public void Free()
        {
            if (formTestSequence != null)
            {
                formTestSequence.Close();
            }
        }

        public void UpdateState(RUN_TEST_STATE state, int round = 0)
        {
            // Stored even when no window is open, so a window opened later is brought up to date
            // from this value.
            CurrentState = state;

            if (formTestSequence != null)
            {
                formTestSequence.SetState(state, round);
            }
        }

        public bool Supported { get { return AssistantLicence.SupportYY_0782; } }

        /// <summary>
        /// Sets this page's Enabled and its grandparent's Enabled together, so the page must
        /// already sit two levels deep in a container.
        /// </summary>
        public bool EnableWindow { set { Parent.Parent.Enabled = Enabled = value; } }

        public int Frequency
        {
            get
            {
                if (radioFrequency50.Checked) return 50;
                if (radioFrequency60.Checked) return 60;
                // Returns 0 when neither the 50 Hz nor the 60 Hz button is checked, for example if
                // another button in the same group is selected.
                return 0;
            }
        }

        /// <summary>
        /// True when the RA steps at +300 and -300 mV DC offset are to be run.
        /// </summary>
        public bool DCOffsetTest { get { return checkDCOffset.Checked; } }

        /// <summary>
        /// 0 means manual; in automatic mode the designer limits the value to 10–90 seconds,
        /// default 15.
        /// </summary>
        public int Duration { get { return radioAuto.Checked ? (int)numDuration.Value : 0; } }

        /// <summary>
        /// Read straight from its own radio button, independently of Duration.
        /// </summary>
        public bool ManualTest { get { return radioManual.Checked; } }

        void EnableStep1(bool enable)
        {
            // The active step gets the highlight colour and the inactive ones go back to the
            // system colour. Steps 1 and 2 show only a Next button, steps 3 and 4 show Up and
            // Next, and step 5 shows Up and Run.
            groupStep1.BackColor = enable ? Utils.ColorAssistantPageActive : SystemColors.Control;
            groupStep1.Enabled = enable;
            buttonNext1.Visible = enable;
        }

        void EnableStep2(bool enable)
        {
            groupStep2.BackColor = enable ? Utils.ColorAssistantPageActive : SystemColors.Control;
            groupStep2.Enabled = enable;
            buttonNext2.Visible = enable;
        }

        void EnableStep3(bool enable)
        {
            groupStep3.BackColor = enable ? Utils.ColorAssistantPageActive : SystemColors.Control;
            groupStep3.Enabled = enable;
            buttonPrev3.Visible = enable;
            buttonNext3.Visible = enable;
        }

        void EnableStep4(bool enable)
        {
            groupStep4.BackColor = enable ? Utils.ColorAssistantPageActive : SystemColors.Control;
            groupStep4.Enabled = enable;
            buttonPrev4.Visible = enable;
            buttonNext4.Visible = enable;
        }

        void EnableStep5(bool enable)
        {
            groupStep5.BackColor = enable ? Utils.ColorAssistantPageActive : SystemColors.Control;
            groupStep5.Enabled = enable;
            buttonPrev5.Visible = enable;
            buttonRun.Visible = enable;
        }

        void TestSequenceFormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the reference here lets Free and the sequence button tell whether a window
            // still exists.
            formTestSequence = null;
        }

        void onNext1Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_FREQ);
            EnableStep1(false);
            EnableStep2(true);
        }

        void onNext2Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_CONNECT);
            EnableStep2(false);
            EnableStep3(true);
        }

        void onNext3Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_DC);
            EnableStep3(false);
            EnableStep4(true);
        }

        void onNext4Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SET_MODE);
            EnableStep4(false);
            EnableStep5(true);
        }

        /// <summary>
        /// Every Up button returns to the frequency step, as on the IEC 2-25 page, so the cable
        /// step is confirmed again before the later steps reopen.
        /// </summary>
        void onPrevClick(object sender, EventArgs e)
        {
            // Turns off steps 3 to 5 and reopens step 2 under the frequency state. Step 1 is left
            // as it is.
            UpdateState(RUN_TEST_STATE.STATE_SET_FREQ);
            EnableStep3(false);
            EnableStep4(false);
            EnableStep5(false);
            EnableStep2(true);
        }

        void onRunClick(object sender, EventArgs e)
        {
            // Each click builds a new controller from a new run object, this page and a new
            // standard object.
            new AssistantControllerYY_0782(new AssistantRun(), this, new StandardOption.StandardYY_0782(), "YY-0782", true).RunTest();
        }

        void onAutoCheckedChanged(object sender, EventArgs e)
        {
            // The duration box and its labels are usable only in automatic mode, which matches
            // Duration returning 0 otherwise.
            numDuration.Enabled = radioAuto.Checked;
            labelAuto1.Enabled = radioAuto.Checked;
            labelAuto2.Enabled = radioAuto.Checked;
        }

        void onTestSequenceClick(object sender, EventArgs e)
        {
            if (formTestSequence == null)
            {
                formTestSequence = new SeqYY_0782Form();
                formTestSequence.FormClosed += new FormClosedEventHandler(TestSequenceFormClosed);
                formTestSequence.Show();
                // Called after Show so the newly opened window starts on the step the page is
                // already at.
                formTestSequence.SetState(CurrentState);
            }
            else
            {
                // A window that is already open is brought to the front instead of opening a
                // second one.
                formTestSequence.Activate();
            }
        }
    }
}
