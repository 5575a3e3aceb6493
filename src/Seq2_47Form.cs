/*
 * Shows the IEC-2-47 procedure and tracks progress through it. The constructor sets the icon,
 * fills the list, keeps the assistant page and applies SettingChanged, which greys the LL and V1
 * rows when those extra electrodes are unchecked. SetState clears the highlight, marks the rows
 * for the round and then the rows for the state. This list adds DC offset steps for every
 * electrode and rounds for the twice-frequency test, so its indices differ from the other sequence
 * forms; all of them are positions in the designer's item list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using FormControlEx;

namespace GalneRa
{
    public partial class Seq2_47Form : Form, ITestSequence
    {
        AssistantPageIEC_2_47 pageAssistant;

        public Seq2_47Form(AssistantPageIEC_2_47 page)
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
                return;
            // Rows 19 to 21 are the LL impedance step and its +300 and -300 steps, and rows 22 to
            // 24 the same for V1; each group is switched as a whole.
            Color c = Color.LightGray;
            if (pageAssistant.ElectrodeLLChecked)
            {
                listBox1.RemoveItemColor(19);
                listBox1.RemoveItemColor(20);
                listBox1.RemoveItemColor(21);
            }
            else
            {
                listBox1.SetItemColor(19, c);
                listBox1.SetItemColor(20, c);
                listBox1.SetItemColor(21, c);
            }
            if (pageAssistant.ElectrodeV1Checked)
            {
                listBox1.RemoveItemColor(22);
                listBox1.RemoveItemColor(23);
                listBox1.RemoveItemColor(24);
            }
            else
            {
                listBox1.SetItemColor(22, c);
                listBox1.SetItemColor(23, c);
                listBox1.SetItemColor(24, c);
            }
            listBox1.Refresh();
        }

        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            // Drops the previous highlight, since MultiSimple selection only adds rows.
            listBox1.ClearSelected();
            // Round 1 selects row 25 (repeat at 60 Hz), round 2 rows 26 and 27 (0.5 Vrms supply,
            // start twice frequency), round 3 rows 26 and 28 (repeat at 120 Hz); round 0 or any
            // other value adds nothing.
            switch (round) { case 1: listBox1.SetSelected(25, true); break; case 2: listBox1.SetSelected(26, true); listBox1.SetSelected(27, true); break; case 3: listBox1.SetSelected(26, true); listBox1.SetSelected(28, true); break; }
            switch (state)
            {
                // Preparation marks only rows 1 and 2; the Ct adjustment at row 3 goes with
                // connecting the cable under STATE_CONNECT.
                case RUN_TEST_STATE.STATE_PREPARE: listBox1.SetSelected(1, true); listBox1.SetSelected(2, true); break;
                case RUN_TEST_STATE.STATE_CONNECT: listBox1.SetSelected(3, true); listBox1.SetSelected(4, true); break;
                // STATE_SETTING covers rows 5 to 9, from picking extra electrodes through the
                // automatic-test instructions.
                case RUN_TEST_STATE.STATE_SETTING: listBox1.SetSelected(5, true); listBox1.SetSelected(6, true); listBox1.SetSelected(7, true); listBox1.SetSelected(8, true); listBox1.SetSelected(9, true); break;
                case RUN_TEST_STATE.STATE_ALL: listBox1.SetSelected(11, true); break;
                case RUN_TEST_STATE.STATE_NONE: listBox1.SetSelected(12, true); break;
                case RUN_TEST_STATE.STATE_RA: listBox1.SetSelected(13, true); break;
                case RUN_TEST_STATE.STATE_RA_300: listBox1.SetSelected(14, true); break;
                case RUN_TEST_STATE.STATE_RA_N300: listBox1.SetSelected(15, true); break;
                case RUN_TEST_STATE.STATE_LA: listBox1.SetSelected(16, true); break;
                case RUN_TEST_STATE.STATE_LA_300: listBox1.SetSelected(17, true); break;
                case RUN_TEST_STATE.STATE_LA_N300: listBox1.SetSelected(18, true); break;
                case RUN_TEST_STATE.STATE_LL: listBox1.SetSelected(19, true); break;
                case RUN_TEST_STATE.STATE_LL_300: listBox1.SetSelected(20, true); break;
                case RUN_TEST_STATE.STATE_LL_N300: listBox1.SetSelected(21, true); break;
                case RUN_TEST_STATE.STATE_V1: listBox1.SetSelected(22, true); break;
                case RUN_TEST_STATE.STATE_V1_300: listBox1.SetSelected(23, true); break;
                case RUN_TEST_STATE.STATE_V1_N300: listBox1.SetSelected(24, true); break;
                // Row 29 is the closing "finish the test" step.
                case RUN_TEST_STATE.STATE_DONE: listBox1.SetSelected(29, true); break;
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            listBox1.ResizeHorizontalWidth();
        }
	}
}
