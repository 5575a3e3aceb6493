/*
 * Shows the IEC-2-26 procedure and highlights the steps that match the current run state and
 * round. Unlike the 2-25/2-27 form it keeps no assistant page and greys nothing out. Its title
 * depends on the main form's EEG flag. SetState uses the same row indices as that form because
 * both item lists share one layout.
 */
using System;
using System.Windows.Forms;

namespace GalneRa
{
    public partial class Seq2_26Form : Form
    {
        public Seq2_26Form()
        {
            InitializeComponent();
			// Set after InitializeComponent, which assigns the designer's title; if it ran earlier
			// it would be overwritten.
			this.Text = MainForm.Get().IsEEGVersion ? "Test Sequence : IEC80601-2-26:2019" : "Test Sequence : IEC60601-2-26:2012";
			listBox1.UpdateTestSequenceItems();
        }

        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            listBox1.ClearSelected();
            // Any non-zero round adds row 24, the repeat-with-60 Hz step.
            if (round != 0)
                listBox1.SetSelected(24, true);
            // Indices follow the designer item list, e.g. STATE_RUN_RA_N300 selects 14, the "-300
            // RA" line; SetSelected throws ArgumentOutOfRangeException for an index past the
            // list's end.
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
        /// Runs when the form loads, after the constructor has filled the list.
        /// </summary>
        private void onFormLoad(object sender, EventArgs e)
        {
            listBox1.ResizeHorizontalWidth();
        }
    }
}
