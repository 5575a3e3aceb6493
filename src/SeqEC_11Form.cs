/*
 * Shows the EC-11 / EC-13 test procedure as a read-only list and highlights the rows for the
 * current run state. The constructor stores the assistant page and calls SettingChanged, which
 * greys out the rows of electrodes the page reports as off. SetState clears the selection and then
 * marks the rows for one state and round. Every index used here is a position in the item list
 * built by InitializeComponent, so inserting, removing or reordering an item there shifts the rows
 * these methods mark.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FormControlEx;
namespace GalneRa
{
    public partial class SeqEC_11Form : Form, ITestSequence
    {
        /// <summary>
        /// Source of the electrode flags read by SettingChanged; when it is null, no row is greyed.
        /// </summary>
        private AssistantPageEC_11 pageAssistant;
        /// <summary>
        /// Colour passed to SetItemColor for rows of electrodes that are switched off.
        /// </summary>
        Color crDisabled = Color.LightGray;

        public SeqEC_11Form(AssistantPageEC_11 page)
        {
            InitializeComponent();
            ControlEx.UpdateFormIcon(this);
            listBox1.UpdateTestSequenceItems();
            // Assigned before SettingChanged so that the first call sees the page and applies the
            // initial greying; with a null page that call returns at once.
            pageAssistant = page;
            SettingChanged();
        }

        public void SettingChanged()
        {
            if (pageAssistant == null)
            {
                return;
            }
            // Each group holds the rows of one electrode: LL is rows 17 to 19 (plain, +300, -300)
            // and V1 is rows 20 to 22. V2 is rows 23 and 24, which takes in the 'DC Offset Off'
            // step, matching SetState, which marks 23 and 24 together for STATE_RUN_V2.
            EnableItem(new int[] { 17, 18, 19 }, pageAssistant.ElectrodeLL);
            EnableItem(new int[] { 20, 21, 22 }, pageAssistant.ElectrodeV1);
            EnableItem(new int[] { 23, 24 }, pageAssistant.ElectrodeV2);
            EnableItem(new int[] { 25 }, pageAssistant.ElectrodeV3);
            EnableItem(new int[] { 26 }, pageAssistant.ElectrodeV4);
            EnableItem(new int[] { 27 }, pageAssistant.ElectrodeV5);
            EnableItem(new int[] { 28 }, pageAssistant.ElectrodeV6);
            // Repaints the owner-drawn list so the colour changes show at once.
            listBox1.Refresh();
        }

        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            // Clears earlier highlights first so that only the current step stays selected;
            // MultiSimple selection lets one state mark several rows.
            listBox1.ClearSelected();
            if (round != 0)
            {
                // Any non-zero round also marks row 29, the 'repeat with 60 Hz' step, alongside
                // the state's own row; for example, round 1 with STATE_RUN_LA selects rows 29 and
                // 14.
                listBox1.SetSelected(29, true);
            }
            // States without a case here leave only the round row, if any, selected.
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
                // V2 also marks row 23, the step that turns DC Offset off, which has no case of
                // its own here.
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
        /// Goes through the given rows and, for each one, calls RemoveItemColor or sets crDisabled;
        /// an empty array changes nothing.
        /// </summary>
        private void EnableItem(int[] items, bool enable)
        {
            foreach (var item in items)
            {
                if (enable)
                {
                    listBox1.RemoveItemColor(item);
                }
                else
                {
                    listBox1.SetItemColor(item, crDisabled);
                }
            }
        }

        /// <summary>
        /// Runs on Load, after the constructor, so ResizeHorizontalWidth works over the complete
        /// item list.
        /// </summary>
        private void onFormLoad(object sender, EventArgs e)
        {
            listBox1.ResizeHorizontalWidth();
        }
    }
}
