/*
 * Runs one test sequence as a chain of callbacks. Each step reports a state and round index to the
 * input page, calls UpdateSetting with standardRun and the current voltage and frequency codes,
 * and returns the step to run next. A pass starts with an all-leads step and always runs RA and LA
 * through off, +300 and -300 steps. It then visits only the checked leads from LL to V6, in order.
 * When a pass ends, GetNextRound moves setting to the next round's codes and restarts at
 * RunTestAll_Off, or returns null once the rounds chosen by page.Frequency and page.TwiceFrequency
 * are used up. Every step reads the shared setting fields, so the constructor must leave them at
 * the first round's codes.
 */
using System;

namespace GalneRa
{
    class AssistantControllerYY_0885_Plus : AssistantController
    {
        /// <summary>
        /// Positions 0 to 8 match leadText and runTest, so one TestLead value indexes both arrays.
        /// Lead steps add 11 to it for the lead code sent to UpdateSetting, so RA sends 11 and V6
        /// sends 19.
        /// </summary>
        private enum TestLead
        {
            RA = 0,
            LA,
            LL,
            V1,
            V2,
            V3,
            V4,
            V5,
            V6
        }

        /// <summary>
        /// The input page cast to its concrete type, which exposes Frequency, TwiceFrequency and
        /// IsElectrodeChecked. The constructor throws if the cast yields null.
        /// </summary>
        private AssistantPageYY_0885 page;
        /// <summary>
        /// Entry (off) step of each lead, indexed by TestLead. The dispatch loops use the same
        /// index for this array and for leadText.
        /// </summary>
        private RunTestCallback[] runTest;
        /// <summary>
        /// Passed as the first argument of every UpdateSetting call in this class.
        /// </summary>
        private byte standardRun = 5;
        /// <summary>
        /// Lead names passed to page.IsElectrodeChecked, in TestLead order.
        /// </summary>
        private string[] leadText = new string[] { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

        /// <summary>
        /// Throws ApplicationException unless inputPage is an AssistantPageYY_0885. It then wires
        /// the run form, estimates the total time and sets the first round's voltage and frequency
        /// codes.
        /// </summary>
        public AssistantControllerYY_0885_Plus(AssistantRun runForm, AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            this.page = inputPage as AssistantPageYY_0885;
            if (null == page)
            {
                throw new ApplicationException();
            }

            // The order must follow TestLead so that runTest[i] and leadText[i] name the same
            // lead.
            runTest = new RunTestCallback[] { RunTestRAWithout_Off, RunTestLAWithout_Off, RunTestLLWithout_Off, RunTestV1Without_Off, RunTestV2Without_Off, RunTestV3Without_Off, RunTestV4Without_Off, RunTestV5Without_Off, RunTestV6Without_Off };

            // RunTestAll_Off is handed to the run form as the first step, and RunCompleted as the
            // completion handler.
            runForm.RunTest = RunTestAll_Off;
            runForm.RunTestCompleted = this.RunCompleted;
            // Estimated commands per pass: 1 all step plus off/+/- for RA and LA gives 7. The
            // index starts at LL, so each checked lead from LL to V6 adds 3. Example: all seven
            // checked gives 7 + 21 = 28.
            int runTick = 7;
            for (int i = (int)TestLead.LL; i < leadText.Length; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    runTick += 3;
                }
            }
            // Rounds per run are one at voltage code 2 and one at voltage code 1. Each of
            // page.Frequency and page.TwiceFrequency that is 0 adds one more, matching the extra
            // rounds GetNextRound adds. Example: Frequency 50 and TwiceFrequency 0 give 3.
            int roundTimes = 2;
            if (0 == page.Frequency)
            {
                roundTimes += 1;
            }
            if (0 == page.TwiceFrequency)
            {
                roundTimes += 1;
            }
            // A manual test reports a total time of 0. Otherwise the total is Duration times steps
            // per pass times rounds. Example: LL and V2 checked with 3 rounds gives Duration * 13
            // * 3.
            if (inputPage.ManualTest)
            {
                runForm.TotalTime = 0;
            }
            else
            {
                runForm.TotalTime = inputPage.Duration * runTick * roundTimes;
            }
            // Voltage code 2 belongs to the first group of rounds; GetNextRound lowers it to 1 for
            // the second group.
            setting.Voltage = 2;
            // The first round uses frequency code 1 when page.Frequency is 0 or 50 and code 2 for
            // any other value.
            if (0 == page.Frequency)
            {
                this.setting.Frequency = 1;
            }
            else
            {
                this.setting.Frequency = (byte)(50 == page.Frequency ? 1 : 2);
            }
        }

        /// <summary>
        /// Gives the round index reported with each state. Codes 1 and 2 give 0 and 1 when
        /// page.Frequency is 0, otherwise 0. Codes 3 and 4 give 2 and 3 when page.TwiceFrequency is
        /// 0, otherwise 2. Example: Frequency 50 with TwiceFrequency 100 reports 0 for the first
        /// pass and 2 for the second.
        /// </summary>
        private int Round
        {
            get
            {
                if (1 == setting.Frequency || 2 == setting.Frequency)
                {
                    return 0 == page.Frequency ? (1 == setting.Frequency ? 0 : 1) : 0;
                }
                else
                {
                    return 0 == page.TwiceFrequency ? (3 == setting.Frequency ? 2 : 3) : 2;
                }
            }
        }

        /// <summary>
        /// Called after the last lead of a pass. It moves setting to the next round and returns
        /// RunTestAll_Off, or returns null when no round remains. With Frequency 0 and
        /// TwiceFrequency 0 the codes run 1, 2 at voltage 2, then 3, 4 at voltage 1. With Frequency
        /// 60 and TwiceFrequency 100 they run 2, then 3 at voltage 1, then null.
        /// </summary>
        private RunTestCallback GetNextRound()
        {
            if (1 == this.setting.Frequency || 2 == this.setting.Frequency)
            {
                // Code 2 follows code 1 at the same voltage only when page.Frequency is 0.
                if (0 == this.page.Frequency && 1 == this.setting.Frequency)
                {
                    this.setting.Frequency = 2;
                }
                else
                {
                    // Voltage is lowered before the second group starts, so every later step sends
                    // voltage code 1.
                    this.setting.Voltage = 1;
                    // A TwiceFrequency of 0 starts at code 3 and later adds code 4. A value of 100
                    // selects code 3, and any other value selects 4.
                    if (0 == this.page.TwiceFrequency)
                    {
                        this.setting.Frequency = 3;
                    }
                    else
                    {
                        this.setting.Frequency = (byte)(100 == this.page.TwiceFrequency ? 3 : 4);
                    }
                }
                return RunTestAll_Off;
            }

            // The second round of the voltage-1 group runs only when TwiceFrequency is 0.
            if (0 == this.page.TwiceFrequency && 3 == this.setting.Frequency)
            {
                this.setting.Frequency = 4;
                return RunTestAll_Off;
            }
            return null;
        }

        /// <summary>
        /// First step of every pass. It is the only step in this class that passes true as the
        /// fourth UpdateSetting argument, with lead code 10 and last argument 0.
        /// </summary>
        private RunTestCallback RunTestAll_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_ALL, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, 10, 0);
            return RunTestRAWithout_Off;
        }

        /// <summary>
        /// RA runs in every pass without checking whether it is selected. Its off step sends lead
        /// code 11 with last argument 0.
        /// </summary>
        private RunTestCallback RunTestRAWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, 11, 0);
            return RunTestRAWithout_Plus300RA;
        }

        /// <summary>
        /// The last UpdateSetting argument numbers the +/- steps across leads: 1 and 2 for RA, 3
        /// and 4 for LA, up to 17 and 18 for V6. Every off step passes 0.
        /// </summary>
        private RunTestCallback RunTestRAWithout_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.RA + 11), 1);
            return RunTestRAWithout_Minus300RA;
        }

        private RunTestCallback RunTestRAWithout_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.RA + 11), 2);
            return RunTestLAWithout_Off;
        }
        /// <summary>
        /// LA also runs in every pass and is reached directly from RA's minus step.
        /// </summary>
        private RunTestCallback RunTestLAWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.LA + 11), 0);
            return RunTestLAWithout_Plus300LA;
        }

        private RunTestCallback RunTestLAWithout_Plus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.LA + 11), 3);
            return RunTestLAWithout_Minus300LA;
        }

        /// <summary>
        /// After LA, the chain jumps to the first checked lead from LL to V6. If none is checked,
        /// the pass ends and GetNextRound decides whether another one starts.
        /// </summary>
        private RunTestCallback RunTestLAWithout_Minus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.LA + 11), 4);
            for (int i = (int)TestLead.LL; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        /// <summary>
        /// Reached only when LL is checked, from LA's minus step.
        /// </summary>
        private RunTestCallback RunTestLLWithout_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.LL + 11), 0);
            return RunTestLLWithout_Plus300LL;
        }

        private RunTestCallback RunTestLLWithout_Plus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.LL + 11), 5);
            return RunTestLLWithout_Minus300LL;
        }

        /// <summary>
        /// Same dispatch as after LA, but the search starts at V1 so a lead already run in this
        /// pass is not repeated.
        /// </summary>
        private RunTestCallback RunTestLLWithout_Minus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.LL + 11), 6);
            for (int i = (int)TestLead.V1; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV1Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V1 + 11), 0);
            return RunTestV1Without_Plus300V1;
        }

        private RunTestCallback RunTestV1Without_Plus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V1 + 11), 7);
            return RunTestV1Without_Minus300V1;
        }

        /// <summary>
        /// Each minus step searches only the leads after its own, so leads within a pass always run
        /// in TestLead order.
        /// </summary>
        private RunTestCallback RunTestV1Without_Minus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V1 + 11), 8);
            for (int i = (int)TestLead.V2; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV2Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V2 + 11), 0);
            return RunTestV2Without_Plus300V2;
        }

        private RunTestCallback RunTestV2Without_Plus300V2()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V2 + 11), 9);
            return RunTestV2Without_Minus300V2;
        }

        /// <summary>
        /// Example: with V2 and V5 checked, this search skips V3 and V4 and returns the V5 off
        /// step.
        /// </summary>
        private RunTestCallback RunTestV2Without_Minus300V2()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V2 + 11), 10);
            for (int i = (int)TestLead.V3; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV3Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V3 + 11), 0);
            return RunTestV3Without_Plus300V3;
        }

        private RunTestCallback RunTestV3Without_Plus300V3()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V3 + 11), 11);
            return RunTestV3Without_Minus300V3;
        }

        private RunTestCallback RunTestV3Without_Minus300V3()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V3 + 11), 12);
            for (int i = (int)TestLead.V4; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV4Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V4 + 11), 0);
            return RunTestV4Without_Plus300V4;
        }

        private RunTestCallback RunTestV4Without_Plus300V4()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V4 + 11), 13);
            return RunTestV4Without_Minus300V4;
        }

        private RunTestCallback RunTestV4Without_Minus300V4()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V4 + 11), 14);
            for (int i = (int)TestLead.V5; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV5Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V5 + 11), 0);
            return RunTestV5Without_Plus300V5;
        }

        private RunTestCallback RunTestV5Without_Plus300V5()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V5 + 11), 15);
            return RunTestV5Without_Minus300V5;
        }

        /// <summary>
        /// V6 is the only lead that can follow V5, so a single name check replaces the loop.
        /// </summary>
        private RunTestCallback RunTestV5Without_Minus300V5()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V5 + 11), 16);
            if (page.IsElectrodeChecked("V6"))
            {
                return RunTestV6Without_Off;
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV6Without_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V6 + 11), 0);
            return RunTestV6Without_Plus300V6;
        }

        private RunTestCallback RunTestV6Without_Plus300V6()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V6 + 11), 17);
            return RunTestV6Without_Minus300V6;
        }

        /// <summary>
        /// V6 is the last lead of a pass, so its minus step always hands over to GetNextRound.
        /// </summary>
        private RunTestCallback RunTestV6Without_Minus300V6()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, false, (byte)(TestLead.V6 + 11), 18);
            return GetNextRound();
        }

        /// <summary>
        /// Reports STATE_DONE with round index 0, then calls PowerOff.
        /// </summary>
        private void RunCompleted()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            PowerOff();
        }
    }
}
