/*
 * Drives a three-step wizard page for the YY 9706.247 test. Init either locks the whole page under
 * the trial licence, or applies the idle instrument setting and opens step 1. The Next buttons
 * then move through STATE_CONNECT and STATE_SETTING, each enabling only the following step. The
 * Run button builds a plus or standard controller, handing it a new AssistantRun window and this
 * page, whose Frequency, Duration, ManualTest and electrode members expose the operator's choices.
 * An optional test-sequence window is held in formTestSequence; state changes and electrode
 * changes are forwarded to it while it is open, and closing it clears the field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalneRa
{
    public partial class AssistantPageYY_247 : UserControl, AssistantPage
    {
        /// <summary>
        /// Kept even when no sequence window is open, so a window opened later can be given the
        /// current state in onTestSequenceClick.
        /// </summary>
        public RUN_TEST_STATE CurrentState { get; set; }

        /// <summary>
        /// At most one sequence window exists; null means none is open, and TestSequenceFormClosed
        /// sets it back to null when the window closes.
        /// </summary>
        Form formTestSequence = null;

        public AssistantPageYY_247()
        {
            InitializeComponent();

            // V2 to V6 are shown only in the plus version; hidden boxes are also unchecked so
            // IsElectrodeChecked reports false for them. When MainForm.Get() returns null the
            // designer's visibility is left unchanged.
            foreach (CheckBox cb in new CheckBox[] { checkElectrodeV2, checkElectrodeV3, checkElectrodeV4, checkElectrodeV5, checkElectrodeV6 })
            {
                if (MainForm.Get() != null)
                {
                    cb.Visible = MainForm.Get().IsPlusVersion;
                    if (!cb.Visible) cb.Checked = false;
                }
            }
        }


        #region AssistantPage Members

        public void Init()
        {
            // Under the trial licence all three steps are greyed and the page itself is disabled,
            // so no step can be started.
            if (AssistantLicence.TrialVersion)
            {
                EnableStep1(false);
                EnableStep2(false);
                EnableStep3(false);
                this.Enabled = false;
            }
            else
            {
                // Idle setting: the controllers' start voltage 2, 50 Hz, electrode All (10), no
                // DC offset, standard code 13.
                PelbeNor.CMRR.UpdateSettingEx(2, 1, 10, 0, 13, 1);

                // STATE_PREPARE is stored before step 1 is enabled, so a sequence window opened
                // from here shows the preparation state.
                UpdateState(RUN_TEST_STATE.STATE_PREPARE);
                EnableStep1(true);
                EnableStep2(false);
                EnableStep3(false);
            }
        }
        /// <summary>
        /// Close raises FormClosed, which clears formTestSequence through TestSequenceFormClosed.
        /// </summary>
        public void Free()
        {
            if (formTestSequence != null)
                formTestSequence.Close();
        }
        /// <summary>
        /// Stores the state first, then forwards it with the round number to the sequence window
        /// when one is open.
        /// </summary>
        public void UpdateState(RUN_TEST_STATE state, int round = 0)
        {
            CurrentState = state;
            if (formTestSequence != null)
                ((ITestSequence)formTestSequence).SetState(state, round);
        }
        public bool Supported { get { return AssistantLicence.SupportYY_2_47; } }
        /// <summary>
        /// Requires a parent and a grandparent; both the grandparent and this page receive the same
        /// Enabled value.
        /// </summary>
        public bool EnableWindow { set { this.Parent.Parent.Enabled = this.Enabled = value; } }

        #endregion

        /// <summary>
        /// Returns 0 when neither 50 Hz nor 60 Hz is selected, which includes the Both choice.
        /// </summary>
        public int Frequency
        {
            get
            {
                if (radioFrequency50.Checked) return 50;
                if (radioFrequency60.Checked) return 60;
                return 0;
            }
        }
        /// <summary>
        /// 0 means manual; in automatic mode the designer limits the value to 10–90 seconds,
        /// default 15.
        /// </summary>
        public int Duration { get { return radioAuto.Checked ? (int)numDuration.Value : 0; } }
        public bool ManualTest { get { return radioManual.Checked; } }
        public bool ElectrodeLLChecked { get { return checkElectrodeLL.Checked; } }
        public bool ElectrodeV1Checked { get { return checkElectrodeV1.Checked; } }
        /// <summary>
        /// Matching is exact and case-sensitive; any name other than LL and V1 to V6 returns false.
        /// </summary>
        public bool IsElectrodeChecked(string electrode)
        {
            switch (electrode)
            {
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

        /// <summary>
        /// The active step gets the highlight colour and its forward button; an inactive step falls
        /// back to the system colour with the button hidden. The three EnableStep methods differ
        /// only in the controls they touch.
        /// </summary>
        void EnableStep1(bool enable)
        {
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
            buttonRun.Visible = enable;
        }

        void TestSequenceFormClosed(object sender, FormClosedEventArgs e)
        {
            formTestSequence = null;
        }

        #region Event Handlers

        void onNext1Click(object sender, EventArgs e)
        {
            // The state changes before the steps are swapped, so the sequence window follows the
            // wizard.
            UpdateState(RUN_TEST_STATE.STATE_CONNECT);

            EnableStep1(false);
            EnableStep2(true);
        }
        void onNext2Click(object sender, EventArgs e)
        {
            UpdateState(RUN_TEST_STATE.STATE_SETTING);

            EnableStep2(false);
            EnableStep3(true);
        }
        void onRunClick(object sender, EventArgs e)
        {
            AssistantController ctrl;
            // The plus version gets its own controller class; both receive the same run window,
            // page, standard option and title.
            if(MainForm.Get().IsPlusVersion)
                ctrl = new AssistantControllerYY_247_Plus(new AssistantRun(), this, new StandardOption.StandardYY_247(), "YY 9706.247", true);
            else
                ctrl = new AssistantControllerYY_247(new AssistantRun(), this, new StandardOption.StandardYY_247(), "YY 9706.247", true);
            ctrl.RunTest();
        }

        void onMainFrequencyCheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the mains choice onto the disabled twice-frequency radios: 50 Hz selects 100
            // Hz, 60 Hz selects 120 Hz, Both selects Both.
            radioFrequency100.Checked = radioFrequency50.Checked;
            radioFrequency120.Checked = radioFrequency60.Checked;
            radioFrequencyTwiceBoth.Checked = radioFrequencyBoth.Checked;
        }
        /// <summary>
        /// The duration box and its labels are usable only in automatic mode, matching Duration,
        /// which ignores the box otherwise.
        /// </summary>
        void onAutoCheckedChanged(object sender, EventArgs e)
        {
            numDuration.Enabled = radioAuto.Checked;
            labelAuto1.Enabled = radioAuto.Checked;
            labelAuto2.Enabled = radioAuto.Checked;
        }

        void onTestSequenceClick(object sender, EventArgs e)
        {
            if (formTestSequence == null)
            {
                if(MainForm.Get().IsPlusVersion)
                    formTestSequence = new SeqYY_247FormPlus(this);
                else
                    formTestSequence = new SeqYY_247Form(this);
                // The closed handler is attached before Show so the field is always cleared when
                // the window goes away.
                formTestSequence.FormClosed += TestSequenceFormClosed;
                formTestSequence.Show();
                ((ITestSequence)formTestSequence).SetState(CurrentState);
            }
            else
            {
                // A second click brings the existing window forward instead of opening another.
                formTestSequence.Activate();
            }
        }
        /// <summary>
        /// Lets an open sequence window refresh after any electrode box changes.
        /// </summary>
        void onElectrodeCheckedChanged(object sender, EventArgs e)
        {
            if (formTestSequence != null)
                ((ITestSequence)formTestSequence).SettingChanged();
        }

        #endregion
    }
}
