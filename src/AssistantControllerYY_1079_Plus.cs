/*
 * Runs an automated electrode test as a chain of steps, where each RunTest method updates the page
 * state, sends one UpdateSetting call and returns its successor. The run form starts the chain at
 * RunTestAll_Off, goes through RA and LA, and then goes only through checked leads among LL to V6,
 * with three steps per lead. Under a trial licence the chain stops right after the RA +300 step. A
 * page frequency of 0 repeats the chain at setting.Frequency 2 after a first pass at 1, and Round
 * tells the page which pass is running.
 */
using System;
using GalneRa.StandardOption;

namespace GalneRa {
	class AssistantControllerYY_1079_Plus : AssistantController {
		/// <summary>
		/// Member order equals the index order of leadText and runTest.
		/// </summary>
		enum TestLead { RA, LA, LL, V1, V2, V3, V4, V5, V6 };

		/// <summary>
		/// Concrete page type, which the constructor requires; it is never null after construction.
		/// </summary>
		AssistantPageYY_1079 page;
		/// <summary>
		/// Entry steps per lead, indexed by TestLead, used by the lead-finishing steps to skip
		/// unchecked leads.
		/// </summary>
		RunTestCallback[] runTest;
        /// <summary>
        /// First argument of every UpdateSetting call here.
        /// </summary>
        byte standardRun = 6;
		/// <summary>
		/// Electrode names queried via IsElectrodeChecked, kept in TestLead order.
		/// </summary>
		string[] leadText = { "RA", "LA", "LL", "V1", "V2", "V3", "V4", "V5", "V6" };

		public AssistantControllerYY_1079_Plus(AssistantRun runForm, AssistantPage inputPage, IStandard standard, string title, bool zhcn)
			: base(runForm, inputPage, standard, title, zhcn) {
			// Construction fails with an ApplicationException unless the page is an
			// AssistantPageYY_1079.
			page = inputPage as AssistantPageYY_1079;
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

			// Entry step and completion handler for the run form.
			runForm.RunTest = RunTestAll_Off;
			runForm.RunTestCompleted = RunCompleted;

            // A manual test has no precomputed total time.
            if (inputPage.ManualTest)
				runForm.TotalTime = 0;
			else {
				// 28 steps in a full pass: one all-electrode step plus three steps for each of the
				// nine leads.
				int total = 7 * 4;
				// A trial licence takes one step off the estimate.
				if (AssistantLicence.TrialVersion)
					total--;
				// This count covers all nine leads, RA and LA included, removing three steps for
				// each unchecked one. For example, all checked except V6 gives 28 - 3 = 25 steps.
				for (int i = 0; i < leadText.Length; i++) {
					if (!page.IsElectrodeChecked(leadText[i]))
						total -= 3;
				}
				// Step count times per-step duration, doubled for a page frequency of 0 because
				// the chain then runs twice.
				runForm.TotalTime = inputPage.Duration * total;
				if (0 == page.Frequency)
					runForm.TotalTime *= 2;
			}

			// Fixed voltage 3. Page frequency 50 selects setting 1 and any other nonzero value
			// selects 2; a frequency of 0 begins at 1 and is switched to 2 by NextRoundFirstRun.
			setting.Voltage = 3;
			if (0 == page.Frequency)
				setting.Frequency = 1;
			else
				setting.Frequency = 50 == page.Frequency ? (byte)1 : (byte)2;
		}

		/// <summary>
		/// 1 during the second pass of a page-frequency-0 run, 0 in every other case.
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
		/// Successor of each final step. In the first pass of a page-frequency-0 run it changes
		/// setting.Frequency to 2 and returns RunTestAll_Off for a second pass; otherwise it
		/// returns null. Reading it has a side effect, so it must be read once per pass end.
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
		/// The single step passing true to UpdateSetting, with code 10; lead steps use false with
		/// codes 11 (RA) through 19 (V6).
		/// </summary>
		RunTestCallback RunTestAll_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_ALL, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, true, 10, 0);
			return RunTestRAWithout_Off;
		}

		RunTestCallback RunTestRAWithout_Off() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA, Round);
            // Off steps send 0 as the last argument; the two offset steps of each lead send
            // consecutive values from 1 to 18 in lead order.
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 0);
			return RunTestRAWithout_Plus300RA;
		}

		RunTestCallback RunTestRAWithout_Plus300RA() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 1);
			// Under a trial licence the pass ends here, skipping RA -300 and every later lead;
			// with page frequency 0 the second round also stops at this point.
			if (AssistantLicence.TrialVersion)
				return NextRoundFirstRun;

			return RunTestRAWithout_Minus300RA;
		}

		RunTestCallback RunTestRAWithout_Minus300RA() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_RUN_RA_N300, Round);
            UpdateSetting(standardRun, setting.Voltage, setting.Frequency, false, 11, 2);
			// LA runs after RA without checking the page.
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

			// Finds the first checked lead from LL on and returns its entry step; if none is
			// checked the pass ends.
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

			// Scan for the next checked lead, starting at V1.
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

			// Scan for the next checked lead, starting at V2.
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

			// Only V6 can follow V5, so it is checked by name.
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

			// Last lead, so the pass ends unconditionally.
			return NextRoundFirstRun;
		}

		/// <summary>
		/// Marks the run done with round 0 and calls PowerOff.
		/// </summary>
		void RunCompleted() {
			inputPage.UpdateState(RUN_TEST_STATE.STATE_DONE, 0);
			PowerOff();
		}
	}
}
