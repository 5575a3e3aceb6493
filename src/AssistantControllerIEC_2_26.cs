/*
 * Runs the IEC_2_26 test sequence as a fixed chain of twelve steps: no-lead, three RA steps, then
 * LA, LL and V1 to V6. Each step reports its state to the page and sends a setting through
 * UpdateSetting before returning the next step, and no electrode is skipped. When the page
 * frequency is 0, the chain runs a second time at setting frequency 2, with the switch made inline
 * in RunTestV6_Off. RunCompleted finishes by reporting STATE_DONE and powering off.
 */
using System;

namespace GalneRa
{
    class AssistantControllerIEC_2_26 : AssistantController
    {
        /// <summary>
        /// Typed view of inputPage, which the constructor makes sure is non-null.
        /// </summary>
        private AssistantPageIEC_2_26 page;
        private byte standardRun = 10;

        public AssistantControllerIEC_2_26(AssistantRun runForm,
            AssistantPage inputPage, StandardOption.IStandard standard, string title, bool zhcn)
            : base(runForm, inputPage, standard, title, zhcn)
        {
            // Any other page type fails the cast, and construction stops with
            // ApplicationException.
            page = inputPage as AssistantPageIEC_2_26;
            if (page == null)
            {
                throw new ApplicationException();
            }

            // Only the entry step is registered; the steps chain themselves through their return
            // values.
            this.runForm.RunTest = this.RunNone_Off;
            this.runForm.RunTestCompleted = this.RunCompleted;

            if (inputPage.ManualTest)
            {
                this.runForm.TotalTime = 0;
            }
            else
            {
                // 12 is the fixed step count. For example, a Duration of 15 gives 180, or 360 with
                // frequency 0 because the chain runs twice.
                this.runForm.TotalTime = inputPage.Duration * 12;
                if (this.page.Frequency == 0)
                {
                    this.runForm.TotalTime *= 2;
                }
            }

            // Uses voltage setting 5.
            this.setting.Voltage = 5;
            // Frequency 0 starts the first pass at setting 1. Otherwise 50 maps to 1 and any other
            // value maps to 2.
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
        /// Returns 1 only in the second pass of a frequency-0 run, once setting.Frequency has
        /// become 2, and 0 otherwise.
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
        /// The fifth UpdateSetting argument runs 0 for this step, 1 for the RA steps and 2 to 9 for
        /// LA to V6. The sixth argument is nonzero only on RA +300 and RA -300.
        /// </summary>
        private RunTestCallback RunNone_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_NONE, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 0, 0);
            return this.RunTestRA_Off;
        }

        private RunTestCallback RunTestRA_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 0);
            return this.RunTestRA_Plus300RA;
        }

        private RunTestCallback RunTestRA_Plus300RA()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 1);
            return this.RunTestRA_Minus300RA;
        }

        private RunTestCallback RunTestRA_Minus300RA()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_N300, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 1, 2);
            return this.RunTestLA_Off;
        }

        private RunTestCallback RunTestLA_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 2, 0);
            return this.RunTestLL_Off;
        }

        private RunTestCallback RunTestLL_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 3, 0);
            return this.RunTestV1_Off;
        }

        private RunTestCallback RunTestV1_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 4, 0);
            return this.RunTestV2_Off;
        }

        private RunTestCallback RunTestV2_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V2, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 5, 0);
            return this.RunTestV3_Off;
        }

        private RunTestCallback RunTestV3_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V3, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 6, 0);
            return this.RunTestV4_Off;
        }

        private RunTestCallback RunTestV4_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V4, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 7, 0);
            return this.RunTestV5_Off;
        }

        private RunTestCallback RunTestV5_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V5, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 8, 0);
            return this.RunTestV6_Off;
        }

        private RunTestCallback RunTestV6_Off()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V6, this.Round);
            this.UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 9, 0);

            // After the first pass of a frequency-0 run, this switches to setting frequency 2 and
            // restarts from RunNone_Off. In the second pass, or at a fixed frequency, it returns
            // null and no step follows.
            if (page.Frequency == 0 && setting.Frequency == 1)
            {
                setting.Frequency = 2;
                return this.RunNone_Off;
            }

            return null;
        }


        /// <summary>
        /// Finish handler on the run form. It reports STATE_DONE with pass 0 and powers off.
        /// </summary>
        private void RunCompleted()
        {
            this.inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
            this.PowerOff();
        }
    }
}
