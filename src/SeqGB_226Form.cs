/*
 * Shows the GB 9706.226 test procedure as a fixed list of steps and highlights the rows for the
 * current test state. Unlike the 225/227 form, it takes no assistant page and greys out no steps.
 * Callers only call SetState as the test advances.
 */
using System;
using System.Windows.Forms;

namespace GalneRa
{
    public partial class SeqGB_226Form : Form
    {
        /// <summary>
        /// The 26 rows from the designer keep the same index layout as the 225/227 form, so
        /// SetState below uses the same row numbers.
        /// </summary>
        public SeqGB_226Form()
        {
            InitializeComponent();

            listBox1.UpdateTestSequenceItems();
        }

        /// <summary>
        /// Clears every highlight first, then adds rows; MultiSimple selection from the designer
        /// lets the selections accumulate. Any nonzero round selects row 24, the 60 Hz repeat step.
        /// For example, STATE_SET_FREQ in round 0 highlights rows 4 and 5 only. A row index beyond
        /// the 26 rows would make SetSelected throw ArgumentOutOfRangeException.
        /// </summary>
        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            listBox1.ClearSelected();
            // 依迴圈回合設定
            if (round != 0) // 225有迴圈
                listBox1.SetSelected(24, true);
            // 依不同TestState設定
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

                // From here on, each measurement state highlights the single matching substep,
                // except LA, which also takes row 15 (DC offset off).
                case RUN_TEST_STATE.STATE_RUN_NONE:
                    listBox1.SetSelected(11, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_RA:
                    listBox1.SetSelected(12, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_RA_300:
                    listBox1.SetSelected(13, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_RA_N300:
                    listBox1.SetSelected(14, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_LA:
                    listBox1.SetSelected(15, true);
                    listBox1.SetSelected(16, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_LL:
                    listBox1.SetSelected(17, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_V1:
                    listBox1.SetSelected(18, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_V2:
                    listBox1.SetSelected(19, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_V3:
                    listBox1.SetSelected(20, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_V4:
                    listBox1.SetSelected(21, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_V5:
                    listBox1.SetSelected(22, true);
                    break;

                case RUN_TEST_STATE.STATE_RUN_V6:
                    listBox1.SetSelected(23, true);
                    break;

                case RUN_TEST_STATE.STATE_DONE:
                    // Row 25 is the final step, which sets the impedance back to None.
                    listBox1.SetSelected(25, true);
                    break;
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            // Called from the Load event wired in the designer, once the rows exist.
            listBox1.ResizeHorizontalWidth();
        }
    }
}
