/*
 * Checks whole user jobs through the shared main window, the floating window and the shared timer.
 * ShowMain puts them into a known state first: main window shown, timer stopped and reset. Then
 * Find, Menu and Raise press buttons, menu items and mouse events the way a user would. Pump runs
 * the message loop so the refresh timer ticks and controls repaint on the test thread before the
 * displays and bitmaps are read.
 */
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using StopWatch;
using StopWatch.Controls;
using StopWatch.Forms;
using StopWatch.Utilities;
using Xunit;

// The windows and the timer are shared statics, so the tests take turns.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StopWatch.Tests
{
    /// <summary>
    /// One test a job of the program, driven through Globals.frmMain as a user drives it.
    /// </summary>
    public class JobTests
    {
        // The main window shown, the floating one hidden, the timer stopped and reset.
        private static MainForm ShowMain()
        {
            // HideFloatingWindow also shows the main window. The timer is stopped first because
            // ToggleLap only resets a stopped timer; on a running one it would add a lap.
            MainForm frm = Globals.frmMain;
            frm.HideFloatingWindow();
            if (Globals.objTimer.Running)
                frm.ToggleStart();
            frm.ToggleLap();
            // Lets pending messages, such as the repaint after the reset, run before the test goes
            // on.
            Pump(20);
            return frm;
        }
        /// <summary>
        /// Runs the message loop for about the given time, with one DoEvents every 5 ms, so
        /// Pump(20) makes roughly four passes.
        /// </summary>
        private static void Pump(int intMilliseconds)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (sw.ElapsedMilliseconds < intMilliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }
        private static T Find<T>(Control parent, string strName) where T : Control
        {
            // Searches all descendants; Single throws when the name matches no control or several,
            // failing the test at that point.
            return (T)parent.Controls.Find(strName, true).Single();
        }
        private static void Raise(Control ctl, string strMethod, System.EventArgs e)
        {
            // Calls a protected Control method such as OnClick or OnMouseDown by reflection, as if
            // the input came from the user; the method is looked up on Control, but invoking it
            // still runs the override.
            typeof(Control).GetMethod(strMethod, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(ctl, new object[] { e });
        }
        private static void Menu(MainForm frm, string strName)
        {
            // Finds the top-level item by its Name and clicks it; on a CheckOnClick item this
            // flips Checked first, which raises CheckedChanged.
            frm.MainMenuStrip.Items[strName].PerformClick();
        }
        private static FloatingStopwatch OpenFloating(MainForm frm)
        {
            Menu(frm, "mnuFloating");
            // Single fails unless exactly one floating window is open after the click.
            return Application.OpenForms.OfType<FloatingStopwatch>().Single();
        }

        [Fact]
        public void Start_TheProgramKeepsRunning()
        {
            // xunit runs a shadow copy of the assembly, so the program is started from the output folder.
            string strExe = System.IO.Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "StopWatch.exe");
            // Starts the built program under mono with standard error captured, which needs
            // UseShellExecute off.
            using (Process p = Process.Start(new ProcessStartInfo("mono", "\"" + strExe + "\"") { UseShellExecute = false, RedirectStandardError = true }))
            {
                // A start that fails exits at once with the exception on standard error.
                if (p.WaitForExit(3000))
                    Assert.Equal("", p.StandardError.ReadToEnd());
                // A program still running after three seconds has passed and is ended here so it
                // does not outlive the test.
                p.Kill();
            }
        }

        [Fact]
        public void StartStop_FromBothWindows()
        {
            MainForm frm = ShowMain();
            Find<Button>(frm, "btnStart").PerformClick();
            Assert.True(Globals.objTimer.Running);
            Assert.Equal("Stop", Find<Button>(frm, "btnStart").Text);
            Assert.Equal("Lap", Find<Button>(frm, "btnLap").Text);

            // Opening the floating window hides the main one, but ToggleStart still relabels the
            // hidden main buttons, as the last two asserts show.
            FloatingStopwatch flt = OpenFloating(frm);
            // Captured before the click so NotSame can show that stopping swapped both images.
            Image imgStart = flt.btnStart.ButtonImage, imgLap = flt.btnLap.ButtonImage;
            Raise(flt.btnStart, "OnClick", System.EventArgs.Empty);
            Assert.False(Globals.objTimer.Running);
            Assert.NotSame(imgStart, flt.btnStart.ButtonImage);
            Assert.NotSame(imgLap, flt.btnLap.ButtonImage);
            Assert.Equal("Start", Find<Button>(frm, "btnStart").Text);
            Assert.Equal("Reset", Find<Button>(frm, "btnLap").Text);
        }

        [Fact]
        public void LapReset_FromBothWindows()
        {
            MainForm frm = ShowMain();
            TextBox txtLaps = Find<TextBox>(frm, "txtLaps");
            Find<Button>(frm, "btnStart").PerformClick();
            // The lap is taken 20 ms into the run, well under a second, which the "Lap
            // 1:00:00:00." prefix below relies on.
            Thread.Sleep(20);
            Find<Button>(frm, "btnLap").PerformClick();
            FloatingStopwatch flt = OpenFloating(frm);
            Raise(flt.btnLap, "OnClick", System.EventArgs.Empty);
            // One lap from each window's lap button, numbered in order.
            Assert.Equal(new[] { 1, 2 }, Globals.objTimer.Laps.Select(l => l.LapNumber));
            Assert.Equal(Globals.objTimer.GetTimerText(), txtLaps.Text);
            Assert.StartsWith("Lap 1:00:00:00.", txtLaps.Text);

            // Stopping and then pressing lap from the floating window resets: no laps, zero time
            // and empty lap text.
            Raise(flt.btnStart, "OnClick", System.EventArgs.Empty);
            Raise(flt.btnLap, "OnClick", System.EventArgs.Empty);
            Assert.Empty(Globals.objTimer.Laps);
            Assert.Equal(0, Globals.objTimer.GetCurrentTime());
            Assert.Equal("", txtLaps.Text);
        }

        [Fact]
        public void LiveDisplay_ShowsTotalAndSplit()
        {
            MainForm frm = ShowMain();
            TimerDisplay total = Find<TimerDisplay>(frm, "timerDisplay1"), split = Find<TimerDisplay>(frm, "timerDisplay2");
            frm.ToggleStart();
            // About 120 ms running, a lap, then about 60 ms more before stopping: the total is
            // near 180 ms and the split near 60 ms, so the two texts differ.
            Pump(120);
            frm.ToggleLap();
            Pump(60);
            frm.ToggleStart();
            // The refresh timer repaints both displays; nothing else invalidates them here.
            Pump(100);
            // The timer is stopped, so what the last ticks drew matches what the timer reports
            // now.
            Assert.Equal(Globals.GetTimeFromMilliseconds(Globals.objTimer.GetCurrentTime()), total.DigitText);
            Assert.Equal(Globals.GetTimeFromMilliseconds(Globals.objTimer.GetSplit()), split.DigitText);
            Assert.NotEqual(total.DigitText, split.DigitText);
        }

        [Fact]
        public void DigitalDisplay_SwitchedFromTheMenu()
        {
            MainForm frm = ShowMain();
            TimerDisplay total = Find<TimerDisplay>(frm, "timerDisplay1");
            Assert.True(Globals.blnDigitalTimer);
            // The item starts checked, so this click turns the digital face off.
            Menu(frm, "mnuDigital");
            Assert.False(Globals.blnDigitalTimer);
            using (Bitmap bmp = new Bitmap(total.Width, total.Height))
            {
                // The plain face paints a gradient text, never the digit colour.
                total.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                Assert.DoesNotContain(Color.SlateGray.ToArgb(), Pixels(bmp));
                Menu(frm, "mnuDigital");
                Assert.True(Globals.blnDigitalTimer);
                total.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                // The digital face draws in SlateGray, the DigitColor the designer gives
                // timerDisplay1.
                Assert.Contains(Color.SlateGray.ToArgb(), Pixels(bmp));
            }
        }
        private static int[] Pixels(Bitmap bmp)
        {
            // Scans row by row: index i is pixel (i % width, i / width), so with width 376 index
            // 400 is pixel (24, 1).
            return Enumerable.Range(0, bmp.Width * bmp.Height).Select(i => bmp.GetPixel(i % bmp.Width, i / bmp.Width).ToArgb()).ToArray();
        }

        [Fact]
        public void FloatingWindow_OpensDragsAndCloses()
        {
            MainForm frm = ShowMain();
            FloatingStopwatch flt = OpenFloating(frm);
            Assert.True(flt.Visible);
            Assert.False(frm.Visible);

            int intLeft = flt.Left, intTop = flt.Top;
            TimerDisplay disp = Find<TimerDisplay>(flt, "timerDisplay1");
            // Press at (10, 10), then move to (25, 18) with the left button held: the window
            // follows by 15 across and 8 down.
            Raise(disp, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            Raise(disp, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 25, 18, 0));
            Assert.Equal(intLeft + 15, flt.Left);
            Assert.Equal(intTop + 8, flt.Top);

            // The close button hides the floating window and brings the main one back.
            Raise(Find<SmallButton>(flt, "btnClose"), "OnClick", System.EventArgs.Empty);
            Assert.False(flt.Visible);
            Assert.True(frm.Visible);
        }

        [Fact]
        public void SaveHtml_ListsTheLaps()
        {
            MainForm frm = ShowMain();
            frm.ToggleStart();
            Thread.Sleep(20);
            frm.ToggleLap();
            frm.ToggleStart();
            Objects.Lap objLap = Globals.objTimer.Laps.Single();
            // The single lap's row holds its number, split and end time, in the same format the
            // displays use.
            Assert.Contains("<tr><td>1</td><td>" + Globals.GetTimeFromMilliseconds(objLap.SplitTime) + "</td><td>" + Globals.GetTimeFromMilliseconds(objLap.EndTime) + "</td></tr>", Globals.objTimer.GetHTML());
        }

        [Fact]
        public void SmallButton_FillsWhileTheMouseIsOver()
        {
            MainForm frm = ShowMain();
            SmallButton btn = OpenFloating(frm).btnStart;
            using (Bitmap bmp = new Bitmap(btn.Width, btn.Height))
            {
                Raise(btn, "OnMouseEnter", System.EventArgs.Empty);
                btn.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                // While the mouse is over the button, the centre pixel has the fill colour; after
                // it leaves, that pixel must differ.
                Assert.Equal(Color.LightSteelBlue.ToArgb(), bmp.GetPixel(btn.Width / 2, btn.Height / 2).ToArgb());
                Raise(btn, "OnMouseLeave", System.EventArgs.Empty);
                btn.DrawToBitmap(bmp, new Rectangle(Point.Empty, bmp.Size));
                Assert.NotEqual(Color.LightSteelBlue.ToArgb(), bmp.GetPixel(btn.Width / 2, btn.Height / 2).ToArgb());
            }
        }
    }
}
