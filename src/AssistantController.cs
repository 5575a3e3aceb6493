/*
 * Runs a timed test sequence in an AssistantRun form. The constructor wires the form's callbacks
 * and buttons to this controller, RunTest shows the form, and the form's timer then calls RunTimer
 * on each tick. In automatic mode each step counts down from the input page's Duration and the
 * form moves to the next test at zero. In manual mode the counter counts up with no limit. Pause,
 * Continue and Cancel switch the visible buttons and the timer, and pausing cuts output through
 * PowerOff.
 */
using System;

using PelbeNor;
using GalneRa.StandardOption;

namespace GalneRa
{
    public abstract class AssistantController
    {
        protected AssistantRun runForm;
        protected AssistantPage inputPage;
        protected IStandard standard;

        /// <summary>
        /// Clone is a memberwise copy, which fully copies this class because both properties are
        /// bytes.
        /// </summary>
        protected class Setting : ICloneable
        {
            public byte Voltage { get; set; }
            public byte Frequency { get; set; }

            public object Clone()
            {
                return MemberwiseClone();
            }
        }
        
        protected Setting setting = new Setting();
        protected Setting settingBackup = new Setting();

        public AssistantController()
        {

        }

        /// <summary>
        /// runForm, inputPage and standard must be non-null, or a NullReferenceException naming the
        /// missing one is thrown. The input page stays disabled until the run form closes.
        /// </summary>
        public AssistantController(AssistantRun runForm,
                                   AssistantPage inputPage,
                                   IStandard standard,
                                   string title, bool zhcn)
        {
            if (runForm == null)
            {
                throw new NullReferenceException("Assistant form");
            }
            if (inputPage == null)
            {
                throw new NullReferenceException("Input form");
            }
            if (standard == null)
            {
                throw new NullReferenceException("standard");
            }
            this.runForm = runForm;
            this.inputPage = inputPage;
            this.standard = standard;

            this.inputPage.EnableWindow = false;
            
            this.runForm.BackupSetting = new BackupSettingCallback(PushSetting);
            this.runForm.RestoreSetting = new RestoreSettingCallback(PopSetting);

            // A manual test starts its counter at 0 and counts up, and an automatic one starts at
            // Duration and counts down.
            this.runForm.TestTime = inputPage.ManualTest ? 0 : inputPage.Duration;
            this.runForm.MeasureDescription = standard.MeasureDescription;
            this.runForm.PassCriterion = standard.PassCriterion;
            this.runForm.Title = "Run: " + title;
            this.runForm.SetLang(zhcn ? AssistantRun.Lang.CN : AssistantRun.Lang.EN);
            this.runForm.InitComboItems(standard);

            this.runForm.RunTimer += new AssistantRun.TimerCallback(RunTimer);
            this.runForm.FormClosed += new System.Windows.Forms.FormClosedEventHandler(onRunFormClosed);
            this.runForm.PauseClick = new EventHandler(onPauseClick);
            this.runForm.ContinueClick = new EventHandler(onContinueClick);
            this.runForm.CancelClick = new EventHandler(onCancelClick);

            // With a Duration of 0 the Next button is shown, so steps can be advanced by hand.
            if (inputPage.Duration == 0)
            {
                runForm.NextButtonVisible = true;
            }
        }

        public virtual void RunTest()
        {
            runForm.Show();
        }

        /// <summary>
        /// For example, with Duration 5 in automatic mode the ticks show 4, 3, 2, 1, 0, and the
        /// next tick reloads 5 and runs the next test. TotalTime falls with each countdown tick but
        /// not on the reload tick.
        /// </summary>
        public virtual void RunTimer()
        {
            int time = runForm.TestTime;

            if (inputPage.ManualTest)
            {
                runForm.TestTime = time + 1;
                runForm.TotalTime += 1;
                return;
            }

            if (time == 0)
            {
                runForm.TestTime = inputPage.Duration;
                // A pause in automatic mode takes effect only here, at the end of the current
                // step: the timer stops, Continue is shown, and power is cut instead of advancing.
                if (runForm.Paused && !runForm.EndOfTest)
                {
                    runForm.CancelVisible = false;
                    runForm.ContinueVisible = true;
                    runForm.TimerEnable = false;

                    PowerOff();
                    return;
                }
                runForm.RunNextTest();
            }
            else
            {
                runForm.TestTime = time - 1;
                runForm.TotalTime -= 1;
            }
        }       

        public void PushSetting()
        {
            // A copy is stored, so later changes to setting leave the backup unchanged until
            // PopSetting copies it back.
            settingBackup = (Setting)setting.Clone();
        }

        public void PopSetting()
        {
            setting = (Setting)settingBackup.Clone();            
        }

        protected void PowerOff()
        {
            // Every value is zeroed except the impedance flag, which is set to true.
            UpdateSetting(0, 0, 0, true, 0, 0);
        }

        protected void UpdateSetting(byte standard, byte vol, byte freq, bool impedanceWith, byte electrode, byte dcOffset)
        {
            runForm.SelectVoltageByValue(vol);
            runForm.SelectFrequencyByValue(freq);
            runForm.SetCheckedWithImpedance(impedanceWith);
            runForm.SelectElectrodeByValue(electrode);
            runForm.SelectDCOffsetByValue(dcOffset);

            // The same values are passed again in this method's own argument order, with standard
            // fifth and a fixed last argument of 1.
            CMRR.UpdateSettingEx(
                vol,
                freq,
                electrode,
                dcOffset,
                standard,
                1
            );
        }

        private void onRunFormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            inputPage.Init();
            inputPage.EnableWindow = true;
        }
        /// <summary>
        /// In manual mode a pause stops the timer and cuts power at once. In automatic mode it only
        /// shows Cancel and leaves RunTimer to finish the step.
        /// </summary>
        private void onPauseClick(object sender, EventArgs e)
        {
            runForm.Paused = true;

            runForm.PauseVisible = false;
            if (inputPage.ManualTest)
            {
                runForm.TimerEnable = false;
                runForm.ContinueVisible = true;

                PowerOff();
                return;
            }

            runForm.CancelVisible = true;
           
        }
        /// <summary>
        /// Continue reruns the current step in manual mode and moves to the next test in automatic
        /// mode.
        /// </summary>
        private void onContinueClick(object sender, EventArgs e)
        {
            runForm.Paused = false;
            runForm.TimerEnable = true;

            runForm.PauseVisible = true;
            runForm.CancelVisible = false;
            runForm.ContinueVisible = false;

            if (inputPage.ManualTest)
            {
                runForm.ReRunCurrentTest();
                return;
            }
            runForm.RunNextTest();
        }
        private void onCancelClick(object sender, EventArgs e)
        {
            if (inputPage.ManualTest)
            {
                throw new ApplicationException();
            }

            // Clearing Paused before the step ends lets RunTimer reload the counter and advance
            // normally at zero.
            runForm.Paused = false;
            runForm.TimerEnable = true;

            runForm.PauseVisible = true;
            runForm.CancelVisible = false;
            runForm.ContinueVisible = false;
        }
    }
}
