/*
 * Shows the YY 9706.247 test procedure as a 45-row step list. It greys out the per-electrode steps
 * for electrodes not chosen on the assistant page and highlights the rows for the current test
 * state. The constructor fills the list, stores the page and applies colours through
 * SettingChanged; SetState is then called as the test moves on. SetState combines two independent
 * selections: rows chosen by round (the 60 Hz repeat and the double-frequency steps) and rows
 * chosen by state. All indices depend on the order of the designer's Items list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalneRa
{
    public partial class SeqYY_247FormPlus : Form, ITestSequence
    {
        /// <summary>
        /// Source of the electrode choices; while null, SettingChanged leaves row colours as they
        /// are.
        /// </summary>
        private AssistantPageYY_247 pageAssistant = null;

        public SeqYY_247FormPlus(AssistantPageYY_247 page)
        {
            InitializeComponent();

            FormControlEx.ControlEx.UpdateFormIcon(this);

            // pageAssistant must be set before SettingChanged, which returns at once while it is
            // null.
            listBox1.UpdateTestSequenceItems();
            pageAssistant = page;
            SettingChanged();
        }

        public void SettingChanged() // 使能指定的顯示項目
        {
            if (pageAssistant == null)
                return;
            Color crDisabled = Color.LightGray;
            // Entry i owns three consecutive rows starting at 19 + 3 * i: the impedance step, then
            // the +300 and -300 DC offset steps. For i = 2 (V2) that gives rows 25, 26 and 27; for
            // i = 6 (V6) it gives rows 37 to 39, the last per-electrode rows. RA and LA rows 13 to
            // 18 are never greyed here.
            string[] checkStr = { "LL", "V1", "V2", "V3", "V4", "V5", "V6" };
            for (int i = 0; i < checkStr.Length; i++)
            {
                // Checked electrodes lose their row colour and unchecked ones turn light grey.
                // Calling this again after a change on the page updates the list both ways.
                if (pageAssistant.IsElectrodeChecked(checkStr[i]))
                {
                    listBox1.RemoveItemColor(19 + i * 3);
                    listBox1.RemoveItemColor(20 + i * 3);
                    listBox1.RemoveItemColor(21 + i * 3);
                }
                else
                {
                    listBox1.SetItemColor(19 + i * 3, crDisabled);
                    listBox1.SetItemColor(20 + i * 3, crDisabled);
                    listBox1.SetItemColor(21 + i * 3, crDisabled);
                }
            }
            // Repaints the owner-drawn list once after all colour updates.
            listBox1.Refresh();
        }

        /// <summary>
        /// Rounds 1 to 3 add rows apart from the state row. Round 1 selects row 40 (repeat at 60
        /// Hz). Round 2 selects rows 41 (set 0.5 Vrms) and 42 (first double-frequency pass). Round
        /// 3 selects rows 41 and 43 (the 120 Hz pass). Round 0 or any other value adds no round
        /// row.
        /// </summary>
        public void SetState(RUN_TEST_STATE state, int round = 0)
        {
            listBox1.ClearSelected();
            // 依迴圈回合設定
            if (round == 1) listBox1.SetSelected(40, true);
            else if (round == 2)
            {
                listBox1.SetSelected(41, true);
                listBox1.SetSelected(42, true);
            }
            else if (round == 3)
            {
                listBox1.SetSelected(41, true);
                listBox1.SetSelected(43, true);
            }
            // 依不同TestState設定
            switch (state)
            {
                // States map to rows in list order, and MultiSimple selection keeps the round rows
                // and state rows highlighted together. For example, STATE_V1_300 in round 2 ends
                // with rows 23, 41 and 42 selected.
                case RUN_TEST_STATE.STATE_PREPARE:
                    listBox1.SetSelected(1, true);
                    listBox1.SetSelected(2, true);
                    break;

                case RUN_TEST_STATE.STATE_CONNECT:
                    listBox1.SetSelected(3, true);
                    listBox1.SetSelected(4, true);
                    break;

                // One state covers rows 5 to 9, the choices of electrodes, frequencies and
                // measuring mode.
                case RUN_TEST_STATE.STATE_SETTING:
                    listBox1.SetSelected(5, true);
                    listBox1.SetSelected(6, true);
                    listBox1.SetSelected(7, true);
                    listBox1.SetSelected(8, true);
                    listBox1.SetSelected(9, true);
                    break;

                case RUN_TEST_STATE.STATE_ALL:
                    listBox1.SetSelected(11, true);
                    break;

                case RUN_TEST_STATE.STATE_NONE:
                    listBox1.SetSelected(12, true);
                    break;

                case RUN_TEST_STATE.STATE_RA:
                    listBox1.SetSelected(13, true);
                    break;

                case RUN_TEST_STATE.STATE_RA_300:
                    listBox1.SetSelected(14, true);
                    break;

                case RUN_TEST_STATE.STATE_RA_N300:
                    listBox1.SetSelected(15, true);
                    break;

                case RUN_TEST_STATE.STATE_LA:
                    listBox1.SetSelected(16, true);
                    break;

                case RUN_TEST_STATE.STATE_LA_300:
                    listBox1.SetSelected(17, true);
                    break;

                case RUN_TEST_STATE.STATE_LA_N300:
                    listBox1.SetSelected(18, true);
                    break;

                case RUN_TEST_STATE.STATE_LL:
                    listBox1.SetSelected(19, true);
                    break;

                case RUN_TEST_STATE.STATE_LL_300:
                    listBox1.SetSelected(20, true);
                    break;

                case RUN_TEST_STATE.STATE_LL_N300:
                    listBox1.SetSelected(21, true);
                    break;

                case RUN_TEST_STATE.STATE_V1:
                    listBox1.SetSelected(22, true);
                    break;

                case RUN_TEST_STATE.STATE_V1_300:
                    listBox1.SetSelected(23, true);
                    break;

                case RUN_TEST_STATE.STATE_V1_N300:
                    listBox1.SetSelected(24, true);
                    break;

                case RUN_TEST_STATE.STATE_V2:
                    listBox1.SetSelected(25, true);
                    break;

                case RUN_TEST_STATE.STATE_V2_300:
                    listBox1.SetSelected(26, true);
                    break;

                case RUN_TEST_STATE.STATE_V2_N300:
                    listBox1.SetSelected(27, true);
                    break;

                case RUN_TEST_STATE.STATE_V3:
                    listBox1.SetSelected(28, true);
                    break;

                case RUN_TEST_STATE.STATE_V3_300:
                    listBox1.SetSelected(29, true);
                    break;

                case RUN_TEST_STATE.STATE_V3_N300:
                    listBox1.SetSelected(30, true);
                    break;

                case RUN_TEST_STATE.STATE_V4:
                    listBox1.SetSelected(31, true);
                    break;

                case RUN_TEST_STATE.STATE_V4_300:
                    listBox1.SetSelected(32, true);
                    break;

                case RUN_TEST_STATE.STATE_V4_N300:
                    listBox1.SetSelected(33, true);
                    break;

                case RUN_TEST_STATE.STATE_V5:
                    listBox1.SetSelected(34, true);
                    break;

                case RUN_TEST_STATE.STATE_V5_300:
                    listBox1.SetSelected(35, true);
                    break;

                case RUN_TEST_STATE.STATE_V5_N300:
                    listBox1.SetSelected(36, true);
                    break;

                case RUN_TEST_STATE.STATE_V6:
                    listBox1.SetSelected(37, true);
                    break;

                case RUN_TEST_STATE.STATE_V6_300:
                    listBox1.SetSelected(38, true);
                    break;

                case RUN_TEST_STATE.STATE_V6_N300:
                    listBox1.SetSelected(39, true);
                    break;

                case RUN_TEST_STATE.STATE_DONE:
                    // Row 44 is the last step; rows 0 and 10 are never selected by any state or
                    // round.
                    listBox1.SetSelected(44, true);
                    break;
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            // Called on the Load event wired in the designer, once the rows exist.
            listBox1.ResizeHorizontalWidth();
        }
    }
}
