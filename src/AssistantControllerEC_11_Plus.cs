/*
 * Runs an automated electrode test as a chain of steps, where each RunTest method reports a state
 * to the input page, sends one UpdateSetting call and returns the method to run next. The chain
 * starts at RunTestAll_Off, which is registered on the run form. It then walks RA and LA
 * unconditionally, and after them only those of LL to V6 whose electrode is checked on the page.
 * Each lead gets an off step followed by two offset steps. When the page frequency is 0 the whole
 * chain runs twice, first with setting.Frequency 1 and then with 2; NextRoundFirstRun flips the
 * frequency and Round reports which pass is active.
 */
using System;
using GalneRa.StandardOption;

namespace GalneRa {
	class AssistantControllerEC_11_Plus : AssistantController {
		/// <summary>
		/// Values match positions in leadText and runTest, so casting a member to int indexes both
		/// arrays.
		/// </summary>
		enum TestLead { RA, LA, LL, V1, V2, V3, V4, V5, V6 };

		/// <summary>
		/// The input page cast to its concrete type; the constructor throws if the cast fails, so
		/// this is never null afterwards.
		/// </summary>
		AssistantPageEC_11 page;
		/// <summary>
		/// One entry step per lead, indexed by TestLead; lead-finishing steps return an element of
		/// it to jump to the next checked lead.
		/// </summary>
		RunTestCallback[] runTest;
        /// <summary>
        /// Passed unchanged as the first argument of every UpdateSetting call in this class.
        /// </summary>
        byte standardRun = 8;
		/// <summary>
		/// Names handed to IsElectrodeChecked; the order must stay aligned with TestLead and
		/// runTest.
		/// </summary>
		string[] leadText = { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

		public AssistantControllerEC_11_Plus(AssistantRun runForm, AssistantPage inputPage, IStandard standard, string title, bool zhcn)
			: base(runForm, inputPage, standard, title, zhcn) {
			// Any page that is not an AssistantPageEC_11 ends construction with an
			// ApplicationException.
			page = inputPage as AssistantPageEC_11;
			if (null == page)
				throw new ApplicationException();

			runTest = new RunTestCallback[] {
				RunTestRAWithout_Off,
				RunTestLAWithout_Off,
				RunTestLLWithout_Off,
				RunTestV1Without_Off,
				RunTestV2Without_Off,
				RunTestV3Without_Off,
				RunTestV4Without_Off,
				RunTestV5Without_Off,
				RunTestV6Without_Off,
			};

			// Every run begins at RunTestAll_Off; RunCompleted is hooked up for the end of the
			// run.
			runForm.RunTest = RunTestAll_Off;
			runForm.RunTestCompleted = RunCompleted;

            // Manual tests report no total time.
            if (inputPage.ManualTest)
				runForm.TotalTime = 0;
			else {
				// 28 steps in a full pass: 1 all-electrode step plus 9 leads times 3 offset steps.
				// RA and LA always run, so only LL to V6 are counted off.
				int total = 7 * 4;
				// For example, with V5 and V6 unchecked the count drops from 28 to 22.
				for (int i = (int)TestLead.LL; i < leadText.Length; i++) {
					if (!page.IsElectrodeChecked(leadText[i]))
						total -= 3;
				}
				// Total time is the step count times the per-step duration: 22 steps of duration d
				// give 22·d, and a page frequency of 0 means two full rounds, so the figure
				// doubles to 44·d.
				runForm.TotalTime = inputPage.Duration * total;
				if (0 == page.Frequency)
					runForm.TotalTime *= 2;
			}

			// Voltage is fixed at 3 for every step. Page frequency 50 maps to setting 1 and any
			// other nonzero value to 2; a frequency of 0 starts the first round at 1, and
			// NextRoundFirstRun later switches it to 2.
			setting.Voltage = 3;
			if (0 == page.Frequency)
				setting.Frequency = 1;
			else
				setting.Frequency = 50 == page.Frequency ? (byte)1 : (byte)2;
		}

		/// <summary>
		/// Round index reported with each state: it is 1 only in the second pass of a two-frequency
		/// run (page frequency 0 with the setting already moved off 1), and 0 otherwise.
		/// </summary>
		int Round {
			get {
				if ((0 == page.Frequency) && (1 != setting.Frequency))
					return 1;
				else
					return 0;
			}
		}

		/// <summary>
		/// Returned by every lead-finishing step. In the first pass of a page-frequency-0 run it
		/// sets setting.Frequency to 2 and restarts the chain at RunTestAll_Off; otherwise it
		/// returns null as the next step. The getter changes state, so a second read in the same
		/// place would return null.
		/// </summary>
		RunTestCallback NextRoundFirstRun {
			get {
				if ((0 == page.Frequency) && (1 == setting.Frequency)) {
					setting.Frequency = 2;
					return RunTestAll_Off;
				}

				return null;
			}
		}

		/// <summary>
		/// This is the only step that passes true as the fourth UpdateSetting argument, with code
		/// 10; lead steps pass false and codes 11 to 19, one per lead from RA to V6.
		/// </summary>
		RunTestCallback RunTestAll_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_ALL, Round);
			UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 10, 0);
			return RunTestRAWithout_Off;
		}

		RunTestCallback RunTestRAWithout_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, Round);
			// Each lead's Off step sends 0 as the last argument. Its two offset steps send a pair
			// from 1 to 18 in lead order, e.g. RA 1 and 2, LA 3 and 4, V6 17 and 18.
			UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 0);
            return RunTestRAWithout_Plus300RA;
		}

        RunTestCallback RunTestRAWithout_Plus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 1);
            return RunTestRAWithout_Minus300RA;
        }

        RunTestCallback RunTestRAWithout_Minus300RA()
        {
            inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 2);

			// LA always follows RA, whatever the page's checkboxes say.
			return RunTestLAWithout_Off;
		}

		RunTestCallback RunTestLAWithout_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA, Round);
			UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 0);
			return RunTestLAWithout_Plus300LA;
		}

		RunTestCallback RunTestLAWithout_Plus300LA() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA_300, Round);
			UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 3);
			return RunTestLAWithout_Minus300LA;
		}

		RunTestCallback RunTestLAWithout_Minus300LA() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 12, 4);

			// Jumps to the first checked lead from LL to V6, or ends the pass through
			// NextRoundFirstRun if none is checked. Later lead-finishing steps repeat this scan,
			// each starting one lead further on.
			for (int i = (int)TestLead.LL; i <= (int)TestLead.V6; i++) {
				if (page.IsElectrodeChecked(leadText[i]))
					return runTest[i];
			}

			return NextRoundFirstRun;
		}

		RunTestCallback RunTestLLWithout_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL, Round);
			UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 0);
			return RunTestLLWithout_Plus300LL;
		}

		RunTestCallback RunTestLLWithout_Plus300LL() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 5);
			return RunTestLLWithout_Minus300LL;
		}

		RunTestCallback RunTestLLWithout_Minus300LL() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_LL_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 13, 6);

			// Same forward scan, starting at V1.
			for (int i = (int)TestLead.V1; i <= (int)TestLead.V6; i++) {
				if (page.IsElectrodeChecked(leadText[i]))
					return runTest[i];
			}

			return NextRoundFirstRun;
		}

		RunTestCallback RunTestV1Without_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 0);
			return RunTestV1Without_Plus300V1;
		}

		RunTestCallback RunTestV1Without_Plus300V1() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 7);
			return RunTestV1Without_Minus300V1;
		}

		RunTestCallback RunTestV1Without_Minus300V1() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V1_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 14, 8);

			// Same forward scan, starting at V2.
			for (int i = (int)TestLead.V2; i <= (int)TestLead.V6; i++) {
				if (page.IsElectrodeChecked(leadText[i]))
					return runTest[i];
			}

			return NextRoundFirstRun;
		}

		RunTestCallback RunTestV2Without_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V2, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 15, 0);
			return RunTestV2Without_Plus300V2;
		}

		RunTestCallback RunTestV2Without_Plus300V2() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V2_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 15, 9);
			return RunTestV2Without_Minus300V2;
		}

		RunTestCallback RunTestV2Without_Minus300V2() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V2_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 15, 10);

			for (int i = (int)TestLead.V3; i <= (int)TestLead.V6; i++) {
				if (page.IsElectrodeChecked(leadText[i]))
					return runTest[i];
			}

			return NextRoundFirstRun;
		}

		RunTestCallback RunTestV3Without_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V3, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 16, 0);
			return RunTestV3Without_Plus300V3;
		}

		RunTestCallback RunTestV3Without_Plus300V3() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V3_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 16, 11);
			return RunTestV3Without_Minus300V3;
		}

		RunTestCallback RunTestV3Without_Minus300V3() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V3_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 16, 12);

			for (int i = (int)TestLead.V4; i <= (int)TestLead.V6; i++) {
				if (page.IsElectrodeChecked(leadText[i]))
					return runTest[i];
			}

			return NextRoundFirstRun;
		}

		RunTestCallback RunTestV4Without_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V4, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 17, 0);
			return RunTestV4Without_Plus300V4;
		}

		RunTestCallback RunTestV4Without_Plus300V4() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V4_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 17, 13);
			return RunTestV4Without_Minus300V4;
		}

		RunTestCallback RunTestV4Without_Minus300V4() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V4_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 17, 14);

			for (int i = (int)TestLead.V5; i <= (int)TestLead.V6; i++) {
				if (page.IsElectrodeChecked(leadText[i]))
					return runTest[i];
			}

			return NextRoundFirstRun;
		}

		RunTestCallback RunTestV5Without_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V5, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 18, 0);
			return RunTestV5Without_Plus300V5;
		}

		RunTestCallback RunTestV5Without_Plus300V5() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V5_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 18, 15);
			return RunTestV5Without_Minus300V5;
		}

		RunTestCallback RunTestV5Without_Minus300V5() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V5_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 18, 16);

			// V6 is the only possible successor, so it is tested by name instead of by a scan.
			if (page.IsElectrodeChecked("V6"))
				return RunTestV6Without_Off;

			return NextRoundFirstRun;
		}

		RunTestCallback RunTestV6Without_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_V6, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 19, 0);
			return RunTestV6Without_Plus300V6;
		}

		RunTestCallback RunTestV6Without_Plus300V6() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V6_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 19, 17);
			return RunTestV6Without_Minus300V6;
		}

		RunTestCallback RunTestV6Without_Minus300V6() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_V6_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 19, 18);

			// V6 is the last lead, so once it runs the pass always ends here.
			return NextRoundFirstRun;
		}

		/// <summary>
		/// Reports the done state with round 0, then calls PowerOff.
		/// </summary>
		void RunCompleted() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
			PowerOff();
		}
	}
}
