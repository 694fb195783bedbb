/*
 * Holds shared app objects and formats milliseconds as clock text.
 */
using System;
using StopWatch.Objects;

namespace StopWatch.Utilities
{
    public static class Globals
    {
        private static DateTime dtMidnight = new DateTime(1900, 1, 1);
        public static string GetTimeFromMilliseconds(double TotalTime)
        {
            // Days are not shown, so 90000000 ms prints as 01:00:00.00.
            return dtMidnight.AddMilliseconds(TotalTime).ToString("HH:mm:ss.ff");
        }

        public static MainForm frmMain = new MainForm();
        public static Timer objTimer = new Timer();

        public static bool blnDigitalTimer = true;
    }

}
