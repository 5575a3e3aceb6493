/*
 * Runs a firmware burn on a background thread once the dialog is first shown, and displays its
 * progress. On Shown, the dialog wraps ProgressCB in a delegate, turns it into a native function
 * pointer and starts BurnFWThread, which passes that pointer to CMRR.CMRRBurnBinFile. Each
 * callback carries a state and a percent. ProgressCB moves the callback onto the UI thread, where
 * ProgressDelegate updates the labels and the bar. An End state reveals the OK button, which exits
 * the application after a success or just closes the dialog otherwise.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using PelbeNor;

namespace MivoZa
{
    public partial class UpdateFWDlg : Form
    {
        Thread burn_Thread;
        /// <summary>
        /// These start as -1 and None, so a first callback with any other value triggers an update.
        /// </summary>
        int _nPercent = -1;
        int _nState = (int)ISPState.None;

        public delegate void ProgressCBDelegate(int State, int Percent);

        /// <summary>
        /// This reference keeps the delegate alive while native code may call through ipProgress,
        /// because a collected delegate would leave the pointer dangling.
        /// </summary>
        static ProgressCBDelegate fpProgress;
        IntPtr ipProgress;

        bool updateSuccess = false;

        public UpdateFWDlg()
        {
            InitializeComponent();
        }


        private void UpdateFWDlg_Shown(object sender, EventArgs e)
        {
            try
            {
                fpProgress = new ProgressCBDelegate(ProgressCB);
                ipProgress = Marshal.GetFunctionPointerForDelegate(fpProgress);

                burn_Thread = new Thread(new ThreadStart(BurnFWThread));
                burn_Thread.Priority = ThreadPriority.Highest;
                burn_Thread.Start();
            }
            catch (Exception ex)
            {
                // If creating the pointer or starting the thread fails, the exception text is
                // shown and the dialog closes without burning.
                MessageBox.Show(ex.ToString(), "Update Firmware Failed");
                Close();
            }
        }

        private void ProgressDelegate(int State, int Percent)
        {
            // Labels change only on a state transition. A state value outside the listed cases
            // leaves the text untouched but is still recorded.
            if (State != _nState)
            {
                switch ((ISPState)State)
                {
                    case ISPState.Erase:
                        label_State.Text = "Erase Data ...";
                        break;
                    case ISPState.Write:
                        label_State.Text = "Writing Data ...";
                        break;
                    case ISPState.Read:
                        label_State.Text = "Verifying Data ...";
                        break;
                    case ISPState.Update:
                        label_State.Text = "Updating Data ...";
                        break;
                    case ISPState.WaitConnect:
                        label_State.Text = "Waiting Device Reconnecting ...";
                        break;
                    case ISPState.End:
                        // End carries the result in Percent: for example, Percent -3 shows "Error
                        // : -3". The return below skips the bar update, so that negative code
                        // never reaches progressBar1.Value.
                        if (Percent < 0)
                        {
                            label_Progress.Text = "Error : " + Percent;
                        }
                        else
                        {
                            label_Progress.Text = "Succeed! -";
                            updateSuccess = true;
                        }

                        label_State.Text = "Please restart the system to complete firmware update process.";
                        label_Percent.Visible = false;
                        button_OK.Visible = true;
                        return;
                }
                _nState = State;
            }

            // Percent goes to the bar unchanged, so it must stay inside the bar's default 0–100
            // range.
            if (_nPercent != Percent)
            {
                progressBar1.Value = Percent;
                label_Percent.Text = Percent.ToString() + " %";
                _nPercent = Percent;
            }
        }

        private void ProgressCB(int State, int Percent)
        {
            // The burn thread calls in here, and Invoke blocks it until the UI thread has applied
            // the update, so updates are shown in the order they arrive.
            if (label_State.InvokeRequired)
            {
                Invoke(new ProgressCBDelegate(ProgressDelegate), new object[] { State, Percent });
                return;
            }

            ProgressDelegate(State, Percent);
        }

        private void BurnFWThread()
        {
            CMRR.CMRRBurnBinFile(ipProgress);
        }

        private void onOKClick(object sender, EventArgs e)
        {
            if (updateSuccess)
            {
                // Exit only requests shutdown, so the DialogResult and Close that follow still
                // run.
                Application.Exit();

                DialogResult = DialogResult.OK;
            }

            Close();
        }
    }
}
