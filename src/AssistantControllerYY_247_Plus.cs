/*
 * Runs one test sequence as a chain of callbacks. Each step reports a state and round index to the
 * page, calls UpdateSetting with standardRun and the current voltage and frequency codes, and
 * returns the next step. A pass runs an all step, a none step, and RA and LA through off, +300 and
 * -300. It then runs LL if ElectrodeLLChecked is set, followed by each checked lead from V1 to V6
 * in order. Every step passes true as the fourth UpdateSetting argument. page.Frequency alone
 * picks the rounds: 0 gives four passes (codes 1 and 2 at voltage code 2, then 3 and 4 at voltage
 * code 1), and any other value gives two.
 */
using System;

namespace GalneRa
{
    class AssistantControllerYY_247_Plus : AssistantController
    {
        /// <summary>
        /// Indexes leadText and runTest. Lead steps send TestLead plus 1 as the lead code, so RA
        /// sends 1 and V6 sends 9, while the none step sends 0.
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
        /// Concrete page, which exposes Frequency, ElectrodeLLChecked and IsElectrodeChecked. The
        /// constructor throws if the cast yields null.
        /// </summary>
        private AssistantPageYY_247 page;
        private RunTestCallback[] runTest;
        /// <summary>
        /// Passed as the first argument of every UpdateSetting call in this class.
        /// </summary>
        private byte standardRun = 13;
        /// <summary>
        /// Lead names passed to page.IsElectrodeChecked, in TestLead order.
        /// </summary>
        private string[] leadText = new string[] { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

        /// <summary>
        /// Throws ApplicationException unless inputPage is an AssistantPageYY_247. It then wires
        /// the run form, estimates the total time and sets the first round's codes.
        /// </summary>
        public AssistantControllerYY_247_Plus(AssistantRun runForm, AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            this.page = inputPage as AssistantPageYY_247;
            if (null == page)
            {
                throw new ApplicationException();
            }

            // The order follows TestLead so that runTest[i] and leadText[i] refer to the same
            // lead.
            runTest = new RunTestCallback[] { RunTestRA_Off, RunTestLA_Off, RunTestLL_Off, RunTestV1_Off, RunTestV2_Off, RunTestV3_Off, RunTestV4_Off, RunTestV5_Off, RunTestV6_Off };

            runForm.RunTest = RunTestAll_Off;
            runForm.RunTestCompleted = this.RunCompleted;
            // Steps per pass start at 8: the all and none steps plus three each for RA and LA. LL
            // and each checked lead from V1 to V6 add 3 more. Example: LL and V1 checked gives 14.
            int runTick = 8;
            if (page.ElectrodeLLChecked)
            {
                runTick += 3;
            }
            // V leads are checked by building the names V1 to V6, while LL is checked through its
            // own property.
            for (int i = 1; i <= 6; ++i)
            {
                if (page.IsElectrodeChecked("V" + i.ToString()))
                {
                    runTick += 3;
                }
            }
            // Two rounds, or four when page.Frequency is 0, matching GetNextRound. Example: LL and
            // V1 checked with Frequency 0 gives TotalTime = Duration * 14 * 4.
            int roundTimes = 2;
            if (0 == page.Frequency)
            {
                roundTimes += 2;
            }
            if (inputPage.ManualTest)
            {
                runForm.TotalTime = 0;
            }
            else
            {
                runForm.TotalTime = inputPage.Duration * runTick * roundTimes;
            }
            setting.Voltage = 2;
            // The first round uses frequency code 1 for Frequency 0 or 50 and code 2 for any other
            // value, always at voltage code 2.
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
        /// Gives the round index reported with each state. When page.Frequency is 0, codes 1 to 4
        /// report 0 to 3. Otherwise the first pass reports 0 and the second reports 2.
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
                    return 0 == page.Frequency ? (3 == setting.Frequency ? 2 : 3) : 2;
                }
            }
        }

        /// <summary>
        /// Chooses the next pass after the last lead. Frequency 50 runs code 1 at voltage 2, then
        /// code 3 at voltage 1, then null. Frequency 60 runs codes 2 then 4. Frequency 0 runs codes
        /// 1, 2, 3 and 4, with the voltage dropping to 1 before code 3.
        /// </summary>
        private RunTestCallback GetNextRound()
        {
            if (1 == this.setting.Frequency || 2 == this.setting.Frequency)
            {
                if (0 == this.page.Frequency && 1 == this.setting.Frequency)
                {
                    this.setting.Frequency = 2;
                }
                else
                {
                    // Voltage is lowered before the second group starts, so later steps send
                    // voltage code 1.
                    this.setting.Voltage = 1;
                    if (0 == this.page.Frequency)
                    {
                        this.setting.Frequency = 3;
                    }
                    else
                    {
                        this.setting.Frequency = (byte)(50 == this.page.Frequency ? 3 : 4);
                    }
                }
                return RunTestAll_Off;
            }

            // Only a Frequency of 0 adds the code 4 pass after code 3; otherwise the run ends with
            // null.
            if (0 == this.page.Frequency && 3 == this.setting.Frequency)
            {
                this.setting.Frequency = 4;
                return RunTestAll_Off;
            }
            return null;
        }

        /// <summary>
        /// First step of every pass, sending lead code 10 with last argument 0.
        /// </summary>
        private RunTestCallback RunTestAll_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_ALL, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, 10, 0);
            return RunTestNone_Off;
        }

        /// <summary>
        /// Runs once per pass between the all step and RA, sending lead code 0.
        /// </summary>
        private RunTestCallback RunTestNone_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_NONE, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, 0, 0);
            return RunTestRA_Off;
        }

        /// <summary>
        /// RA and LA run in every pass without checking any selection.
        /// </summary>
        private RunTestCallback RunTestRA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, 1, 0);
            return RunTestRA_Plus300RA;
        }

        /// <summary>
        /// The last argument numbers the +/- steps across leads: 1 and 2 for RA up to 17 and 18 for
        /// V6. Off steps pass 0.
        /// </summary>
        private RunTestCallback RunTestRA_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.RA + 1), 1);
            return RunTestRA_Minus300RA;
        }

        private RunTestCallback RunTestRA_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.RA + 1), 2);
            return RunTestLA_Off;
        }
        private RunTestCallback RunTestLA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.LA + 1), 0);
            return RunTestLA_Plus300LA;
        }

        private RunTestCallback RunTestLA_Plus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.LA + 1), 3);
            return RunTestLA_Minus300LA;
        }

        private RunTestCallback RunTestLA_Minus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.LA + 1), 4);
            // LL is tested through ElectrodeLLChecked before the search, so the loop starts at V1.
            // If nothing is checked, the pass ends here through GetNextRound.
            if (page.ElectrodeLLChecked)
            {
                return RunTestLL_Off;
            }
            for (int i = (int)TestLead.V1; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestLL_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.LL + 1), 0);
            return RunTestLL_Plus300LL;
        }

        private RunTestCallback RunTestLL_Plus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.LL + 1), 5);
            return RunTestLL_Minus300LL;
        }

        private RunTestCallback RunTestLL_Minus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.LL + 1), 6);
            // The search starts at V1, the lead after LL, so no lead repeats within a pass.
            for (int i = (int)TestLead.V1; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV1_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V1 + 1), 0);
            return RunTestV1_Plus300V1;
        }

        private RunTestCallback RunTestV1_Plus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V1 + 1), 7);
            return RunTestV1_Minus300V1;
        }

        private RunTestCallback RunTestV1_Minus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V1 + 1), 8);
            // Each minus step searches only the leads after its own, keeping TestLead order within
            // a pass.
            for (int i = (int)TestLead.V2; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV2_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V2 + 1), 0);
            return RunTestV2_Plus300V2;
        }

        private RunTestCallback RunTestV2_Plus300V2()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V2 + 1), 9);
            return RunTestV2_Minus300V2;
        }

        private RunTestCallback RunTestV2_Minus300V2()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V2 + 1), 10);
            for (int i = (int)TestLead.V3; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV3_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V3 + 1), 0);
            return RunTestV3_Plus300V3;
        }

        private RunTestCallback RunTestV3_Plus300V3()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V3 + 1), 11);
            return RunTestV3_Minus300V3;
        }

        private RunTestCallback RunTestV3_Minus300V3()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V3 + 1), 12);
            for (int i = (int)TestLead.V4; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV4_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V4 + 1), 0);
            return RunTestV4_Plus300V4;
        }

        private RunTestCallback RunTestV4_Plus300V4()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V4 + 1), 13);
            return RunTestV4_Minus300V4;
        }

        private RunTestCallback RunTestV4_Minus300V4()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V4 + 1), 14);
            for (int i = (int)TestLead.V5; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV5_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V5 + 1), 0);
            return RunTestV5_Plus300V5;
        }

        private RunTestCallback RunTestV5_Plus300V5()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V5 + 1), 15);
            return RunTestV5_Minus300V5;
        }

        private RunTestCallback RunTestV5_Minus300V5()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V5 + 1), 16);
            // The loop covers V6 alone.
            for (int i = (int)TestLead.V6; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked(leadText[i]))
                {
                    return this.runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV6_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V6 + 1), 0);
            return RunTestV6_Plus300V6;
        }

        private RunTestCallback RunTestV6_Plus300V6()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6_300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V6 + 1), 17);
            return RunTestV6_Minus300V6;
        }

        /// <summary>
        /// V6 is the last lead, so its minus step always calls GetNextRound directly.
        /// </summary>
        private RunTestCallback RunTestV6_Minus300V6()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6_N300, Round);
            UpdateSetting(standardRun, this.setting.Voltage, this.setting.Frequency, true, (byte)(TestLead.V6 + 1), 18);
            return GetNextRound();
        }

        /// <summary>
        /// Completion handler registered in the constructor. It reports STATE_DONE with round index
        /// 0, then calls PowerOff.
        /// </summary>
        private void RunCompleted()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            PowerOff();
        }
    }
}
