/*
 * Runs a fixed chain of twelve steps: idle, RA off, RA +300, RA −300, LA, LL and V1 to V6. Each
 * step updates the page state, sends a lead and setting through the inherited UpdateSetting, and
 * returns the next step. There are no lead checkboxes, no trial cut and no operator text. When the
 * page asks for both frequencies, the V6 step switches setting.Frequency from 1 to 2 and restarts
 * at idle, so the chain runs twice; otherwise V6 returns null after one pass.
 */
using System;

namespace GalneRa
{
    class AssistantControllerGB_226 : AssistantController
    {
        private AssistantPageGB_226 page;
        /// <summary>
        /// Passed unchanged as the first argument of every UpdateSetting call in this class.
        /// </summary>
        private byte standardRun = 12;

        /// <summary>
        /// Throws ApplicationException when the page is not the matching page type, so later
        /// members can read page without a null check.
        /// </summary>
        public AssistantControllerGB_226(AssistantRun runForm, AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            page = inputPage as AssistantPageGB_226;
            if (page == null)
            {
                throw new ApplicationException();
            }
            runForm.RunTest = RunNone_Off;
            runForm.RunTestCompleted = RunCompleted;
            if (inputPage.ManualTest)
            {
                runForm.TotalTime = 0;
            }
            else
            {
                // One Duration per step for all twelve steps; for example, Duration 10 gives 120,
                // and 240 when Frequency is 0.
                runForm.TotalTime = inputPage.Duration * 12;   // test item
                if (page.Frequency == 0)
                {
                    runForm.TotalTime *= 2;    // round
                }
            }

            // The voltage stays at 5 for the whole run; only the frequency code changes between
            // rounds.
            setting.Voltage = 5;
            if (page.Frequency == 0)
            {
                setting.Frequency = 1;
            }
            else
            {
                // Frequency 0 starts on code 1 and V6 moves it to 2; 50 maps to 1, and any other
                // nonzero value maps to 2.
                setting.Frequency = (page.Frequency == 50) ? (byte)1 : (byte)2;
            }
        }

        // round for UI display
        private int Round
        {
            // Gives 1 only in the second round of a two-frequency run; a single chosen frequency
            // always shows round 0.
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

        private RunTestCallback RunNone_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_NONE, this.Round);
            // The fifth argument is 0 for idle and 1 (RA) through 9 (V6) in step order; the sixth
            // is 1 and 2 only in the RA +300 and −300 steps.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 0, 0);
            return RunTestRA_Off;
        }

        // Test Lead RA
        private RunTestCallback RunTestRA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 0);
            return RunTestRA_Plus300RA;
        }
        private RunTestCallback RunTestRA_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 1);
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
            return RunTestLL_Off;
        }

        private RunTestCallback RunTestLL_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 0);
            return RunTestV1_Off;
        }

        private RunTestCallback RunTestV1_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 0);
            return RunTestV2_Off;
        }

        private RunTestCallback RunTestV2_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V2, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 5, 0);
            return RunTestV3_Off;
        }

        private RunTestCallback RunTestV3_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V3, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 6, 0);
            return RunTestV4_Off;
        }

        private RunTestCallback RunTestV4_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V4, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 7, 0);
            return RunTestV5_Off;
        }

        private RunTestCallback RunTestV5_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V5, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 8, 0);
            return RunTestV6_Off;
        }

        private RunTestCallback RunTestV6_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V6, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 9, 0);
            // Checking for code 1 means the second pass, already on code 2, reaches the null
            // return and ends instead of looping.
            if (page.Frequency == 0 && setting.Frequency == 1)
            {
                setting.Frequency = 2;
                return RunNone_Off;
            }
            return null;
        }

        private void RunCompleted()
        {
            // Reports completion with round 0 and then calls the inherited PowerOff.
            inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            PowerOff();
        }
    }
}
