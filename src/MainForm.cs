/*
 * Runs the shared stopwatch from the main window and keeps both windows in step. ToggleStart and
 * ToggleLap are public so other code can drive the same actions; each changes the timer first and
 * then updates the labels, images or lap text from its new state. The refresh timer only redraws
 * the two displays, and the menu swaps windows, switches the digital face through a shared flag
 * and saves the HTML report.
 */
using System;
using System.Windows.Forms;
using StopWatch.Utilities;

namespace StopWatch
{
    public partial class MainForm : Form
    {
        // Globals builds this form before it assigns objTimer, so nothing here may read the timer
        // until the form is shown.
        private Forms.FloatingStopwatch frmFloating = new Forms.FloatingStopwatch();

        public MainForm()
        {
            InitializeComponent();
        }

        public void ToggleStart()
        {
            if (Globals.objTimer.Running)
                Globals.objTimer.Stop();
            else
                Globals.objTimer.Start();

            // Read back after the toggle, so the labels and images follow the timer's actual
            // state.
            bool blnRunning = Globals.objTimer.Running;
            btnStart.Text = blnRunning ? "Stop" : "Start";
            btnLap.Text = blnRunning ? "Lap" : "Reset";
            frmFloating.btnStart.ButtonImage = blnRunning ? Properties.Resources.stopwatch_stop1 : Properties.Resources.stopwatch_run1;
            frmFloating.btnLap.ButtonImage = blnRunning ? Properties.Resources.stopwatch_pause1 : Properties.Resources.stopwatch_reset1;
            SoundHelper.PlayTick();
        }

        public void ToggleLap()
        {
            if (Globals.objTimer.Running)
                Globals.objTimer.SaveLap();
            else
                Globals.objTimer.Reset();
            // The lap text is rebuilt from the timer every time, so after a reset it is empty.
            txtLaps.Text = Globals.objTimer.GetTimerText();
            SoundHelper.PlayTick();
        }

        /// <summary>
        /// The reverse of mnuFloating_Click: one of the two windows is visible at a time.
        /// </summary>
        public void HideFloatingWindow()
        {
            frmFloating.Hide();
            this.Show();
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            timerDisplay1.RefreshTime();
            timerDisplay2.RefreshTime();
        }

        private void btnStart_Click(object sender, EventArgs e)
        {
            ToggleStart();
        }

        private void btnLap_Click(object sender, EventArgs e)
        {
            ToggleLap();
        }

        private void mnuFloating_Click(object sender, EventArgs e)
        {
            frmFloating.Show();
            this.Hide();
        }

        private void mnuDigital_CheckedChanged(object sender, EventArgs e)
        {
            // Only the shared flag changes here; the displays show it when they are next painted.
            Globals.blnDigitalTimer = mnuDigital.Checked;
        }

        private void mnuSave_Click(object sender, EventArgs e)
        {
            // Cancelling writes nothing; OK replaces any existing file with the report.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                System.IO.File.WriteAllText(saveFileDialog1.FileName, Globals.objTimer.GetHTML());
        }
    }
}
