/*
 * Holds one saved lap: its number and its start, end and split times in elapsed milliseconds, as
 * filled in by Timer.SaveLap.
 */
namespace StopWatch.Objects
{
    public class Lap
    {
        private int g_Number;
        


        public int LapNumber
        {
            get { return g_Number; }
            set { g_Number = value; }
        }
        /// <summary>
        /// SaveLap sets this to EndTime minus StartTime.
        /// </summary>
        private double gSplitTime;

        public double SplitTime
        {
            get { return gSplitTime; }
            set { gSplitTime = value; }
        }
        private double gStartTime;

        public double StartTime
        {
            get { return gStartTime; }
            set { gStartTime = value; }
        }
        private double gEndTime;

        public double EndTime
        {
            get { return gEndTime; }
            set { gEndTime = value; }
        }
    }
}
