/*
 * Drives an automated sequence of test steps for the EC_11 page. The constructor registers
 * RunTestAll_Off as the first step and RunCompleted as the finish handler on the run form,
 * estimates the total time, and picks the voltage and starting frequency. Each step method reports
 * its state to the page, pushes a setting through UpdateSetting and returns the delegate of the
 * step that follows, skipping electrodes the page leaves unchecked. When the page frequency is 0
 * the whole chain runs twice, first at setting frequency 1 and then at 2. NextRoundFirstRun
 * switches between the two passes, and Round reports which pass is active.
 */
using System;

namespace GalneRa
{
    class AssistantControllerEC_11 : AssistantController
    {
        /// <summary>
        /// Typed view of inputPage. The constructor makes sure it is non-null, so the step methods
        /// read the electrode and frequency flags from it without checks.
        /// </summary>
        private AssistantPageEC_11 page;
        /// <summary>
        /// First argument passed to every UpdateSetting call in this class.
        /// </summary>
        private byte standardRun = 8;

        public AssistantControllerEC_11(AssistantRun runForm,
            AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            // A page of any other type makes the cast yield null, and construction fails with
            // ApplicationException before any callback is wired.
            page = inputPage as AssistantPageEC_11;
            if (page == null)
            {
                throw new ApplicationException();
            }

            // Only the entry step is registered here; each later step is reached through the
            // delegate returned by the step before it.
            this.runForm.RunTest = this.RunTestAll_Off;
            this.runForm.RunTestCompleted = this.RunCompleted;

            // In manual mode no time estimate is given, so TotalTime is 0.
            if (inputPage.ManualTest)
            {
                this.runForm.TotalTime = 0;
            }
            else
            {
                // 18 is the full step count: one all-off step, three steps each for RA, LA, LL and
                // V1, and one step each for V2 to V6. RA and LA always run, so only the other
                // electrodes are subtracted.
                int times = 18;

                // An unchecked LL or V1 removes its three steps, and each unchecked V2 to V6
                // removes one. Example: LL checked and V1 to V6 unchecked gives 18 - 3 - 3 - 5 = 7
                // steps, so a Duration of 20 yields a TotalTime of 140.
                if (!this.page.ElectrodeLL) { times -= 3; }
                if (!this.page.ElectrodeV1) { times -= 3; }
                if (!this.page.ElectrodeV2) { times -= 1; }
                if (!this.page.ElectrodeV3) { times -= 1; }
                if (!this.page.ElectrodeV4) { times -= 1; }
                if (!this.page.ElectrodeV5) { times -= 1; }
                if (!this.page.ElectrodeV6) { times -= 1; }
                this.runForm.TotalTime = inputPage.Duration * times;

                // Frequency 0 runs the chain once for each setting frequency, which doubles the
                // estimate.
                if (this.page.Frequency == 0)
                {
                    this.runForm.TotalTime *= 2;
                }
            }

            // Every step reuses setting.Voltage and setting.Frequency, so both must be set before
            // RunTestAll_Off is first called.
            this.setting.Voltage = 3;
            // A page frequency of 0 starts at setting 1, and NextRoundFirstRun later moves it to
            // 2. Otherwise 50 maps to 1 and any other value maps to 2, and the chain runs only
            // once.
            if (this.page.Frequency == 0)
            {
                this.setting.Frequency = 1;
            }
            else
            {
                this.setting.Frequency = (this.page.Frequency == 50) ? (byte)1 : (byte)2;
            }
        }

        /// <summary>
        /// Pass index reported with each state. It is 1 only during the second pass of a
        /// frequency-0 run, after setting.Frequency has moved to 2, and 0 otherwise.
        /// </summary>
        private int Round
        {
            get
            {
                if (this.page.Frequency == 0)
                {
                    if (this.setting.Frequency == 1)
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
                    return 0;
                }
            }
        }

        /// <summary>
        /// Reading this property has a side effect. On a read in frequency-0 mode while the setting
        /// is still 1, it switches setting.Frequency to 2 and returns the first step, so the chain
        /// restarts. Any later read, or any read with a fixed frequency, returns null and no
        /// further step follows. Each end of the chain reads it exactly once.
        /// </summary>
        private RunTestCallback NextRoundFirstRun
        {
            get
            {
                if (this.page.Frequency == 0 && this.setting.Frequency == 1)
                {
                    this.setting.Frequency = 2;
                    return this.RunTestAll_Off;
                }
                return null;
            }
        }

        /// <summary>
        /// First step. The fourth UpdateSetting argument is true here and false in every other step
        /// of this class.
        /// </summary>
        private RunTestCallback RunTestAll_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_ALL, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 10, 0);
            return this.RunTestRAWithout_Off;
        }

        /// <summary>
        /// RA, LA, LL and V1 each get three steps that share a fifth UpdateSetting argument (11,
        /// 12, 13 and 14). They differ in the sixth argument: 0 for the first step, then a distinct
        /// value for the +300 step and another for the -300 step, running 1 through 8 across the
        /// four electrodes.
        /// </summary>
        private RunTestCallback RunTestRAWithout_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 0);
            return this.RunTestRAWithout_Plus300RA;
        }
        private RunTestCallback RunTestRAWithout_Plus300RA()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 1);
            return this.RunTestRAWithout_Minus300RA;
        }
        private RunTestCallback RunTestRAWithout_Minus300RA()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_N300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 2);
            return this.RunTestLAWithout_Off;
        }
        private RunTestCallback RunTestLAWithout_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 0);
            return this.RunTestLAWithout_Plus300LA;
        }
        private RunTestCallback RunTestLAWithout_Plus300LA()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA_300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 3);
            return this.RunTestLAWithout_Minus300LA;
        }
        private RunTestCallback RunTestLAWithout_Minus300LA()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA_N300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 4);

            // Picks the first checked electrode after LA in the order LL, V1, V2 to V6. If none is
            // checked, the chain restarts or ends through NextRoundFirstRun.
            if (this.page.ElectrodeLL)
            {
                return this.RunTestLLWithout_Off;
            }
            else if (this.page.ElectrodeV1)
            {
                return this.RunTestV1Without_Off;
            }
            else if (this.page.ElectrodeV2)
            {
                return this.RunTestV2Without_Off;
            }
            else if (this.page.ElectrodeV3)
            {
                return this.RunTestV3Without_Off;
            }
            else if (this.page.ElectrodeV4)
            {
                return this.RunTestV4Without_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5Without_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6Without_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestLLWithout_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 0);
            return this.RunTestLLWithout_Plus300LL;
        }
        private RunTestCallback RunTestLLWithout_Plus300LL()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL_300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 5);
            return this.RunTestLLWithout_Minus300LL;
        }
        private RunTestCallback RunTestLLWithout_Minus300LL()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL_N300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 6);

            // Same fall-through as after LA, starting the search at V1.
            if (this.page.ElectrodeV1)
            {
                return this.RunTestV1Without_Off;
            }
            else if (this.page.ElectrodeV2)
            {
                return this.RunTestV2Without_Off;
            }
            else if (this.page.ElectrodeV3)
            {
                return this.RunTestV3Without_Off;
            }
            else if (this.page.ElectrodeV4)
            {
                return this.RunTestV4Without_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5Without_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6Without_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV1Without_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 0);
            return this.RunTestV1Without_Plus300V1;
        }
        private RunTestCallback RunTestV1Without_Plus300V1()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1_300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 7);
            return this.RunTestV1Without_Minus300V1;
        }
        private RunTestCallback RunTestV1Without_Minus300V1()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1_N300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 8);

            // Same fall-through, starting the search at V2.
            if (this.page.ElectrodeV2)
            {
                return this.RunTestV2Without_Off;
            }
            else if (this.page.ElectrodeV3)
            {
                return this.RunTestV3Without_Off;
            }
            else if (this.page.ElectrodeV4)
            {
                return this.RunTestV4Without_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5Without_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6Without_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        /// <summary>
        /// V2 to V6 get a single step each, with fifth argument 15 to 19 and sixth argument 0.
        /// </summary>
        private RunTestCallback RunTestV2Without_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V2, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 15, 0);
            if (this.page.ElectrodeV3)
            {
                return this.RunTestV3Without_Off;
            }
            else if (this.page.ElectrodeV4)
            {
                return this.RunTestV4Without_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5Without_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6Without_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV3Without_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V3, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 16, 0);
            if (this.page.ElectrodeV4)
            {
                return this.RunTestV4Without_Off;
            }
            else if (this.page.ElectrodeV5)
            {
                return this.RunTestV5Without_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6Without_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV4Without_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V4, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 17, 0);
            if (this.page.ElectrodeV5)
            {
                return this.RunTestV5Without_Off;
            }
            else if (this.page.ElectrodeV6)
            {
                return this.RunTestV6Without_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        private RunTestCallback RunTestV5Without_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V5, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 18, 0);
            if (this.page.ElectrodeV6)
            {
                return this.RunTestV6Without_Off;
            }
            else
            {
                return this.NextRoundFirstRun;
            }
        }

        /// <summary>
        /// V6 is last in the order, so its step always goes straight to the round check.
        /// </summary>
        private RunTestCallback RunTestV6Without_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V6, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 19, 0);
            return this.NextRoundFirstRun;
        }

        /// <summary>
        /// Finish handler registered on the run form. It reports STATE_DONE with pass 0 and then
        /// powers off through the base class.
        /// </summary>
        private void RunCompleted()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            this.PowerOff();
        }

    }
}
