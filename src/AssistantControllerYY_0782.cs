/*
 * Runs a single-voltage test as a chain of step callbacks, one per electrode, from RA through LA,
 * LL and V1 to V6. RA plus and minus offset steps are added only when DCOffsetTest is set. Each
 * step reports its state and round to the page, sends one setting through UpdateSetting and
 * returns the next step. The voltage code stays 3 throughout. When the page Frequency is 0, the V6
 * step switches the shared frequency code from 1 to 2 and restarts at RA, so the sequence runs
 * twice, and Round reads that code to report round 0 or 1.
 */
using System;
using GalneRa.StandardOption;

namespace GalneRa
{
    class AssistantControllerYY_0782 : AssistantController
    {
        private AssistantPageYY_0782 page;
        /// <summary>
        /// Passed unchanged as the first UpdateSetting argument by every step.
        /// </summary>
        private byte standardRun = 4;

        public AssistantControllerYY_0782(AssistantRun runForm, AssistantPage inputPage, IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            // Any page other than the YY_0782 page throws ApplicationException before the
            // callbacks are set.
            page = inputPage as AssistantPageYY_0782;
            if (page == null)
            {
                throw new ApplicationException();
            }

            // The chain begins at the RA step and ends when the V6 step returns null.
            runForm.RunTest = new RunTestCallback(RunTestRA_Off);
            runForm.RunTestCompleted = new RunTestCompletedCallback(RunCompleted);

            if (inputPage.ManualTest)
            {
                runForm.TotalTime = 0;
            }
            else
            {
                // The 9 electrode steps, plus the 2 RA offset steps when DCOffsetTest is on.
                runForm.TotalTime = inputPage.Duration * (page.DCOffsetTest ? 11 : 9);
                // A Frequency of 0 runs the sequence at both frequency codes, so the time doubles.
                // For example, Duration 5 with DCOffsetTest on gives 5 * 11 * 2 = 110.
                if (page.Frequency == 0)
                {

                    runForm.TotalTime = runForm.TotalTime * 2;
                }
            }

            setting.Voltage = 3;
            // A sweep starts at code 1; otherwise 50 maps to code 1 and any other nonzero value
            // maps to 2.
            if (page.Frequency == 0)
            {
                setting.Frequency = 1;
            }
            else
            {
                setting.Frequency = page.Frequency == 50 ? (byte)1 : (byte)2;
            }
        }

        /// <summary>
        /// Reports 1 only during the second pass of a sweep; a fixed frequency always reports 0.
        /// </summary>
        int Round
        {
            get
            {
                if (page.Frequency == 0)
                {
                    return setting.Frequency == 1 ? 0 : 1;
                }
                else
                {
                    return 0;
                }
            }
        }

        RunTestCallback RunTestRA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 0);

            // Without DCOffsetTest, the two RA offset steps are skipped and LA follows directly.
            if (page.DCOffsetTest)
            {
                return new RunTestCallback(RunTestRA_Plus300RA);
            }
            return new RunTestCallback(RunTestLA_Off);
        }

        RunTestCallback RunTestRA_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 1);
            return new RunTestCallback(RunTestRA_Minus300RA);
        }

        RunTestCallback RunTestRA_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 2);
            return new RunTestCallback(RunTestLA_Off);
        }


        RunTestCallback RunTestLA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 0);
            return new RunTestCallback(RunTestLL_Off);
        }

        RunTestCallback RunTestLL_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 0);
            return new RunTestCallback(RunTestV1_Off);
        }

        RunTestCallback RunTestV1_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 0);
            return new RunTestCallback(RunTestV2_Off);
        }

        RunTestCallback RunTestV2_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V2, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 5, 0);
            return new RunTestCallback(RunTestV3_Off);
        }

        RunTestCallback RunTestV3_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V3, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 6, 0);
            return new RunTestCallback(RunTestV4_Off);
        }

        RunTestCallback RunTestV4_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V4, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 7, 0);
            return new RunTestCallback(RunTestV5_Off);
        }

        RunTestCallback RunTestV5_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V5, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 8, 0);
            return new RunTestCallback(RunTestV6_Off);
        }

        RunTestCallback RunTestV6_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V6, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 9, 0);

            // Only the first pass of a sweep restarts. Changing the frequency code here also moves
            // Round to 1 for the second pass; otherwise null ends the chain.
            if (page.Frequency == 0)
            {
                if (setting.Frequency == 1)
                {
                    setting.Frequency = 2;
                    return new RunTestCallback(RunTestRA_Off);
                }
            }

            return null;
        }

        /// <summary>
        /// Reports the done state with round 0, then powers off.
        /// </summary>
        void RunCompleted()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            PowerOff();
        }
    }
}
