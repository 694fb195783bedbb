/*
 * Wraps a System.Diagnostics.Stopwatch to record laps and to show them as text or HTML. Start runs
 * the stopwatch, and Stop pauses it without clearing anything. SaveLap closes the current lap at
 * the elapsed time, adds it to Laps and makes that time the start of the next lap. Reset throws
 * away the stopwatch, the laps and both counters. GetSplit and GetHTML measure from the last saved
 * lap, so they depend on the value SaveLap keeps.
 */
using System.Collections.Generic;
using StopWatch.Utilities;

namespace StopWatch.Objects
{
    public class Timer
    {
        private System.Diagnostics.Stopwatch objStopwatch = new System.Diagnostics.Stopwatch();
        /// <summary>
        /// Elapsed milliseconds at which the last lap was saved; it is 0 before the first SaveLap
        /// and after Reset.
        /// </summary>
        private double dblLastLap = 0;
        /// <summary>
        /// Number given to the next saved lap; it is 0 before the first Start.
        /// </summary>
        private int intCurrentLap = 0;
        private System.Collections.Generic.List<Lap> arrLaps = new List<Lap>();

        public List<Lap> Laps
        {
            get { return arrLaps; }
            set { arrLaps = value; }
        }
        private bool g_Running;

        public bool Running
        {
            get { return g_Running; }
            set { g_Running = value; }
        }
        public Timer()
        { }
        public void Start()
        {
            // Each call raises the number, so the sequence Start, SaveLap, Stop, Start, SaveLap
            // numbers the saved laps 1 and 3.
            intCurrentLap++;
            objStopwatch.Start();
            Running = true;
        }
        public Lap SaveLap()
        {
            // Example: a last lap saved at 5000 ms and 12500 ms elapsed now give StartTime 5000,
            // EndTime 12500 and SplitTime 7500.
            Lap objReturn = new Lap();
            objReturn.LapNumber = intCurrentLap;
            objReturn.StartTime = dblLastLap;
            objReturn.EndTime = objStopwatch.Elapsed.TotalMilliseconds;
            objReturn.SplitTime = objReturn.EndTime - dblLastLap;

            arrLaps.Add(objReturn);
            // This must come after the split is computed, because the split is measured from the
            // previous value.
            dblLastLap = objReturn.EndTime;
            intCurrentLap++;
            return objReturn;
        }
        public void Stop()
        {
            objStopwatch.Stop();
            Running = false;
        }
        public void Reset()
        {
            Stop();
            // A new Stopwatch starts at zero elapsed time and is not running.
            objStopwatch = new System.Diagnostics.Stopwatch();
            arrLaps = new List<Lap>();
            dblLastLap = 0;
            intCurrentLap = 0;
            Running = false;
        }
        public double GetCurrentTime()
        {
            return objStopwatch.Elapsed.TotalMilliseconds;
        }
        public double GetSplit()
        {
            return objStopwatch.Elapsed.TotalMilliseconds - dblLastLap;
        }
        public string GetTimerText()
        {
            // Laps are joined by CRLF with none before the first, so an empty list returns an
            // empty string.
            string strLaps = "";

            foreach(Lap objLap in arrLaps)
            {
                if (strLaps != "")
                    strLaps += "\r\n";
                strLaps += "Lap " + objLap.LapNumber.ToString() + ":" + Globals.GetTimeFromMilliseconds(objLap.SplitTime);
            }

            return strLaps;
        }
        public string GetHTML()
        {
            string strHTML = "";
            strHTML = "<HTML><BODY>";

            strHTML += "<p>Stopwatch</p>";
            // Time since the last saved lap, read live while the stopwatch runs.
            strHTML += "<p>Lap: " + Globals.GetTimeFromMilliseconds(objStopwatch.Elapsed.TotalMilliseconds - dblLastLap) + "</p>";
            strHTML += "<p>Stopwatch: " + Globals.GetTimeFromMilliseconds(objStopwatch.Elapsed.TotalMilliseconds) + "</p>";
            strHTML += "<table><tr><td>Lap</td><td>Time</td><td>Stopwatch</td></tr>";

            foreach (Lap objLap in arrLaps)
                strHTML += "<tr><td>" + objLap.LapNumber.ToString() + "</td><td>" + Globals.GetTimeFromMilliseconds(objLap.SplitTime) + "</td><td>" + Globals.GetTimeFromMilliseconds(objLap.EndTime) + "</td></tr>";
            
            strHTML += "</table>";
            strHTML += "</BODY></HTML>";
            return strHTML;
        }
    }
}
