/*
 * Drives an automated test run as a chain of RunTestCallback steps. Each step reports its state
 * and the current round to the page, sends one setting through UpdateSetting and returns the next
 * step. The chain ends when GetNextRound returns null. A round covers the all and none steps, then
 * an off, plus and minus step for RA and LA, and also for LL and V1 when they are checked. The
 * shared setting voltage and frequency codes carry across steps: GetNextRound changes them between
 * rounds, and Round derives the reported round index from them. The constructor sets the first
 * step, the completion callback, the expected total time and the starting codes.
 */
using System;

using GalneRa.StandardOption;
using System.Windows.Forms;

namespace GalneRa
{
    class AssistantControllerIEC_2_47 : AssistantController
    {
        private AssistantPageIEC_2_47 page;
        /// <summary>
        /// Passed unchanged as the first UpdateSetting argument by every step of this controller.
        /// </summary>
        private byte standardRun = 3;

        public AssistantControllerIEC_2_47(AssistantRun runForm, AssistantPage inputPage, IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            // The steps read this page's electrode and frequency options, so any other page type
            // throws ApplicationException before any callback is assigned.
            page = inputPage as AssistantPageIEC_2_47;
            if (page == null)
            {
                throw new ApplicationException();
            }

            // The chain starts at the all-off step, and each step hands back the next one, so this
            // is the only step assigned directly.
            runForm.RunTest = new RunTestCallback(RunTestAll_Off);
            runForm.RunTestCompleted = new RunTestCompletedCallback(RunCompleted);

            if (inputPage.ManualTest)
            {
                // Manual runs report no expected total time.
                runForm.TotalTime = 0;
            }
            else
            {
                // 8 ticks per round cover the all and none steps plus the three RA and three LA
                // steps; LL and V1 each add their three steps.
                int runTick = 8;
                if (page.ElectrodeLLChecked)
                {
                    runTick += 3;
                }
                if (page.ElectrodeV1Checked)
                {
                    runTick += 3;
                }
                // A fixed frequency gives two rounds, one per voltage code. A Frequency of 0 runs
                // both frequency codes at each voltage, giving four.
                int roundTimes = 2;
                if (page.Frequency == 0)
                {
                    roundTimes += 2;
                }

                // Example: Duration 10, with LL checked, V1 unchecked and Frequency 0, gives 10 *
                // 11 * 4 = 440.
                runForm.TotalTime = inputPage.Duration * runTick * roundTimes;
            }


            // The first rounds use voltage code 2; GetNextRound moves to code 1 for the later
            // rounds.
            setting.Voltage = 2;
            // Frequency codes 1 and 2 belong to the voltage-2 rounds, and 3 and 4 to the voltage-1
            // rounds. A sweep starts at 1; a page value of 50 maps to 1, and any other nonzero
            // value maps to 2.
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
        /// Maps the current frequency code to the round index shown on the page. In a sweep, codes
        /// 1 to 4 give 0 to 3. With a fixed frequency, the first round reports 0 and the second
        /// reports 2.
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
                    if (page.Frequency == 0)
                    {
                        return setting.Frequency == 3 ? 2 : 3;
                    }
                    return 2;
                }
            }
        }

        /// <summary>
        /// Called after the last electrode step of a round. It advances the voltage and frequency
        /// codes and restarts at the all-off step, or returns null once the last round is done. A
        /// sweep runs (2,1), (2,2), (1,3), (1,4); a fixed 60 runs (2,2) then (1,4).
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
                        if (page.Frequency == 0)
                        {
                            setting.Frequency = 3;
                        }
                        else
                        {
                            setting.Frequency = page.Frequency == 50 ? (byte)3 : (byte)4;
                        }
                    }
                }
                else
                {
                    setting.Voltage = 1;
                    if (page.Frequency == 0)
                    {
                        setting.Frequency = 3;
                    }
                    else
                    {
                        setting.Frequency = page.Frequency == 50 ? (byte)3 : (byte)4;
                    }
                }

                return new RunTestCallback(RunTestAll_Off);
            }
            else
            {
                // In the voltage-1 rounds, only a sweep still at code 3 gets one more round, at
                // code 4.
                if (page.Frequency == 0)
                {
                    if (setting.Frequency == 3)
                    {
                        setting.Frequency = 4;
                        return new RunTestCallback(RunTestAll_Off);
                    }
                }
            }

            // Null means no further step follows.
            return null;
        }

        /// <summary>
        /// Every step follows this pattern: report the state with Round, then send the shared
        /// voltage and frequency codes. The fifth argument is shared by the steps of one electrode
        /// group, and the sixth changes per offset step.
        /// </summary>
        RunTestCallback RunTestAll_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_ALL, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 10, 0);
            return new RunTestCallback(RunTestNone_Off);
        }

        RunTestCallback RunTestNone_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_NONE, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 0, 0);
            return new RunTestCallback(RunTestRA_Off);
        }

        RunTestCallback RunTestRA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 0);
            return new RunTestCallback(RunTestRA_Plus300RA);
        }

        RunTestCallback RunTestRA_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 1);
            return new RunTestCallback(RunTestRA_Minus300RA);
        }

        RunTestCallback RunTestRA_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 2);
            return new RunTestCallback(RunTestLA_Off);
        }

        RunTestCallback RunTestLA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 0);
            return new RunTestCallback(RunTestLA_Plus300LA);
        }

        RunTestCallback RunTestLA_Plus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 3);
            return new RunTestCallback(RunTestLA_Minus300LA);
        }

        RunTestCallback RunTestLA_Minus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 4);

            // The next group is the first checked of LL, then V1; the round ends when neither is
            // checked.
            if (page.ElectrodeLLChecked)
            {
                return new RunTestCallback(RunTestLL_Off);
            }
            
            if (page.ElectrodeV1Checked)
            {
                return new RunTestCallback(RunTestV1_Off);
            }

            return GetNextRound();
        }

        RunTestCallback RunTestLL_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 0);
            return new RunTestCallback(RunTestLL_Plus300LL);
        }

        RunTestCallback RunTestLL_Plus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 5);
            return new RunTestCallback(RunTestLL_Minus300LL);
        }

        RunTestCallback RunTestLL_Minus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 6);

            // V1 follows LL if checked; otherwise the round ends here.
            if (page.ElectrodeV1Checked)
            {
                return new RunTestCallback(RunTestV1_Off);
            }

            return GetNextRound();
        }

        RunTestCallback RunTestV1_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 0);
            return new RunTestCallback(RunTestV1_Plus300V1);
        }

        RunTestCallback RunTestV1_Plus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 7);
            return new RunTestCallback(RunTestV1_Minus300V1);
        }

        RunTestCallback RunTestV1_Minus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 8);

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
