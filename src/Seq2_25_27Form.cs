/*
 * Shows the IEC-2-25/2-27 test procedure as a list and tracks progress through it. The constructor
 * fills the list, keeps the assistant page and calls SettingChanged, which greys the steps for
 * electrodes the page has switched off. SetState then highlights the rows that belong to the
 * current run state and round. Both methods address steps by their position in the designer's item
 * list, so adding or reordering items there means renumbering every index here.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace GalneRa
{
    public partial class Seq2_25_27Form : Form
    {
        AssistantPageIEC_2_25 pageAssistant;
        /// <summary>
        /// Colour painted onto rows that EnableItem switches off.
        /// </summary>
        Color crDisabled = Color.LightGray;

        public Seq2_25_27Form(AssistantPageIEC_2_25 page)
        {
            InitializeComponent();

			listBox1.UpdateTestSequenceItems();
            pageAssistant = page;
            // Runs once here so the greying matches the page before the form is shown; later
            // changes to the page need another call.
            SettingChanged();
        }

        public void SettingChanged()
        {
            // With no page there are no electrode settings to read, so every row keeps its current
            // colour.
            if (pageAssistant == null)
                return;
            // Row 14 is the "-300 RA" step, greyed when the trial licence flag is set.
            EnableItem(new int[] { 14 }, !AssistantLicence.TrialVersion);
            // The LA flag covers two rows, 15 ("DC Offset Off") and 16 (LA), the same pair
            // SetState highlights for STATE_RUN_LA.
            EnableItem(new int[] { 15, 16 }, pageAssistant.ElectrodeLA);
            EnableItem(new int[] { 17 }, pageAssistant.ElectrodeLL);
            EnableItem(new int[] { 18 }, pageAssistant.ElectrodeV1);
            EnableItem(new int[] { 19 }, pageAssistant.ElectrodeV2);
            EnableItem(new int[] { 20 }, pageAssistant.ElectrodeV3);
            EnableItem(new int[] { 21 }, pageAssistant.ElectrodeV4);
            EnableItem(new int[] { 22 }, pageAssistant.ElectrodeV5);
            EnableItem(new int[] { 23 }, pageAssistant.ElectrodeV6);
            // Repaints the list so the changed item colours show at once.
            listBox1.Refresh();
        }

        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            // With MultiSimple selection each SetSelected adds to the highlight, so without this
            // clear the earlier steps would stay marked.
            listBox1.ClearSelected();
            // Any non-zero round also marks row 24, the repeat-at-60 Hz step; e.g. round 1 with
            // STATE_RUN_V3 selects rows 24 and 20.
            if (round != 0)
                listBox1.SetSelected(24, true);
            // States that have no case here leave only the round row selected, if there is one.
            switch (state)
            {
                case RUN_TEST_STATE.STATE_PREPARE: listBox1.SetSelected(1, true); listBox1.SetSelected(2, true); listBox1.SetSelected(3, true); break;
                case RUN_TEST_STATE.STATE_SET_FREQ: listBox1.SetSelected(4, true); listBox1.SetSelected(5, true); break;
                case RUN_TEST_STATE.STATE_CONNECT: listBox1.SetSelected(6, true); listBox1.SetSelected(7, true); break;
                case RUN_TEST_STATE.STATE_SET_MODE: listBox1.SetSelected(8, true); listBox1.SetSelected(9, true); break;
                case RUN_TEST_STATE.STATE_RUN_NONE: listBox1.SetSelected(11, true); break;
                case RUN_TEST_STATE.STATE_RUN_RA: listBox1.SetSelected(12, true); break;
                case RUN_TEST_STATE.STATE_RUN_RA_300: listBox1.SetSelected(13, true); break;
                case RUN_TEST_STATE.STATE_RUN_RA_N300: listBox1.SetSelected(14, true); break;
                case RUN_TEST_STATE.STATE_RUN_LA: listBox1.SetSelected(15, true); listBox1.SetSelected(16, true); break;
                case RUN_TEST_STATE.STATE_RUN_LL: listBox1.SetSelected(17, true); break;
                case RUN_TEST_STATE.STATE_RUN_V1: listBox1.SetSelected(18, true); break;
                case RUN_TEST_STATE.STATE_RUN_V2: listBox1.SetSelected(19, true); break;
                case RUN_TEST_STATE.STATE_RUN_V3: listBox1.SetSelected(20, true); break;
                case RUN_TEST_STATE.STATE_RUN_V4: listBox1.SetSelected(21, true); break;
                case RUN_TEST_STATE.STATE_RUN_V5: listBox1.SetSelected(22, true); break;
                case RUN_TEST_STATE.STATE_RUN_V6: listBox1.SetSelected(23, true); break;
                case RUN_TEST_STATE.STATE_DONE: listBox1.SetSelected(25, true); break;
            }
        }

        /// <summary>
        /// Applies one flag to every given index: true removes the row's custom colour, false
        /// paints it crDisabled.
        /// </summary>
        private void EnableItem(int[] items, bool enable)
        {
            foreach (int n in items)
            {
                if (enable)
                    listBox1.RemoveItemColor(n);
                else
                    listBox1.SetItemColor(n, crDisabled);
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            listBox1.ResizeHorizontalWidth();
        }
    }
}
