/*
 * Runs the IEC_2_25 test sequence. The constructor registers RunNone_Off as the first step and
 * RunCompleted as the finish handler, estimates the total time, and sets the voltage and starting
 * frequency. Each step reports its state, sends a setting through UpdateSetting and returns the
 * next step, skipping electrodes the page leaves unchecked; most steps also set the run form's
 * MeasureDescription text. With the trial licence the chain stops after RA +300. A page frequency
 * of 0 runs the chain twice, at setting frequency 1 and then 2, through NextRoundFirstRun, and
 * Round tells the page which pass is active.
 */
using System;

namespace GalneRa
{
    class AssistantControllerIEC_2_25 : AssistantController
    {
        /// <summary>
        /// Typed view of inputPage. The constructor makes sure it is non-null before any step reads
        /// its electrode or frequency flags.
        /// </summary>
        private AssistantPageIEC_2_25 page;
        /// <summary>
        /// First argument passed to every UpdateSetting call in this class.
        /// </summary>
        private byte standardRun = 1;


        public AssistantControllerIEC_2_25(AssistantRun runForm,
            AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            // Any other page type fails the cast, and construction stops with
            // ApplicationException.
            page = inputPage as AssistantPageIEC_2_25;
            if (page == null)
            {
                throw new ApplicationException();
            }

            // Only the entry step is registered; later steps are reached through the delegates the
            // steps return.
            this.runForm.RunTest = this.RunNone_Off;
            this.runForm.RunTestCompleted = this.RunCompleted;

            // Manual mode gives no time estimate.
            if (inputPage.ManualTest)
            {
                this.runForm.TotalTime = 0;
            }
            else
            {
                // 12 counts the full chain: one no-lead step, three RA steps, and one step each
                // for LA, LL and V1 to V6. RA always runs, so only the eight other electrodes are
                // subtracted, one step each.
                int times = 12;

                // The trial drops RA -300 here, and its page unchecks every electrode but RA,
                // so the trial count is its 3 steps up to RA +300.
                if (AssistantLicence.TrialVersion) { times--; }

                // Example: LA and LL checked, V1 to V6 unchecked, not a trial. That gives 12 - 6 =
                // 6 steps, and with Duration 15 and frequency 0 the estimate is 6 * 15 * 2 = 180.
                if (!this.page.ElectrodeLA) { times--; }
                if (!this.page.ElectrodeLL) { times--; }
                if (!this.page.ElectrodeV1) { times--; }
                if (!this.page.ElectrodeV2) { times--; }
                if (!this.page.ElectrodeV3) { times--; }
                if (!this.page.ElectrodeV4) { times--; }
                if (!this.page.ElectrodeV5) { times--; }
                if (!this.page.ElectrodeV6) { times--; }
                this.runForm.TotalTime = inputPage.Duration * times;

                // Frequency 0 runs the chain at both setting frequencies, so the estimate doubles.
                if (this.page.Frequency == 0)
                {
                    this.runForm.TotalTime *= 2;
                }
            }

            // Every step reads these two settings, so they must be set before the first step runs.
            this.setting.Voltage = 3;
            // A page frequency of 0 starts at setting 1 for the first pass. Otherwise 50 maps to
            // 1, any other value maps to 2, and the chain runs once.
            if (this.page.Frequency == 0)
            {
                this.setting.Frequency = 1;
            }
            else
            {
                this.setting.Frequency = (this.page.Frequency == 50) ? (byte)1 : (byte)2;
            }
        }

        /// <summary>
        /// Returns 1 only in the second pass of a frequency-0 run, once setting.Frequency has
        /// become 2; in every other case it returns 0.
        /// </summary>
        private int Round
        {
            get
            {
                if (this.page.Frequency == 0)
                {
                    if (this.setting.Frequency == 1)
                    {
                        return 0;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    return 0;
                }
            }
        }

        /// <summary>
        /// This getter changes state. In frequency-0 mode, on the first read it sets
        /// setting.Frequency to 2 and returns RunNone_Off to restart the chain. Later reads, and
        /// any read at a fixed frequency, return null and no step follows. Reading it twice in one
        /// pass would skip the second round.
        /// </summary>
        private RunTestCallback NextRoundFirstRun
        {
            get
            {
                if (this.page.Frequency == 0 && this.setting.Frequency == 1)
                {
                    this.setting.Frequency = 2;
                    return this.RunNone_Off;
                }
                return null;
            }
        }

        /// <summary>
        /// The fifth UpdateSetting argument is 0 for this step, 1 for the RA steps, and 2 to 9 for
        /// LA, LL and V1 to V6. The sixth argument is 0 except on RA +300 (1) and RA -300 (2).
        /// </summary>
        private RunTestCallback RunNone_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_NONE, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 0, 0);
            this.runForm.MeasureDescription = "Measure all leads output no less than 15 seconds.";
            return this.RunTestRA_Off;
        }

        private RunTestCallback RunTestRA_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, this.Round);
            // The +300 and -300 steps below set no description, so this lead II text stays shown
            // for all three RA steps.
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 0);
            this.runForm.MeasureDescription = "Measure lead II output no less than 15 seconds.";
            return this.RunTestRA_Plus300RA;
        }
        private RunTestCallback RunTestRA_Plus300RA()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 1);
            // The trial licence ends the pass here, skipping RA -300 and every later electrode.
            // The constructor subtracts one step to match.
            if (AssistantLicence.TrialVersion)
            {
                return this.NextRoundFirstRun;
            }
            else
            {
                return this.RunTestRA_Minus300RA;
            }
        }
        private RunTestCallback RunTestRA_Minus300RA()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_N300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 2);
            return this.RunTestLA_Off;
        }
        private RunTestCallback RunTestLA_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 0);
            this.runForm.MeasureDescription = "Measure lead I output no less than 15 seconds.";
            // Picks the first checked electrode in the order LL, V1, V2 to V6. If none is checked,
            // the chain restarts or ends through NextRoundFirstRun.
            if (this.page.ElectrodeLL)
            {
                return this.RunTestLL_Off;
            }
            else if (this.page.ElectrodeV1)
            {
                return this.RunTestV1_Off;
            }
            else if (this.page.ElectrodeV2)
            {
                return this.RunTestV2_Off;
            }
            else if (this.page.ElectrodeV3)
            {
                return this.RunTestV3_Off;
            }
            else if (this.page.ElectrodeV4)
            {
                return this.RunTestV4_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestLL_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 0);
            this.runForm.MeasureDescription = "Measure lead III output no less than 15 seconds.";
            // Same fall-through as after LA, starting the search at V1.
            if (this.page.ElectrodeV1)
            {
                return this.RunTestV1_Off;
            }
            else if (this.page.ElectrodeV2)
            {
                return this.RunTestV2_Off;
            }
            else if (this.page.ElectrodeV3)
            {
                return this.RunTestV3_Off;
            }
            else if (this.page.ElectrodeV4)
            {
                return this.RunTestV4_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV1_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 0);
            this.runForm.MeasureDescription = "Measure lead V1 output no less than 15 seconds.";
            // Same fall-through, starting the search at V2.
            if (this.page.ElectrodeV2)
            {
                return this.RunTestV2_Off;
            }
            else if (this.page.ElectrodeV3)
            {
                return this.RunTestV3_Off;
            }
            else if (this.page.ElectrodeV4)
            {
                return this.RunTestV4_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV2_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V2, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 5, 0);
            this.runForm.MeasureDescription = "Measure lead V2 output no less than 15 seconds.";
            if (this.page.ElectrodeV3)
            {
                return this.RunTestV3_Off;
            }
            else if (this.page.ElectrodeV4)
            {
                return this.RunTestV4_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV3_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V3, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 6, 0);
            this.runForm.MeasureDescription = "Measure lead V3 output no less than 15 seconds.";
            if (this.page.ElectrodeV4)
            {
                return this.RunTestV4_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV4_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V4, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 7, 0);
            this.runForm.MeasureDescription = "Measure lead V4 output no less than 15 seconds.";
            if (this.page.ElectrodeV5)
            {
                return this.RunTestV5_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV5_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V5, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 8, 0);
            this.runForm.MeasureDescription = "Measure lead V5 output no less than 15 seconds.";
            if (this.page.ElectrodeV6)
            {
                return this.RunTestV6_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        /// <summary>
        /// V6 is last in the order, so its step always goes to the round check.
        /// </summary>
        private RunTestCallback RunTestV6_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V6, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 9, 0);
            this.runForm.MeasureDescription = "Measure lead V6 output no less than 15 seconds.";
            return this.NextRoundFirstRun;
        }

        /// <summary>
        /// Finish handler on the run form. It reports STATE_DONE with pass 0 and powers off.
        /// </summary>
        private void RunCompleted()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            this.PowerOff();
        }
    }
}
