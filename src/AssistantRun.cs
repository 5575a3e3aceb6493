/*
 * A run window that a controller drives through a chain of step callbacks. Each RunTest callback
 * performs one step and returns the next, and null ends the test. Show runs the first step, then
 * starts a one-second timer that raises RunTimer. The Next button advances the chain, while Pause,
 * Continue and Cancel clicks are forwarded to handlers the caller supplies. BackupSetting is
 * called before each step so that ReRunCurrentTest can RestoreSetting and repeat it. The combo
 * lists, filled from an IStandard and selected by byte value, display the instrument setting.
 */
using System;
using System.Windows.Forms;
using GalneRa.StandardOption;

namespace GalneRa
{
    /// <summary>
    /// The run window: shows what the controller told the instrument at each step, counts the
    /// time and lets the operator pause, continue, cancel a pause or move to the next step.
    /// </summary>
    public partial class AssistantRun : Form
    {
        /// <summary>
        /// Selects which captions SetLang writes.
        /// </summary>
        public enum Lang
        {
            EN,
            CN
        }

        public delegate void TimerCallback();

        /// <summary>
        /// Raised once a second while TimerEnable is on.
        /// </summary>
        public event TimerCallback RunTimer;

        /// <summary>
        /// These three callbacks are invoked without a null check, in RunNextTest, ReRunCurrentTest
        /// and at the end of the chain, so they must be set before Show.
        /// </summary>
        public BackupSettingCallback BackupSetting { get; set; }
        public RestoreSettingCallback RestoreSetting { get; set; }
        public RunTestCompletedCallback RunTestCompleted { get; set; }

        /// <summary>
        /// The step to run next; null when the test is over.
        /// </summary>
        public RunTestCallback RunTest { get; set; }
        /// <summary>
        /// The step most recently started by RunNextTest, kept so ReRunCurrentTest can call it
        /// again. It is null until the first step runs, so a rerun is only valid after that.
        /// </summary>
        RunTestCallback currentTest;

        /// <summary>
        /// Button clicks are passed to these handlers without a null check; the window changes
        /// neither Paused nor button visibility itself, and leaves that to the handlers through the
        /// visibility setters.
        /// </summary>
        public EventHandler PauseClick { get; set; }
        public EventHandler ContinueClick { get; set; }
        public EventHandler CancelClick { get; set; }

        /// <summary>
        /// Only stored here; nothing in this class reads it.
        /// </summary>
        public bool Paused { get; set; }
        /// <summary>
        /// Becomes true once RunNextTest finds no further step.
        /// </summary>
        public bool EndOfTest { get; private set; }

        /// <summary>
        /// Nothing in this class counts these up; they change only through TestTime and TotalTime,
        /// whose setters also refresh the labels, for example 15 shows "15 s".
        /// </summary>
        int testTime;
        int totalTime;

        public AssistantRun()
        {
            InitializeComponent();
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public string MeasureDescription
        {
            get { return labelMeasureDescription.Text; }
            set { labelMeasureDescription.Text = value; }
        }

        public string PassCriterion
        {
            get { return labelPassCriterion.Text; }
            set { labelPassCriterion.Text = value; }
        }

        /// <summary>
        /// Seconds of the current step.
        /// </summary>
        public int TestTime
        {
            get { return testTime; }
            set
            {
                testTime = value;
                labelTestTimeValue.Text = value + " s";
            }
        }

        /// <summary>
        /// Seconds of the whole test.
        /// </summary>
        public int TotalTime
        {
            get { return totalTime; }
            set
            {
                totalTime = value;
                labelTotalTimeValue.Text = value + " s";
            }
        }

        /// <summary>
        /// The designer sets the interval to 1000 ms, so each tick is one second.
        /// </summary>
        public bool TimerEnable
        {
            get { return timerRun.Enabled; }
            set { timerRun.Enabled = value; }
        }

        public bool PauseVisible { set { buttonPause.Visible = value; } }
        public bool ContinueVisible { set { buttonContinue.Visible = value; } }
        public bool CancelVisible { set { buttonCancel.Visible = value; } }
        public bool NextButtonVisible { set { buttonNext.Visible = value; } }

        /// <summary>
        /// Replaces only the fixed captions; the title, description, criterion and combo items come
        /// from callers.
        /// </summary>
        public void SetLang(Lang lang)
        {
            bool cn = lang == Lang.CN;
            labelVoltage.Text = cn ? "电压" : "Voltage";
            labelFrequency.Text = cn ? "频率" : "Frequency";
            radioWithImpedance.Text = cn ? "电极 (带阻抗)" : "Electrode with impedance";
            radioWithoutImpedance.Text = cn ? "电极 (不带阻抗)" : "Electrode without impedance";
            labelDCOffset.Text = cn ? "直流偏置" : "DC Offset";
            labelTestTime.Text = cn ? "测试时间" : "Test time";
            labelTotalTime.Text = cn ? "总时间" : "Total time";
            groupMeasure.Text = cn ? "测量" : "Measure";
            groupPassCriterion.Text = cn ? "通过准则" : "Pass criterion";
            buttonPause.Text = cn ? "暂停" : "Pause";
            buttonContinue.Text = cn ? "继续" : "Continue";
            buttonCancel.Text = cn ? "取消" : "Cancel";
            buttonNext.Text = cn ? "下一步" : "Next";
        }

        /// <summary>
        /// The without-impedance list is hidden when the standard has none.
        /// </summary>
        public void InitComboItems(IStandard standard)
        {
            // Each list is cleared and refilled, so this can be called again for another standard.
            FillCombo(comboVoltage, standard.Voltage());
            FillCombo(comboFrequency, standard.Frequency());
            FillCombo(comboWithImpedance, standard.ImpedanceWith());
            FillCombo(comboDCOffset, standard.DCOffset());

            StandardItem[] without = standard.ImpedanceWithout();
            // A null without-impedance list hides both its radio button and its combo.
            radioWithoutImpedance.Visible = comboWithoutImpedance.Visible = without != null;
            if (without != null)
            {
                FillCombo(comboWithoutImpedance, without);
            }
        }

        /// <summary>
        /// Each StandardItem becomes a ComboboxItem carrying its text and value, the value that the
        /// Select methods match through Utils.SelectComboByValue. A null array throws in the loop,
        /// which is why the without-impedance list is checked first.
        /// </summary>
        private static void FillCombo(ComboBox combo, StandardItem[] items)
        {
            combo.Items.Clear();
            foreach (StandardItem item in items)
            {
                combo.Items.Add(new ComboboxItem { Text = item.Text, Value = item.Value });
            }
        }

        public void SelectVoltageByValue(byte value)
        {
            Utils.SelectComboByValue(comboVoltage, value);
        }

        public void SelectFrequencyByValue(byte value)
        {
            Utils.SelectComboByValue(comboFrequency, value);
        }

        public void SelectDCOffsetByValue(byte value)
        {
            Utils.SelectComboByValue(comboDCOffset, value);
        }

        /// <summary>
        /// Marks one radio button and clears the selection in the other list, so only the active
        /// list shows a value; for example, true clears comboWithoutImpedance.
        /// </summary>
        public void SetCheckedWithImpedance(bool with)
        {
            radioWithImpedance.Checked = with;
            radioWithoutImpedance.Checked = !with;
            (with ? comboWithoutImpedance : comboWithImpedance).SelectedIndex = -1;
        }

        /// <summary>
        /// Selects in the list that SetCheckedWithImpedance marked.
        /// </summary>
        public void SelectElectrodeByValue(byte value)
        {
            // Uses the without-impedance list whenever the with-impedance radio is unchecked, so
            // SetCheckedWithImpedance should run first.
            Utils.SelectComboByValue(radioWithImpedance.Checked ? comboWithImpedance : comboWithoutImpedance, value);
        }

        /// <summary>
        /// With RunTest = A, a call stores A in currentTest and sets RunTest to A's result, say B.
        /// The next call runs B, which returns null. The call after that ends the test: it sets
        /// EndOfTest, stops the timer, hides Pause and Next, and raises RunTestCompleted.
        /// </summary>
        public void RunNextTest()
        {
            if (RunTest == null)
            {
                EndOfTest = true;
                TimerEnable = false;
                buttonPause.Visible = false;
                buttonNext.Visible = false;
                RunTestCompleted();
                return;
            }

            // The backup is taken before the step changes anything, so ReRunCurrentTest can return
            // to the setting this step started from.
            BackupSetting();
            currentTest = RunTest;
            RunTest = currentTest();
        }

        /// <summary>
        /// Runs the remembered step again with the setting it started from.
        /// </summary>
        public void ReRunCurrentTest()
        {
            RestoreSetting();
            // The result replaces RunTest, so the step after a rerun is whatever the rerun
            // returns.
            RunTest = currentTest();
        }

        /// <summary>
        /// Shows the window, runs the first step and starts the timer.
        /// </summary>
        public new void Show()
        {
            // The window is shown before the first step runs so the step can update it, and the
            // timer starts only after that step.
            base.Show();
            RunNextTest();
            TimerEnable = true;
        }

        /// <summary>
        /// Without subscribers a tick does nothing.
        /// </summary>
        internal void onTimerTick(object sender, EventArgs e)
        {
            if (RunTimer != null)
            {
                RunTimer();
            }
        }

        private void onPauseClick(object sender, EventArgs e)
        {
            PauseClick(sender, e);
        }

        private void onContinueClick(object sender, EventArgs e)
        {
            ContinueClick(sender, e);
        }

        private void onCancelClick(object sender, EventArgs e)
        {
            CancelClick(sender, e);
        }

        /// <summary>
        /// Each Next click advances exactly one step, or ends the test when no step remains.
        /// </summary>
        private void onNextClick(object sender, EventArgs e)
        {
            RunNextTest();
        }
    }
}
