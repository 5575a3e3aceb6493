/*
 * Runs a two-stage measurement chain in which every lead from RA to V6 gets an off step, a +300
 * step and a −300 step. Each step updates the page state, sends a lead and setting through the
 * inherited UpdateSetting, and returns the next step. A round starts with a combined step and
 * idle, always covers RA and LA, and visits LL and V1–V6 only when they are checked. The runTest
 * table lets a −300 step jump to the first checked V lead after it. GetNextRound moves the shared
 * setting from frequency codes 1/2 at voltage 2 to codes 3/4 at voltage 1, taking both codes of a
 * stage when Frequency is 0. A run therefore has two or four rounds, which Round labels 0 to 3.
 */
using System;

namespace GalneRa
{
    class AssistantControllerIEC_2_47_Plus : AssistantController
    {
        /// <summary>
        /// The values index runTest and must keep the same order as its entries. Subtracting LL
        /// turns a V-lead index into its checkbox number.
        /// </summary>
        enum TestLead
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
        private AssistantPageIEC_2_47 page;
        /// <summary>
        /// Built in the constructor and indexed by TestLead; the hand-off loops read only the V1–V6
        /// entries.
        /// </summary>
        private RunTestCallback[] runTest;
        /// <summary>
        /// Passed unchanged as the first argument of every UpdateSetting call in this class.
        /// </summary>
        private byte standardRun = 3;

        public AssistantControllerIEC_2_47_Plus(AssistantRun runForm, AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            // Throws ApplicationException below when the page is not the matching page type, so
            // later members need no null check.
            page = inputPage as AssistantPageIEC_2_47;
            if (page == null)
            {
                throw new ApplicationException();
            }
            // The entry order must match TestLead so that runTest[i] is the off step of lead i.
            this.runTest = new RunTestCallback[] {
                new RunTestCallback(RunTestRA_Off), new RunTestCallback(RunTestLA_Off), new RunTestCallback(RunTestLL_Off),
                new RunTestCallback(RunTestV1_Off), new RunTestCallback(RunTestV2_Off), new RunTestCallback(RunTestV3_Off),
                new RunTestCallback(RunTestV4_Off), new RunTestCallback(RunTestV5_Off), new RunTestCallback(RunTestV6_Off)
            };
            // Each round, including every restart from GetNextRound, begins with the combined step
            // and then idle.
            runForm.RunTest = RunTestAll_Off;
            runForm.RunTestCompleted = RunCompleted;
            if (inputPage.ManualTest)
            {
                runForm.TotalTime = 0;
            }
            else
            {
                // The base of 8 matches the steps every round runs: the combined step, idle, three
                // RA steps and three LA steps.
                int runTick = 4 + 4; // TEST_PARA + PARA_NORMAL_MODE
                if (page.ElectrodeLLChecked)
                {
                    runTick += 3; // RA_OFF, RA_300, RA_N300
                }

                for (int i = 1; i <= 6; ++i)
                {
                    // Checkbox names run from V1 to V6, and each checked one adds its three steps.
                    if (page.IsElectrodeChecked("V" + i.ToString()))
                    {
                        runTick += 3; // RA_OFF, RA_300, RA_N300
                    }
                }
                
                // Example: all leads checked gives 8 + 3 + 6×3 = 29 ticks. Duration 10 with
                // Frequency 0 gives 10×29×4 = 1160; with Frequency 50 it gives 580.
                int round = 2; // 50Hz & 60Hz
                if (page.Frequency == 0)
                {
                    round += 2; // rerun 50Hz & 60Hz
                }
                runForm.TotalTime = inputPage.Duration * runTick * round;
            }

            // The first stage uses voltage 2; GetNextRound lowers it to 1 for the second stage.
            setting.Voltage = 2;
            if (page.Frequency == 0)
            {
                // Frequency 0 starts on code 1; 50 maps to 1, and any other nonzero value maps to
                // 2. GetNextRound later uses 3/4 in the same pairing.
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
            // Traced: with Frequency 0, codes 1, 2, 3 and 4 give rounds 0, 1, 2 and 3. With one
            // frequency, the two stages give 0 and then 2.
            get
            {
                if (setting.Frequency == 1 || setting.Frequency == 2)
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
                else
                {
                    if (page.Frequency == 0)
                    {
                        if (setting.Frequency == 3)
                        {
                            return 2;
                        }
                        else
                        {
                            return 3;
                        }
                    }
                    else
                    {
                        return 2;
                    }
                }
            }
        }

        /// <summary>
        /// Called once at the end of each round by the last visited −300 step. It changes setting
        /// before returning RunTestAll_Off, so the next round's UpdateSetting calls and Round see
        /// the new codes. Example with Frequency 60: code 2 moves to voltage 1 and code 4, then the
        /// next call returns null.
        /// </summary>
        private RunTestCallback GetNextRound()
        {
            if (setting.Frequency == 1 || setting.Frequency == 2)
            {
                if (page.Frequency == 0 && setting.Frequency == 1)
                {
                    // The second frequency of the first stage keeps voltage 2.
                    setting.Frequency = 2;
                }
                else
                {
                    // This is the only place the voltage changes: from 2 in the first stage to 1
                    // in the second.
                    setting.Voltage = 1;
                    if (page.Frequency == 0)
                    {
                        setting.Frequency = 3;
                    }
                    else
                    {
                        setting.Frequency = (page.Frequency == 50) ? (byte)3 : (byte)4;
                    }
                }
                return RunTestAll_Off;
            }
            else
            {
                if (page.Frequency == 0 && setting.Frequency == 3)
                {
                    setting.Frequency = 4;
                    return RunTestAll_Off;
                }
            }
            // Reached after the last code of the second stage, that is 4 in a two-frequency run or
            // the single stage-two code otherwise, and ends the chain.
            return null;
        }

        // Test Para & Parameter
        private RunTestCallback RunTestAll_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_ALL, this.Round);
            // Lead code 10 is used only by this step; leads use 1 (RA) to 9 (V6) and idle uses 0.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 10, 0);
            return RunTestNone_Off;
        }

        // Test idle
        private RunTestCallback RunTestNone_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_NONE, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 0, 0);
            return RunTestRA_Off;
        }

        // Test Lead RA
        private RunTestCallback RunTestRA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA, this.Round);
            // Each lead n uses sixth arguments 0, then 2n−1 and 2n for its off, +300 and −300
            // steps; for example, V3 (code 6) uses 11 and 12.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 0);
            return RunTestRA_Plus300RA;
        }
        private RunTestCallback RunTestRA_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 1);
            return RunTestRA_Minus300RA;
        }
        private RunTestCallback RunTestRA_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 2);
            return RunTestLA_Off;
        }

        // Test Lead LA
        private RunTestCallback RunTestLA_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 0);
            return RunTestLA_Plus300LA;
        }
        private RunTestCallback RunTestLA_Plus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 3);
            return RunTestLA_Minus300LA;
        }
        private RunTestCallback RunTestLA_Minus300LA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 4);

            // Leads after LA are optional, so the −300 step of LA is where the checkbox search
            // begins.
            if (page.ElectrodeLLChecked)
            {
                return RunTestLL_Off;
            }
            for (int i = (int)TestLead.V1; i <= (int)TestLead.V6; ++i)
            {
                // Example: i = 3 (TestLead.V1) gives 3 − 2 = 1 and checks box "V1", and a hit
                // returns runTest[3], the V1 off step.
                if (page.IsElectrodeChecked("V" + (i - (int)TestLead.LL).ToString()))
                {
                    return runTest[i];
                }
            }
            return GetNextRound();
        }

        // Test Lead LL
        private RunTestCallback RunTestLL_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 0);
            return RunTestLL_Plus300LL;
        }
        private RunTestCallback RunTestLL_Plus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 5);
            return RunTestLL_Minus300LL;
        }
        private RunTestCallback RunTestLL_Minus300LL()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 6);

            // LL is done, so the search covers only V1 to V6.
            for (int i = (int)TestLead.V1; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked("V" + (i - (int)TestLead.LL).ToString()))
                {
                    return runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV1_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 0);
            return RunTestV1_Plus300V1;
        }
        private RunTestCallback RunTestV1_Plus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 7);
            return RunTestV1_Minus300V1;
        }
        private RunTestCallback RunTestV1_Minus300V1()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 8);

            // Each V lead's −300 step searches only the V leads after itself before ending the
            // round.
            for (int i = (int)TestLead.V2; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked("V" + (i - (int)TestLead.LL).ToString()))
                {
                    return runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV2_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 5, 0);
            return RunTestV2_Plus300V2;
        }
        private RunTestCallback RunTestV2_Plus300V2()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 5, 9);
            return RunTestV2_Minus300V2;
        }
        private RunTestCallback RunTestV2_Minus300V2()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V2_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 5, 10);


            for (int i = (int)TestLead.V3; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked("V" + (i - (int)TestLead.LL).ToString()))
                {
                    return runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV3_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 6, 0);
            return RunTestV3_Plus300V3;
        }
        private RunTestCallback RunTestV3_Plus300V3()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 6, 11);
            return RunTestV3_Minus300V3;
        }
        private RunTestCallback RunTestV3_Minus300V3()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V3_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 6, 12);

            for (int i = (int)TestLead.V4; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked("V" + (i - (int)TestLead.LL).ToString()))
                {
                    return runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV4_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 7, 0);
            return RunTestV4_Plus300V4;
        }
        private RunTestCallback RunTestV4_Plus300V4()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 7, 13);
            return RunTestV4_Minus300V4;
        }
        private RunTestCallback RunTestV4_Minus300V4()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V4_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 7, 14);

            for (int i = (int)TestLead.V5; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked("V" + (i - (int)TestLead.LL).ToString()))
                {
                    return runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV5_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 8, 0);
            return RunTestV5_Plus300V5;
        }
        private RunTestCallback RunTestV5_Plus300V5()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 8, 15);
            return RunTestV5_Minus300V5;
        }
        private RunTestCallback RunTestV5_Minus300V5()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V5_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 8, 16);

            // This loop runs once and checks only V6.
            for (int i = (int)TestLead.V6; i <= (int)TestLead.V6; ++i)
            {
                if (page.IsElectrodeChecked("V" + (i - (int)TestLead.LL).ToString()))
                {
                    return runTest[i];
                }
            }
            return GetNextRound();
        }

        private RunTestCallback RunTestV6_Off()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 9, 0);
            return RunTestV6_Plus300V6;
        }
        private RunTestCallback RunTestV6_Plus300V6()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6_300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 9, 17);
            return RunTestV6_Minus300V6;
        }
        private RunTestCallback RunTestV6_Minus300V6()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V6_N300, this.Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 9, 18);

            // V6 is the last lead, so its −300 step always ends the round.
            return GetNextRound();
        }

        private void RunCompleted()
        {
            // Reports completion with round 0 and then calls the inherited PowerOff.
            inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            PowerOff();
        }
    }
}
