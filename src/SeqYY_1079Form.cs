/*
 * Shows the YY-1079/1139 test procedure as a list and highlights the steps for the current test
 * state. The constructor loads the items from the designer, calls UpdateTestSequenceItems, stores
 * the assistant page, then applies SettingChanged. SettingChanged greys out the steps for
 * electrodes turned off on the page. SetState clears the selection and selects the lines for one
 * state. Every index used here is a position in the designer's item list, so reordering those
 * items would break both methods.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Drawing;
using System.Media;

namespace GalneRa
{
	public partial class SeqYY_1079Form : Form, ITestSequence
	{
		private AssistantPageYY_1079 pageAssistant;
		public SeqYY_1079Form(AssistantPageYY_1079 page)
		{
			InitializeComponent();
			listBox1.UpdateTestSequenceItems();

			// The page must be stored before SettingChanged runs, because a null page makes it
			// return without colouring anything.
			this.pageAssistant = page;
			this.SettingChanged();
		}

		Color crDisabled = Color.LightGray;
		public void SettingChanged()
		{
			if (pageAssistant == null)
			{
				return;
			}
			// Index 13 is the "-300 RA" DC offset step, which is greyed in the trial version.
			EnableItem(new int[] { 13 }, !AssistantLicence.TrialVersion);

			EnableItem(new int[] { 14, 15, 16 }, pageAssistant.ElectrodeLA);
			EnableItem(new int[] { 17, 18, 19 }, pageAssistant.ElectrodeLL);
			EnableItem(new int[] { 20, 21, 22 }, pageAssistant.ElectrodeV1);
			// Index 23 is the "DC Offset Off" line, so it is enabled and disabled together with
			// the V2 step at index 24, as STATE_RUN_V2 also selects both.
			EnableItem(new int[] { 23, 24 }, pageAssistant.ElectrodeV2);
			EnableItem(new int[] { 25 }, pageAssistant.ElectrodeV3);
			EnableItem(new int[] { 26 }, pageAssistant.ElectrodeV4);
			EnableItem(new int[] { 27 }, pageAssistant.ElectrodeV5);
			EnableItem(new int[] { 28 }, pageAssistant.ElectrodeV6);

			// The list is owner-drawn, so it must be repainted before the changed item colours
			// appear.
			this.listBox1.Refresh();
		}

		public void SetState(RUN_TEST_STATE state, int round = 0)
		{
			// MultiSimple mode lets several lines stay highlighted, so the old selection is
			// cleared first to leave only this state's lines.
			listBox1.ClearSelected();
			if (round != 0)
			{
				// A nonzero round also highlights index 29, the step that repeats the sequence at
				// 60 Hz.
				listBox1.SetSelected(29, true);
			}

			switch (state)
			{
				case RUN_TEST_STATE.STATE_PREPARE:
					listBox1.SetSelected(1, true);
					listBox1.SetSelected(2, true);
					listBox1.SetSelected(3, true);
					break;
				case RUN_TEST_STATE.STATE_SET_FREQ:
					listBox1.SetSelected(4, true);
					listBox1.SetSelected(5, true);
					break;
				case RUN_TEST_STATE.STATE_CONNECT:
					listBox1.SetSelected(6, true);
					listBox1.SetSelected(7, true);
					break;
				case RUN_TEST_STATE.STATE_SET_MODE:
					listBox1.SetSelected(8, true);
					listBox1.SetSelected(9, true);
					break;


				case RUN_TEST_STATE.STATE_RUN_ALL:
					listBox1.SetSelected(10, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_RA:
					listBox1.SetSelected(11, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_RA_300:
					listBox1.SetSelected(12, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_RA_N300:
					listBox1.SetSelected(13, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_LA:
					listBox1.SetSelected(14, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_LA_300:
					listBox1.SetSelected(15, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_LA_N300:
					listBox1.SetSelected(16, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_LL:
					listBox1.SetSelected(17, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_LL_300:
					listBox1.SetSelected(18, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_LL_N300:
					listBox1.SetSelected(19, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_V1:
					listBox1.SetSelected(20, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_V1_300:
					listBox1.SetSelected(21, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_V1_N300:
					listBox1.SetSelected(22, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_V2:
					listBox1.SetSelected(23, true);
					listBox1.SetSelected(24, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_V3:
					listBox1.SetSelected(25, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_V4:
					listBox1.SetSelected(26, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_V5:
					listBox1.SetSelected(27, true);
					break;
				case RUN_TEST_STATE.STATE_RUN_V6:
					listBox1.SetSelected(28, true);
					break;
				case RUN_TEST_STATE.STATE_DONE:
					listBox1.SetSelected(30, true);
					break;
			}
		}

		/// <summary>
		/// Enabling removes an item's colour override so it draws normally; disabling sets the item
		/// to crDisabled.
		/// </summary>
		void EnableItem(int[] items, bool enable)
		{
			foreach (int i in items)
			{
				if (enable)
				{
					listBox1.RemoveItemColor(i);
				}
				else
				{
					listBox1.SetItemColor(i, crDisabled);
				}
			}
		}

		private void onFormLoad(object sender, EventArgs e)
		{
			listBox1.ResizeHorizontalWidth();
		}
	}
}
