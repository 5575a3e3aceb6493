/*
 * Drives an automated test run as a chain of step callbacks: each step reports its state and round
 * to the page, sends one setting through UpdateSetting, and returns the next step, with null
 * ending the chain. A pass goes through all, none, RA and LA, then LL and V1 if they are checked,
 * with each electrode run as off, plus and minus. GetNextRound then moves the shared setting's
 * voltage and frequency codes to the next round. The constructor must run first, because it
 * installs the first step and the completion callback on the run form, estimates the total time
 * and sets the starting codes.
 */
using System;

namespace GalneRa
{
    internal class AssistantControllerYY_247 : AssistantController
    {
        /// <summary>
        /// Same object as inputPage, cast so the electrode and frequency options can be read; the
        /// constructor guarantees it is not null.
        /// </summary>
        private AssistantPageYY_247 page;
        /// <summary>
        /// Passed as the first argument of every UpdateSetting call in this class.
        /// </summary>
        private byte standardRun = 13;

        public AssistantControllerYY_247(AssistantRun runForm, AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            page = inputPage as AssistantPageYY_247;
            // A page of any other type fails here, so later steps can use page without checking
            // it.
            if (page == null)
            {
                throw new ApplicationException();
            }

            // Installs RunTestAll_Off as the first step and RunCompleted as the finishing
            // callback.
            runForm.RunTest = new RunTestCallback(RunTestAll_Off);
            runForm.RunTestCompleted = new RunTestCompletedCallback(RunCompleted);

            if (inputPage.ManualTest)
            {
                // Manual runs get no time estimate.
                runForm.TotalTime = 0;
            }
            else
            {
                // A pass has eight steps (all, none, and three each for RA and LA), and LL and V1
                // add three steps each when checked.
                int runTick = 8;
                if (page.ElectrodeLLChecked)
                {
                    runTick += 3;
                }
                if (page.ElectrodeV1Checked)
                {
                    runTick += 3;
                }
                // There are two rounds normally and four when all frequencies are chosen, so
                // Duration 5 with LL checked, V1 unchecked and All gives 5 * 11 * 4 = 220.
                int roundTimes = 2;
                if (page.Frequency == 0) // All
                {
                    roundTimes += 2;
                }
                runForm.TotalTime = inputPage.Duration * runTick * roundTimes;
            }

            // The first round uses voltage code 2 with frequency code 1 or 2, and GetNextRound
            // later switches to voltage code 1 with frequency code 3 or 4.
            setting.Voltage = 2;
            if (page.Frequency == 0) // All
            {
                setting.Frequency = 1; // 50Hz
            }
            else
            {
                // Any page frequency other than 0 or 50 maps to code 2 here and to code 4 in the
                // later round.
                setting.Frequency = (page.Frequency == 50 ? (byte)1 : (byte)2); // 50Hz or 60Hz
            }
        }

        /// <summary>
        /// Gives the round index sent with each step: in All mode frequency codes 1, 2, 3 and 4
        /// give 0, 1, 2 and 3, and otherwise only 0 and 2 occur, for the first and second round.
        /// </summary>
        private int Round
        {
            get
            {
                if ((setting.Frequency == 1) || (setting.Frequency == 2)) // 50Hz or 60Hz
                {
                    if (page.Frequency == 0) // All
                    {
                        return (setting.Frequency == 1) ? 0 : 1;
                    }
                    else
                    {
                        return 0;
                    }
                }
                else
                {
                    if (page.Frequency == 0) // All
                    {
                        return (setting.Frequency == 3) ? 2 : 3;
                    }
                    else
                    {
                        return 2;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the shared setting to the next round and returns the step that restarts the pass,
        /// or null after the last round. All mode goes through codes 1, 2, 3 and 4, a page
        /// frequency of 50 goes 1 then 3, and any other single frequency goes 2 then 4.
        /// </summary>
        private RunTestCallback GetNextRound()
        {
            if ((setting.Frequency == 1) || (setting.Frequency == 2)) // 50Hz or 60Hz
            {
                if ((page.Frequency == 0) && (setting.Frequency == 1)) // All
                {
                    setting.Frequency = 2;
                }
                else
                {
                    // The voltage changes only when leaving codes 1 and 2, so the remaining rounds
                    // keep voltage code 1.
                    setting.Voltage = 1;
                    if (page.Frequency == 0) // All
                    {
                        setting.Frequency = 3; // 50Hz
                    }
                    else
                    {
                        setting.Frequency = (page.Frequency == 50 ? (byte)3 : (byte)4); // 50Hz or 60Hz
                    }
                }
                return new RunTestCallback(RunTestAll_Off);
            }
            else
            {
                if ((page.Frequency == 0) && (setting.Frequency == 3)) // All
                {
                    setting.Frequency = 4;
                    return new RunTestCallback(RunTestAll_Off);
                }
                else
                {
                    // Returning null ends the chain after the final round.
                    return null;
                }
            }
        }

        /// <summary>
        /// Each step below follows the same pattern: it reports its state with the current Round,
        /// sends the current voltage and frequency with its own pair of final values, and returns
        /// the following step.
        /// </summary>
        private RunTestCallback RunTestAll_Off()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_ALL, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                10, 0); // OFF

            return new RunTestCallback(RunTestNone_Off);
        }

        /// <summary>
        /// The second step of a pass, which sends 0 and 0 as its final values.
        /// </summary>
        private RunTestCallback RunTestNone_Off()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_NONE, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                0, 0); // OFF

            return new RunTestCallback(RunTestRA_Off);
        }

        private RunTestCallback RunTestRA_Off()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                1, 0); // OFF

            return new RunTestCallback(RunTestRA_Plus300RA);
        }

        /// <summary>
        /// The RA steps share 1 as the fourth value and vary only the last one.
        /// </summary>
        private RunTestCallback RunTestRA_Plus300RA()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_300, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                1, 1); // +300RA

            return new RunTestCallback(RunTestRA_Minus300RA);
        }

        private RunTestCallback RunTestRA_Minus300RA()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RA_N300, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                1, 2); // -300RA

            return new RunTestCallback(RunTestLA_Off);
        }

        private RunTestCallback RunTestLA_Off()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                2, 0); // OFF

            return new RunTestCallback(RunTestLA_Plus300LA);
        }

        private RunTestCallback RunTestLA_Plus300LA()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_300, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                2, 3); // +300LA

            return new RunTestCallback(RunTestLA_Minus300LA);
        }

        private RunTestCallback RunTestLA_Minus300LA()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LA_N300, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                2, 4); // -300LA

            // LL and V1 steps are skipped when their electrodes are unchecked, which matches the
            // time estimate in the constructor.
            if (page.ElectrodeLLChecked)
            {
                return new RunTestCallback(RunTestLL_Off);
            }
            else
            {
                if (page.ElectrodeV1Checked)
                {
                    return new RunTestCallback(RunTestV1_Off);
                }
                else
                {
                    return GetNextRound();
                }
            }
        }

        private RunTestCallback RunTestLL_Off()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                3, 0); // OFF

            return new RunTestCallback(RunTestLL_Plus300LL);
        }

        private RunTestCallback RunTestLL_Plus300LL()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_300, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                3, 5); // +300LL

            return new RunTestCallback(RunTestLL_Minus300LL);
        }

        private RunTestCallback RunTestLL_Minus300LL()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_LL_N300, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                3, 6); // -300LL

            // When V1 is unchecked the pass ends here and the next round is chosen.
            if (page.ElectrodeV1Checked)
            {
                return new RunTestCallback(RunTestV1_Off);
            }
            else
            {
                return GetNextRound();
            }
        }

        private RunTestCallback RunTestV1_Off()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                4, 0); // OFF

            return new RunTestCallback(RunTestV1_Plus300V1);
        }

        private RunTestCallback RunTestV1_Plus300V1()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_300, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                4, 7); // +300V1

            return new RunTestCallback(RunTestV1_Minus300V1);
        }

        private RunTestCallback RunTestV1_Minus300V1()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_V1_N300, this.Round);

            // Update setting
            UpdateSetting(standardRun,
                setting.Voltage, setting.Frequency, true,
                4, 8); // -300V1

            // The last step of a full pass either restarts at RunTestAll_Off with new codes or
            // ends the chain.
            return GetNextRound();
        }

        /// <summary>
        /// Runs as the completion callback: it reports the done state with round 0 and then powers
        /// off.
        /// </summary>
        private void RunCompleted()
        {
            // Update state
            inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);

            // Power off
            PowerOff();
        }
    }
}
