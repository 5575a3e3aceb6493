/*
 * Shows the YY-0782 test procedure as a read-only list and highlights the rows for the current run
 * state. SetState clears any earlier selection, marks row 23 (the 60 Hz repeat step) when round is
 * non-zero, and then selects the rows for the given state. Every index refers to the item order
 * set in InitializeComponent. No rows are greyed out in this form.
 */
using System;
using System.Windows.Forms;
using FormControlEx;
namespace GalneRa
{
    public partial class SeqYY_0782Form : Form
    {
        public SeqYY_0782Form()
        {
            InitializeComponent();
            // InitializeComponent must run first, because listBox1 is created there.
            listBox1.UpdateTestSequenceItems();
        }

        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            listBox1.ClearSelected();
            if (round != 0)
            {
                // For example, round 1 with STATE_RUN_V3 selects rows 23 and 19.
                listBox1.SetSelected(23, true);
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
                // Row 8 is the step that chooses whether the ±300 mV DC offset is added.
                case RUN_TEST_STATE.STATE_SET_DC:
                    listBox1.SetSelected(8, true);
                    break;
                case RUN_TEST_STATE.STATE_SET_MODE:
                    listBox1.SetSelected(9, true);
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
                // LA also marks row 14, the 'DC Offset Off' step, which has no state of its own
                // here.
                case RUN_TEST_STATE.STATE_RUN_LA:
                    listBox1.SetSelected(14, true);
                    listBox1.SetSelected(15, true);
                    break;
                case RUN_TEST_STATE.STATE_RUN_LL:
                    listBox1.SetSelected(16, true);
                    break;
                case RUN_TEST_STATE.STATE_RUN_V1:
                    listBox1.SetSelected(17, true);
                    break;
                case RUN_TEST_STATE.STATE_RUN_V2:
                    listBox1.SetSelected(18, true);
                    break;
                case RUN_TEST_STATE.STATE_RUN_V3:
                    listBox1.SetSelected(19, true);
                    break;
                case RUN_TEST_STATE.STATE_RUN_V4:
                    listBox1.SetSelected(20, true);
                    break;
                case RUN_TEST_STATE.STATE_RUN_V5:
                    listBox1.SetSelected(21, true);
                    break;
                case RUN_TEST_STATE.STATE_RUN_V6:
                    listBox1.SetSelected(22, true);
                    break;
                case RUN_TEST_STATE.STATE_DONE:
                    // Row 24 is the final step, which sets 'Electrode with impedance' to None.
                    listBox1.SetSelected(24, true);
                    break;
            }
        }

        /// <summary>
        /// Called on Load, when the list already holds all of its items.
        /// </summary>
        private void onFormLoad(object sender, EventArgs e)
        {
            listBox1.ResizeHorizontalWidth();
        }
    }
}
