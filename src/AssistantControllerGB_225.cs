/*
 * Runs a chain of output-measurement steps, and each step updates the page state, sends a lead and
 * setting through the inherited UpdateSetting, and returns the callback for the next step. The
 * constructor gives the run form the first step and the completion handler, works out the expected
 * total time from the checked leads, and seeds the shared setting voltage and frequency. A round
 * runs idle, RA off, RA +300, RA −300 and LA, then whichever of LL and V1–V6 are checked, in that
 * order. When the page asks for both frequencies, the end of the first round switches
 * setting.Frequency from 1 to 2 and restarts at idle. Under the trial licence a round stops after
 * RA +300.
 */
using System;

namespace GalneRa
{
    class AssistantControllerGB_225 : AssistantController
    {
        /// <summary>
        /// The input page cast to its concrete type so the lead checkboxes and Frequency can be
        /// read; it is never null once the constructor returns.
        /// </summary>
        private AssistantPageGB_225 page;
        /// <summary>
        /// Passed unchanged as the first argument of every UpdateSetting call in this class.
        /// </summary>
        byte standardRun = 15;

        /// <summary>
        /// Throws ApplicationException when the page is not the matching page type, so every later
        /// member can read page without a null check.
        /// </summary>
        public AssistantControllerGB_225(AssistantRun runForm, AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            page = inputPage as AssistantPageGB_225;
            if (page == null)
            {
                throw new ApplicationException();
            }
            // Only the first step is registered; each step returns the next, and the chain ends
            // when a step returns null.
            runForm.RunTest = RunNone_Off;
            runForm.RunTestCompleted = RunCompleted;
            // Manual tests report a total time of 0 instead of a computed one.
            if (inputPage.ManualTest)
            {
                runForm.TotalTime = 0;
            }
            else
            {
                // Full count is idle plus 3 RA steps plus 8 other leads, 12 in all. The trial
                // count drops 1 for RA -300. The LA box is locked checked outside the trial, which
                // unchecks every box but RA, so the trial count is its 3 steps.
                int testItemCount = 12;
                // Example: full version, all leads checked and Duration 10 gives 12*10 = 120, and
                // 240 with both frequencies.
                if (AssistantLicence.TrialVersion)
                {
                    testItemCount -= 1;
                }
                if (!page.ElectrodeLA)
                {
                    testItemCount -= 1; // test item
                }
                if (!page.ElectrodeLL)
                {
                    testItemCount -= 1; // test item
                }
                if (!page.ElectrodeV1)
                {
                    testItemCount -= 1; // test item
                }
                if (!page.ElectrodeV2)
                {
                    testItemCount -= 1; // test item
                }
                if (!page.ElectrodeV3)
                {
                    testItemCount -= 1; // test item
                }
                if (!page.ElectrodeV4)
                {
                    testItemCount -= 1; // test item
                }
                if (!page.ElectrodeV5)
                {
                    testItemCount -= 1; // test item
                }
                if (!page.ElectrodeV6)
                {
                    testItemCount -= 1; // test item
                }
                runForm.TotalTime = inputPage.Duration * testItemCount;
                // Frequency 0 means both frequencies run one after the other, so the whole
                // sequence and its time are doubled.
                if (page.Frequency == 0)
                {
                    runForm.TotalTime *= 2;    // round
                }
            }
            // setting is shared state read by every step and by Round; the voltage stays at 3 for
            // the whole run here.
            setting.Voltage = 3;
            // Frequency 0 starts on code 1 and NextRoundFirstRun moves it to 2 later; 50 maps to
            // 1, and any other nonzero value maps to 2.
            if (page.Frequency == 0)
            {
                setting.Frequency = 1;
            }
            else
            {
                setting.Frequency = (page.Frequency == 50) ? (byte)1 : (byte)2;
            }
        }

        // round for UI display
        private int Round
        {
            // Gives 1 only in the second round of a two-frequency run, that is page.Frequency 0
            // and setting.Frequency 2; with page.Frequency 60, setting is 2 but this still gives
            // 0.
            get
            {
                if (page.Frequency != 0)
                {
                    return 0;
                }
                if (setting.Frequency == 1)
                {
                    return 0;
                }
                else
                {
                    return 1;
                }
            }
        }

        /// <summary>
        /// Reading this property changes state: in the first round of a two-frequency run it
        /// switches setting.Frequency to 2 and returns the idle step, so the chain restarts with
        /// Round now 1; otherwise it returns null and the chain ends. Every round-ending step reads
        /// it exactly once.
        /// </summary>
        private RunTestCallback NextRoundFirstRun
        {
            get
            {
                if (page.Frequency == 0 && setting.Frequency == 1)
                {
                    setting.Frequency = 2;
                    return RunNone_Off;
                }
                return null;
            }
        }

        private RunTestCallback RunNone_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_NONE, this.Round);
            // The fifth argument is 0 for idle and 1 (RA) through 9 (V6) in step order. The sixth
            // is 0 except in the RA +300 and −300 steps, which use 1 and 2.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 0, 0);
            // Text shown for the current step; steps that do not set it, such as RA +300 and −300,
            // keep showing the previous text.
            runForm.MeasureDescription = "测量所有导联输出至少 15 秒";
            return RunTestRA_Off;
        }

        // Test Lead RA
        private RunTestCallback RunTestRA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 0);
            runForm.MeasureDescription = "测量导联II输出至少 15 秒";
            return RunTestRA_Plus300RA;
        }
        private RunTestCallback RunTestRA_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 1);
            // The trial stops the round here, skipping RA −300 and every later lead; this matches
            // the constructor's per-round count of 3.
            if (AssistantLicence.TrialVersion)
            {
                return NextRoundFirstRun;
            }
            return RunTestRA_Minus300RA;
        }
        private RunTestCallback RunTestRA_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 2);
            return RunTestLA_Off;
        }


        private RunTestCallback RunTestLA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 0);
            runForm.MeasureDescription = "测量导联I输出至少 15 秒";
            // Each lead step hands on to the first checked lead after it in the order LL, V1…V6,
            // and falls to NextRoundFirstRun when none is left. Example: with only V2 and V5
            // checked, the chain runs LA, then V2, then V5, then ends the round.
            if (page.ElectrodeLL)
            {
                return RunTestLL_Off;
            }
            if (page.ElectrodeV1)
            {
                return RunTestV1_Off;
            }
            if (page.ElectrodeV2)
            {
                return RunTestV2_Off;
            }
            if (page.ElectrodeV3)
            {
                return RunTestV3_Off;
            }
            if (page.ElectrodeV4)
            {
                return RunTestV4_Off;
            }
            if (page.ElectrodeV5)
            {
                return RunTestV5_Off;
            }
            if (page.ElectrodeV6)
            {
                return RunTestV6_Off;
            }
            return NextRoundFirstRun;
        }

        private RunTestCallback RunTestLL_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 0);
            runForm.MeasureDescription = "测量导联III输出至少 15 秒";
            // Same hand-off as LA, with the search starting at V1.
            if (page.ElectrodeV1)
            {
                return RunTestV1_Off;
            }
            if (page.ElectrodeV2)
            {
                return RunTestV2_Off;
            }
            if (page.ElectrodeV3)
            {
                return RunTestV3_Off;
            }
            if (page.ElectrodeV4)
            {
                return RunTestV4_Off;
            }
            if (page.ElectrodeV5)
            {
                return RunTestV5_Off;
            }
            if (page.ElectrodeV6)
            {
                return RunTestV6_Off;
            }
            return NextRoundFirstRun;
        }

        private RunTestCallback RunTestV1_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 0);
            runForm.MeasureDescription = "测量导联V1输出至少 15 秒";
            // The search starts at V2; each later step searches only the leads after itself.
            if (page.ElectrodeV2)
            {
                return RunTestV2_Off;
            }
            if (page.ElectrodeV3)
            {
                return RunTestV3_Off;
            }
            if (page.ElectrodeV4)
            {
                return RunTestV4_Off;
            }
            if (page.ElectrodeV5)
            {
                return RunTestV5_Off;
            }
            if (page.ElectrodeV6)
            {
                return RunTestV6_Off;
            }
            return NextRoundFirstRun;
        }

        private RunTestCallback RunTestV2_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V2, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 5, 0);
            runForm.MeasureDescription = "测量导联V2输出至少 15 秒";
            if (page.ElectrodeV3)
            {
                return RunTestV3_Off;
            }
            if (page.ElectrodeV4)
            {
                return RunTestV4_Off;
            }
            if (page.ElectrodeV5)
            {
                return RunTestV5_Off;
            }
            if (page.ElectrodeV6)
            {
                return RunTestV6_Off;
            }
            return NextRoundFirstRun;
        }

        private RunTestCallback RunTestV3_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V3, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 6, 0);
            runForm.MeasureDescription = "测量导联V3输出至少 15 秒";
            if (page.ElectrodeV4)
            {
                return RunTestV4_Off;
            }
            if (page.ElectrodeV5)
            {
                return RunTestV5_Off;
            }
            if (page.ElectrodeV6)
            {
                return RunTestV6_Off;
            }
            return NextRoundFirstRun;
        }

        private RunTestCallback RunTestV4_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V4, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 7, 0);
            runForm.MeasureDescription = "测量导联V4输出至少 15 秒";
            if (page.ElectrodeV5)
            {
                return RunTestV5_Off;
            }
            if (page.ElectrodeV6)
            {
                return RunTestV6_Off;
            }
            return NextRoundFirstRun;
        }

        private RunTestCallback RunTestV5_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V5, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 8, 0);
            runForm.MeasureDescription = "测量导联V5输出至少 15 秒";
            if (page.ElectrodeV6)
            {
                return RunTestV6_Off;
            }
            // V6 is the only lead after V5, so any other case ends the round.
            return NextRoundFirstRun;
        }

        private RunTestCallback RunTestV6_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V6, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 9, 0);
            runForm.MeasureDescription = "测量导联V6输出至少 15 秒";
            // V6 is last in the order, so it always ends the round.
            return NextRoundFirstRun;
        }

        private void RunCompleted()
        {
            // Reports completion with round 0 and then calls the inherited PowerOff.
            inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            PowerOff();
        }
    }
}
