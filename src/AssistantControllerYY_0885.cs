/*
 * Runs a two-voltage test as a chain of step callbacks. Each round has an all step, then off, plus
 * and minus steps for RA and LA, and for LL and V1 when checked. Each step reports its state and
 * round to the page and sends one setting through UpdateSetting. Rounds at voltage code 2 use
 * frequency codes 1 or 2, taken from the page Frequency; rounds at voltage code 1 use codes 3 or
 * 4, taken from TwiceFrequency. A value of 0 in either runs both codes. GetNextRound moves the
 * shared codes between rounds, and Round derives the reported index from them.
 */
using System;
using GalneRa.StandardOption;
namespace GalneRa
{
    class AssistantControllerYY_0885 : AssistantController
    {
        private AssistantPageYY_0885 page;
        /// <summary>
        /// Passed unchanged as the first UpdateSetting argument by every step.
        /// </summary>
        private byte standardRun = 5;

        public AssistantControllerYY_0885(AssistantRun runForm, AssistantPage inputPage, IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            // Any page other than the YY_0885 page throws ApplicationException before the
            // callbacks are set.
            page = inputPage as AssistantPageYY_0885;
            if (page == null)
            {
                throw new ApplicationException();
            }

            // The chain starts at the all step, and each new round restarts there.
            runForm.RunTest = new RunTestCallback(RunTestAll_Off);
            runForm.RunTestCompleted = new RunTestCompletedCallback(RunCompleted);

            if (inputPage.ManualTest)
            {
                runForm.TotalTime = 0;
            }
            else
            {
                // 7 ticks cover the all step plus the three RA and three LA steps; LL and V1 each
                // add three.
                int runTick = 7;
                if (page.ElectrodeLLChecked)
                {
                    runTick += 3;
                }
                if (page.ElectrodeV1Checked)
                {
                    runTick += 3;
                }
                // There is one round per voltage code, plus one more for each of Frequency and
                // TwiceFrequency that is 0. Example: Duration 10, LL and V1 checked, Frequency 50
                // and TwiceFrequency 0 gives 10 * 13 * 3 = 390.
                int roundTimes = 2;
                if (page.Frequency == 0)
                {
                    roundTimes++;
                }
                if (page.TwiceFrequency == 0)
                {
                    roundTimes++;
                }
                runForm.TotalTime = inputPage.Duration * runTick * roundTimes;
            }

            setting.Voltage = 2;
            // A Frequency of 0 starts at code 1; 50 maps to 1, and any other nonzero value maps to
            // 2.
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
        /// Codes 1 and 2 report round 0, or 0 and 1 when Frequency sweeps. Codes 3 and 4 report
        /// round 2, or 2 and 3 when TwiceFrequency sweeps.
        /// </summary>
        int Round
        {
            get
            {
                if (setting.Frequency == 1 || setting.Frequency == 2)
                {
                    if (page.Frequency == 0)
                    {
                        return setting.Frequency == 1 ? 0 : 1;
                    }
                    return 0;
                }
                else
                {
                    if (page.TwiceFrequency == 0)
                    {
                        return setting.Frequency == 3 ? 2 : 3;
                    }
                    return 2;
                }
            }
        }

        /// <summary>
        /// After a voltage-2 round, a Frequency sweep at code 1 moves to code 2. Otherwise the run
        /// switches to voltage code 1 with code 3 (TwiceFrequency 0 or 100) or code 4 (any other
        /// value), then restarts at the all step. After a voltage-1 round, only a TwiceFrequency
        /// sweep still at code 3 gets another round, at 4; otherwise null ends the chain. Example:
        /// Frequency 60 and TwiceFrequency 120 run (2,2) then (1,4).
        /// </summary>
        RunTestCallback GetNextRound()
        {
            if (setting.Frequency == 1 || setting.Frequency == 2)
            {
                if (page.Frequency == 0)
                {
                    if (setting.Frequency == 1)
                    {
                        setting.Frequency = 2;
                    }
                    else
                    {
                        setting.Voltage = 1;
                        if (page.TwiceFrequency == 0)
                        {
                            setting.Frequency = 3;
                        }
                        else
                        {
                            setting.Frequency = page.TwiceFrequency == 100 ? (byte)3 : (byte)4;
                        }
                    }
                }
                else
                {
                    setting.Voltage = 1;
                    if (page.TwiceFrequency == 0)
                    {
                        setting.Frequency = 3;
                    }
                    else
                    {
                        setting.Frequency = page.TwiceFrequency == 100 ? (byte)3 : (byte)4;
                    }
                }

                return new RunTestCallback(RunTestAll_Off);

            }
            else
            {
                if (page.TwiceFrequency == 0)
                {
                    if (setting.Frequency == 3)
                    {
                        setting.Frequency = 4;
                        return new RunTestCallback(RunTestAll_Off);
                    }
                }
            }

            return null;
        }

        RunTestCallback RunTestAll_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_ALL, Round);
            // This first step passes true as the fourth UpdateSetting argument; the electrode
            // steps that follow pass false.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 10, 0);
            return new RunTestCallback(RunTestRAWithout_Off);
        }

        RunTestCallback RunTestRAWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA, Round);
            // The fifth argument is shared by the three steps of each electrode group, and the
            // sixth changes per offset step.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 0);
            return new RunTestCallback(RunTestRAWithout_Plus300RA);
        }

        RunTestCallback RunTestRAWithout_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 1);
            return new RunTestCallback(RunTestRAWithout_Minus300RA);
        }

        RunTestCallback RunTestRAWithout_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 2);
            return new RunTestCallback(RunTestLAWithout_Off);
        }

        RunTestCallback RunTestLAWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 0);
            return new RunTestCallback(RunTestLAWithout_Plus300LA);
        }

        RunTestCallback RunTestLAWithout_Plus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 3);
            return new RunTestCallback(RunTestLAWithout_Minus300LA);
        }

        RunTestCallback RunTestLAWithout_Minus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 4);

            // The next group is the first checked of LL, then V1; the round ends when neither is
            // checked.
            if (page.ElectrodeLLChecked)
            {
                return new RunTestCallback(RunTestLLWithout_Off);
            }
            
            if (page.ElectrodeV1Checked)
            {
                return new RunTestCallback(RunTestV1Without_Off);
            }

            return GetNextRound();
        }

        RunTestCallback RunTestLLWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 0);
            return new RunTestCallback(RunTestLLWithout_Plus300LL);
        }

        RunTestCallback RunTestLLWithout_Plus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 5);
            return new RunTestCallback(RunTestLLWithout_Minus300LL);
        }

        RunTestCallback RunTestLLWithout_Minus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 6);

            // V1 follows LL if checked; otherwise the round ends here.
            if (page.ElectrodeV1Checked)
            {
                return new RunTestCallback(RunTestV1Without_Off);
            }

            return GetNextRound();
        }

        RunTestCallback RunTestV1Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 0);
            return new RunTestCallback(RunTestV1Without_Plus300V1);
        }

        RunTestCallback RunTestV1Without_Plus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 7);
            return new RunTestCallback(RunTestV1Without_Minus300V1);
        }

        RunTestCallback RunTestV1Without_Minus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 8);

            // V1 is the last group, so the round always ends after it.
            return GetNextRound();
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
