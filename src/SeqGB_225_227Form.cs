/*
 * Shows the GB 9706.225 / 9706.227 test procedure as a fixed list of steps and highlights the rows
 * for the current test state. The constructor fills the list and stores the assistant page. It
 * then runs SettingChanged, which greys out steps according to the electrode and licence settings.
 * Each later SetState call clears the highlight and selects the rows for that state, plus the 60
 * Hz repeat row when the round is nonzero. Every row index here must match the order of the
 * designer's Items list.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalneRa
{
    public partial class SeqGB_225_227Form : Form, ITestSequence
    {
        /// <summary>
        /// Source of the electrode choices; if null, SettingChanged applies no colours.
        /// </summary>
        private AssistantPageGB_225 pageAssistant = null;
        /// <summary>
        /// Colour EnableItem gives to every disabled row.
        /// </summary>
        Color crDisabled = Color.LightGray;

        /// <summary>
        /// The page is stored before SettingChanged runs; in the other order SettingChanged would
        /// return at its null check.
        /// </summary>
        public SeqGB_225_227Form(AssistantPageGB_225 page)
        {
            InitializeComponent();

            listBox1.UpdateTestSequenceItems();
            pageAssistant = page;
            SettingChanged();
        }

        /// <summary>
        /// Row 14 (DC offset -300 RA) follows the licence flag. Rows 15 and 16 (DC offset off, then
        /// LA) follow the LA electrode. Rows 17 to 23 map one to one to LL and V1 to V6.
        /// </summary>
        public void SettingChanged() // 使能指定的顯示項目
        {
            if (pageAssistant == null)
                return;
            EnableItem(new int[] { 14 }, !AssistantLicence.TrialVersion);
            EnableItem(new int[] { 15, 16 }, pageAssistant.ElectrodeLA);
            EnableItem(new int[] { 17 }, pageAssistant.ElectrodeLL);
            EnableItem(new int[] { 18 }, pageAssistant.ElectrodeV1);
            EnableItem(new int[] { 19 }, pageAssistant.ElectrodeV2);
            EnableItem(new int[] { 20 }, pageAssistant.ElectrodeV3);
            EnableItem(new int[] { 21 }, pageAssistant.ElectrodeV4);
            EnableItem(new int[] { 22 }, pageAssistant.ElectrodeV5);
            EnableItem(new int[] { 23 }, pageAssistant.ElectrodeV6);
            // The list is owner-drawn, so it is repainted once after all colour changes.
            listBox1.Refresh();
        }

        /// <summary>
        /// The designer sets MultiSimple selection, so the round row and the state rows stay
        /// highlighted together. For example, STATE_RUN_LA in round 1 clears the list, then selects
        /// row 24 and then rows 15 and 16. A state with no case leaves only the round row, if any,
        /// selected.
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
                    listBox1.SetSelected(25, true);
                    break;
            }
        }

        /// <summary>
        /// 使能/禁止指定的項目
        /// </summary>
        private void EnableItem(int[] items, bool enable)
        {
            foreach (int index in items)
            {
                if (enable)
                    listBox1.RemoveItemColor(index);
                else
                    listBox1.SetItemColor(index, crDisabled);
            }
        }

        private void onFormLoad(object sender, EventArgs e)
        {
            // Runs on the Load event wired in the designer, after all rows exist.
            listBox1.ResizeHorizontalWidth();
        }
    }
}
