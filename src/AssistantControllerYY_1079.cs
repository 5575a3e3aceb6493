/*
 * Runs a single-voltage test as a chain of step callbacks: an all step, then off, plus and minus
 * steps for RA and LA. After these come the checked ones of LL and V1, with three steps each, and
 * of V2 to V6, with one step each, in that order. Each step reports its state and round to the
 * page, sends one setting through UpdateSetting and returns the next step. When no later electrode
 * is checked, a step returns the result of NextRoundFirstRun instead. When the page Frequency is
 * 0, NextRoundFirstRun switches the shared frequency code from 1 to 2 and restarts the chain once,
 * and Round reads that code. Under the trial licence, each pass ends right after the RA plus step.
 */
using System;
using GalneRa.StandardOption;
namespace GalneRa
{
    class AssistantControllerYY_1079 : AssistantController
    {
        private AssistantPageYY_1079 page;
        /// <summary>
        /// Passed unchanged as the first UpdateSetting argument by every step.
        /// </summary>
        private byte standardRun = 6;

        public AssistantControllerYY_1079(AssistantRun runForm, AssistantPage inputPage, IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            // Any page other than the YY_1079 page throws ApplicationException before the
            // callbacks are set.
            page = inputPage as AssistantPageYY_1079;
            if (page == null)
            {
                throw new ApplicationException();
            }

            // The chain starts at the all step, and the second pass of a sweep restarts there.
            runForm.RunTest = new RunTestCallback(RunTestAll_Off);
            runForm.RunTestCompleted = new RunTestCompletedCallback(RunCompleted);

            if (inputPage.ManualTest)
            {
                runForm.TotalTime = 0;
            }
            else
            {
                // 18 ticks are the all step, three each for RA, LA, LL and V1, and one each for V2
                // to V6.
                int runTimes = 18;
                // Trial mode cuts the run off after the RA +300 step, and this removes one tick
                // for RA -300. Its page unchecks every electrode but RA, so the trial count is
                // its 3 steps.
                if (AssistantLicence.TrialVersion)
                {
                    runTimes--;
                }
                // Each unchecked LA, LL or V1 removes 3 ticks, and each unchecked V2 to V6 removes
                // 1. Example: Duration 4, not trial, only V2 unchecked and Frequency 0 gives 4 *
                // 17 * 2 = 136.
                if (!page.ElectrodeLA)
                {
                    runTimes = runTimes - 3;
                }
                if (!page.ElectrodeLL)
                {
                    runTimes = runTimes - 3;
                }
                if (!page.ElectrodeV1)
                {
                    runTimes = runTimes - 3;
                }
                if (!page.ElectrodeV2)
                {
                    runTimes--;
                }
                if (!page.ElectrodeV3)
                {
                    runTimes--;
                }
                if (!page.ElectrodeV4)
                {
                    runTimes--;
                }
                if (!page.ElectrodeV5)
                {
                    runTimes--;
                }
                if (!page.ElectrodeV6)
                {
                    runTimes--;
                }

                runForm.TotalTime = inputPage.Duration * runTimes;

                // A Frequency of 0 runs the chain at both frequency codes, doubling the time.
                if (page.Frequency == 0)
                {
                    runForm.TotalTime *= 2;
                }
            }

            // Voltage code 3 is kept for the whole run; only the frequency code changes.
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
        /// Reports 0 during the first or only pass and 1 during the second pass of a frequency
        /// sweep.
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

        /// <summary>
        /// Read once when a pass ends. In a Frequency sweep still at code 1, the getter itself sets
        /// code 2 and returns the all step, so a second read in the same pass would see code 2 and
        /// return null. Null ends the chain.
        /// </summary>
        RunTestCallback NextRoundFirstRun
        {
            get
            {
                if (page.Frequency == 0)
                {
                    if (setting.Frequency == 1)
                    {
                        setting.Frequency = 2;
                        return new RunTestCallback(RunTestAll_Off);
                    }
                }

                return null;
            }
        }

        RunTestCallback RunTestAll_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_ALL, Round);
            // Only this step passes true as the fourth UpdateSetting argument; each electrode step
            // passes false with its own fifth argument.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 10, 0);
            return new RunTestCallback(RunTestRAWithout_Off);
        }


        RunTestCallback RunTestRAWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 0);
            return new RunTestCallback(RunTestRAWithout_Plus300RA);
        }

        RunTestCallback RunTestRAWithout_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 1);

            // Trial runs end the pass here, skipping RA minus and every later electrode.
            if (AssistantLicence.TrialVersion)
            {
                return NextRoundFirstRun;
            }

            return new RunTestCallback(RunTestRAWithout_Minus300RA);
        }

        RunTestCallback RunTestRAWithout_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 2);
            // Outside trial runs, LA always follows RA; the step chain does not read ElectrodeLA.
            return new RunTestCallback(RunTestLAWithout_Off);
        }

        RunTestCallback RunTestLAWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 0);
            return new RunTestCallback(RunTestLAWithout_Plus300LA);
        }

        RunTestCallback RunTestLAWithout_Plus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 3);
            return new RunTestCallback(RunTestLAWithout_Minus300LA);
        }

        RunTestCallback RunTestLAWithout_Minus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 4);

            // The checks follow electrode order, so the first checked electrode after LA runs
            // next; if none is checked, the pass ends.
            if (page.ElectrodeLL)
            {
                return new RunTestCallback(RunTestLLWithout_Off);
            }

            if (page.ElectrodeV1)
            {
                return new RunTestCallback(RunTestV1Without_Off);
            }

            if (page.ElectrodeV2)
            {
                return new RunTestCallback(RunTestV2Without_Off);
            }

            if (page.ElectrodeV3)
            {
                return new RunTestCallback(RunTestV3Without_Off);
            }

            if (page.ElectrodeV4)
            {
                return new RunTestCallback(RunTestV4Without_Off);
            }

            if (page.ElectrodeV5)
            {
                return new RunTestCallback(RunTestV5Without_Off);
            }

            if (page.ElectrodeV6)
            {
                return new RunTestCallback(RunTestV6Without_Off);
            }

            return NextRoundFirstRun;
        }

        RunTestCallback RunTestLLWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 0);
            return new RunTestCallback(RunTestLLWithout_Plus300LL);
        }

        RunTestCallback RunTestLLWithout_Plus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 5);
            return new RunTestCallback(RunTestLLWithout_Minus300LL);
        }

        RunTestCallback RunTestLLWithout_Minus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 6);

            // The same ordered search as after LA, starting from V1.
            if (page.ElectrodeV1)
            {
                return new RunTestCallback(RunTestV1Without_Off);
            }

            if (page.ElectrodeV2)
            {
                return new RunTestCallback(RunTestV2Without_Off);
            }

            if (page.ElectrodeV3)
            {
                return new RunTestCallback(RunTestV3Without_Off);
            }

            if (page.ElectrodeV4)
            {
                return new RunTestCallback(RunTestV4Without_Off);
            }

            if (page.ElectrodeV5)
            {
                return new RunTestCallback(RunTestV5Without_Off);
            }

            if (page.ElectrodeV6)
            {
                return new RunTestCallback(RunTestV6Without_Off);
            }

            return NextRoundFirstRun;
        }

        RunTestCallback RunTestV1Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 0);
            return new RunTestCallback(RunTestV1Without_Plus300V1);
        }

        RunTestCallback RunTestV1Without_Plus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 7);
            return new RunTestCallback(RunTestV1Without_Minus300V1);
        }

        RunTestCallback RunTestV1Without_Minus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 8);

            // The same ordered search, starting from V2.
            if (page.ElectrodeV2)
            {
                return new RunTestCallback(RunTestV2Without_Off);
            }

            if (page.ElectrodeV3)
            {
                return new RunTestCallback(RunTestV3Without_Off);
            }

            if (page.ElectrodeV4)
            {
                return new RunTestCallback(RunTestV4Without_Off);
            }

            if (page.ElectrodeV5)
            {
                return new RunTestCallback(RunTestV5Without_Off);
            }

            if (page.ElectrodeV6)
            {
                return new RunTestCallback(RunTestV6Without_Off);
            }

            return NextRoundFirstRun;
        }

        RunTestCallback RunTestV2Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V2, Round);
            // V2 to V6 each have a single step with 0 as the sixth argument and no plus or minus
            // steps.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 15, 0);

            if (page.ElectrodeV3)
            {
                return new RunTestCallback(RunTestV3Without_Off);
            }

            if (page.ElectrodeV4)
            {
                return new RunTestCallback(RunTestV4Without_Off);
            }

            if (page.ElectrodeV5)
            {
                return new RunTestCallback(RunTestV5Without_Off);
            }

            if (page.ElectrodeV6)
            {
                return new RunTestCallback(RunTestV6Without_Off);
            }

            return NextRoundFirstRun;
        }

        RunTestCallback RunTestV3Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V3, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 16, 0);

            // Each of V2 to V5 searches only the electrodes after itself.
            if (page.ElectrodeV4)
            {
                return new RunTestCallback(RunTestV4Without_Off);
            }

            if (page.ElectrodeV5)
            {
                return new RunTestCallback(RunTestV5Without_Off);
            }

            if (page.ElectrodeV6)
            {
                return new RunTestCallback(RunTestV6Without_Off);
            }

            return NextRoundFirstRun;
        }

        RunTestCallback RunTestV4Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V4, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 17, 0);

            if (page.ElectrodeV5)
            {
                return new RunTestCallback(RunTestV5Without_Off);
            }

            if (page.ElectrodeV6)
            {
                return new RunTestCallback(RunTestV6Without_Off);
            }

            return NextRoundFirstRun;
        }

        RunTestCallback RunTestV5Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V5, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 18, 0);

            if (page.ElectrodeV6)
            {
                return new RunTestCallback(RunTestV6Without_Off);
            }

            return NextRoundFirstRun;
        }

        RunTestCallback RunTestV6Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V6, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 19, 0);

            // V6 is the last electrode, so the pass always ends here.
            return NextRoundFirstRun;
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
