/*
 * Shows the YY-0885 test procedure as a read-only list. It greys out the LL and V1 steps when the
 * assistant page reports those electrodes unchecked, and it highlights the rows for the current
 * run state and round. The constructor stores the page before calling SettingChanged so that the
 * initial colouring is applied. SetState clears the selection, marks the round rows and then marks
 * the state rows. Every index refers to the item order set in InitializeComponent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FormControlEx;
namespace GalneRa
{
    public partial class SeqYY_0885Form : Form, ITestSequence
    {
        private AssistantPageYY_0885 pageAssistant;
        public SeqYY_0885Form(AssistantPageYY_0885 page)
        {
            InitializeComponent();
            ControlEx.UpdateFormIcon(this);
            listBox1.UpdateTestSequenceItems();
            pageAssistant = page;
            SettingChanged();
        }

        public void SettingChanged()
        {
            if (pageAssistant == null)
            {
                return;
            }
            // Rows 18 to 20 are the LL steps (plain, +300, -300) and rows 21 to 23 are the V1
            // steps; each group is either uncoloured or set to LightGray as a whole.
            var crDisabled = Color.LightGray;
            if (pageAssistant.ElectrodeLLChecked)
            {
                listBox1.RemoveItemColor(18);
                listBox1.RemoveItemColor(19);
                listBox1.RemoveItemColor(20);
            }
            else
            {
                listBox1.SetItemColor(18, crDisabled);
                listBox1.SetItemColor(19, crDisabled);
                listBox1.SetItemColor(20, crDisabled);
            }
            if (pageAssistant.ElectrodeV1Checked)
            {
                listBox1.RemoveItemColor(21);
                listBox1.RemoveItemColor(22);
                listBox1.RemoveItemColor(23);
            }
            else
            {
                listBox1.SetItemColor(21, crDisabled);
                listBox1.SetItemColor(22, crDisabled);
                listBox1.SetItemColor(23, crDisabled);
            }
            // Repaints so that the owner-drawn rows show the new colours.
            listBox1.Refresh();
        }

        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            listBox1.ClearSelected();
            // Rounds mark the repeat steps. Round 1 selects row 24 (60 Hz repeat). Round 2 selects
            // rows 25 and 26 (0.5 Vrms and the first double-frequency pass). Round 3 selects rows
            // 25 and 27 (the second double-frequency pass). A round of 0, or any other value, adds
            // nothing.
            if (round == 1)
            {
                listBox1.SetSelected(24, true);
            }
            else if (round == 2)
            {
                listBox1.SetSelected(25, true);
                listBox1.SetSelected(26, true);
            }
            else if (round == 3)
            {
                listBox1.SetSelected(25, true);
                listBox1.SetSelected(27, true);
            }
            switch (state)
            {
                case RUN_TEST_STATE.STATE_PREPARE:
                    listBox1.SetSelected(1, true);
                    listBox1.SetSelected(2, true);
                    break;
                case RUN_TEST_STATE.STATE_CONNECT:
                    listBox1.SetSelected(3, true);
                    listBox1.SetSelected(4, true);
                    break;
                // A single setting state covers rows 5 to 10, from choosing the electrodes to
                // pressing start.
                case RUN_TEST_STATE.STATE_SETTING:
                    listBox1.SetSelected(5, true);
                    listBox1.SetSelected(6, true);
                    listBox1.SetSelected(7, true);
                    listBox1.SetSelected(8, true);
                    listBox1.SetSelected(9, true);
                    listBox1.SetSelected(10, true);
                    break;
                case RUN_TEST_STATE.STATE_ALL:
                    listBox1.SetSelected(11, true);
                    break;
                case RUN_TEST_STATE.STATE_RA:
                    listBox1.SetSelected(12, true);
                    break;
                case RUN_TEST_STATE.STATE_RA_300:
                    listBox1.SetSelected(13, true);
                    break;
                case RUN_TEST_STATE.STATE_RA_N300:
                    listBox1.SetSelected(14, true);
                    break;
                case RUN_TEST_STATE.STATE_LA:
                    listBox1.SetSelected(15, true);
                    break;
                case RUN_TEST_STATE.STATE_LA_300:
                    listBox1.SetSelected(16, true);
                    break;
                case RUN_TEST_STATE.STATE_LA_N300:
                    listBox1.SetSelected(17, true);
                    break;
                case RUN_TEST_STATE.STATE_LL:
                    listBox1.SetSelected(18, true);
                    break;
                case RUN_TEST_STATE.STATE_LL_300:
                    listBox1.SetSelected(19, true);
                    break;
                case RUN_TEST_STATE.STATE_LL_N300:
                    listBox1.SetSelected(20, true);
                    break;
                case RUN_TEST_STATE.STATE_V1:
                    listBox1.SetSelected(21, true);
                    break;
                case RUN_TEST_STATE.STATE_V1_300:
                    listBox1.SetSelected(22, true);
                    break;
                case RUN_TEST_STATE.STATE_V1_N300:
                    listBox1.SetSelected(23, true);
                    break;
                // Selects nothing, so after ClearSelected only a round row, if any, stays marked.
                case RUN_TEST_STATE.STATE_SET_FREQ:
                    break;
                // Row 28 is the closing step, which sets the impedance electrode to None.
                case RUN_TEST_STATE.STATE_DONE:
                    listBox1.SetSelected(28, true);
                    break;
            }
        }

        /// <summary>
        /// Load runs after the constructor, so the width is measured over the complete list.
        /// </summary>
        private void onFormLoad(object sender, EventArgs e)
        {
            listBox1.ResizeHorizontalWidth();
        }
    }
}
