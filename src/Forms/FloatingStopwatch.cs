/*
 * Shows a borderless floating stopwatch window. A 10 ms timer has the display redraw the time, and
 * dragging on the display, the bottom panel or the form background moves the window. The buttons
 * pass start, lap and close requests to the main form held in Utilities.Globals, and on load their
 * icons are set from whether the shared timer is running.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace StopWatch.Forms
{
    public partial class FloatingStopwatch : Form
    {
        /// <summary>
        /// Mouse position at the last press, relative to the control that was pressed; MouseMove
        /// moves the window by the offset from this point.
        /// </summary>
        private int intX = 0;
        private int intY = 0;
         
        public FloatingStopwatch()
        {
            InitializeComponent();
            //Paint Optimisation by doing double buffering and preventing the creation of 2 backbuffers.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        private void FloatingStopwatch_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
            // Minus one keeps the right and bottom edges of the outline inside the form: with
            // Width 431, the outline covers pixels 0 to 430.
            Rectangle rc = new Rectangle(0, 0, (Width - 1), (Height - 1));            
            e.Graphics.DrawRectangle(Pens.SlateGray, rc);
        }

        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            timerDisplay1.RefreshTime();
        }

        private void timerDisplay1_MouseMove(object sender, MouseEventArgs e)
        {            
            if (e.Button == MouseButtons.Left)
            {
                // Pressing at X=20 and moving to X=25 shifts the window 5 px right; the control
                // moves with it, so the offset does not build up.
                this.Left += e.X - intX;
                this.Top += e.Y - intY;                
            }
        }

        private void timerDisplay1_MouseDown(object sender, MouseEventArgs e)
        {
            intX = e.X;
            intY = e.Y;
        }        

        private void btnStart_Click(object sender, EventArgs e)
        {
            Utilities.Globals.frmMain.ToggleStart();
        }

        private void btnLap_Click(object sender, EventArgs e)
        {
            Utilities.Globals.frmMain.ToggleLap();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Utilities.Globals.frmMain.HideFloatingWindow();
        }

        private void FloatingStopwatch_Load(object sender, EventArgs e)
        {
            // A running timer gets the stop and pause icons, and a stopped one gets run and reset.
            if (Utilities.Globals.objTimer.Running)
            {
                btnStart.ButtonImage = Properties.Resources.stopwatch_stop1;
                btnLap.ButtonImage = Properties.Resources.stopwatch_pause1;
            }
            else
            {
                btnStart.ButtonImage = Properties.Resources.stopwatch_run1;
                btnLap.ButtonImage = Properties.Resources.stopwatch_reset1;
            }
        }
    }
}
