/*
 * Checks the rules under the user jobs directly, without windows. A fresh Timer shows how laps
 * chain and how reset clears them, and hand-built laps fix the text and HTML formats. A bitmap
 * sampled at each segment's centre shows which seven-segment parts light for every digit, and hit
 * tests show which corners the rounded paths cut off.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using Timer = StopWatch.Objects.Timer;
using StopWatch.Controls;
using StopWatch.Objects;
using StopWatch.Utilities;
using Xunit;

namespace StopWatch.Tests
{
    /// <summary>
    /// The rules the jobs rest on: laps and splits, reset, the text formats, the segments and the
    /// rounded paths.
    /// </summary>
    public class RuleTests
    {
        [Fact]
        public void Timer_LapsChainTheirSplitsAndResetStartsAgain()
        {
            Timer objTimer = new Timer();
            objTimer.Start();
            System.Threading.Thread.Sleep(20);
            Lap objFirst = objTimer.SaveLap();
            System.Threading.Thread.Sleep(20);
            Lap objSecond = objTimer.SaveLap();
            Assert.Equal(new[] { 1, 2 }, new[] { objFirst.LapNumber, objSecond.LapNumber });
            Assert.Equal(0, objFirst.StartTime);
            // Each lap starts where the previous one ended, and its split is that difference.
            Assert.Equal(objFirst.EndTime, objSecond.StartTime);
            Assert.Equal(objSecond.EndTime - objSecond.StartTime, objSecond.SplitTime);
            objTimer.Stop();
            // Once stopped, the live split is the time since the last lap ended.
            Assert.Equal(objTimer.GetCurrentTime() - objSecond.EndTime, objTimer.GetSplit());

            objTimer.Reset();
            Assert.False(objTimer.Running);
            Assert.Empty(objTimer.Laps);
            Assert.Equal(0, objTimer.GetSplit());
            objTimer.Start();
            // Reset also starts lap numbering again at 1.
            Assert.Equal(1, objTimer.SaveLap().LapNumber);
        }

        [Fact]
        public void Timer_FormatsTheLapsAsTextAndHtml()
        {
            Timer objTimer = new Timer();
            Assert.Equal("", objTimer.GetTimerText());
            // Worked numbers: 3723450 ms is 1 h 2 min 3.45 s, shown as 01:02:03.45; adding the
            // first lap's 1500 ms gives 3724950 ms, shown as 01:02:04.95.
            objTimer.Laps = new List<Lap> {
                new Lap { LapNumber = 1, SplitTime = 1500, EndTime = 1500 },
                new Lap { LapNumber = 2, SplitTime = 3723450, StartTime = 1500, EndTime = 3724950 } };
            // Lines are joined with \r\n and there is no trailing line break.
            Assert.Equal("Lap 1:00:00:01.50\r\nLap 2:01:02:03.45", objTimer.GetTimerText());
            // The lap and stopwatch lines at the top read 00:00:00.00 because this timer never
            // ran.
            Assert.Equal("<HTML><BODY><p>Stopwatch</p><p>Lap: 00:00:00.00</p><p>Stopwatch: 00:00:00.00</p>"
                + "<table><tr><td>Lap</td><td>Time</td><td>Stopwatch</td></tr>"
                + "<tr><td>1</td><td>00:00:01.50</td><td>00:00:01.50</td></tr>"
                + "<tr><td>2</td><td>01:02:03.45</td><td>01:02:04.95</td></tr></table></BODY></HTML>", objTimer.GetHTML());
        }

        [Fact]
        public void SevenSegment_LightsEachDigitsSegmentsAndScalesWithTheFont()
        {
            string[] arrExpected = { "abcdef", "bc", "abdeg", "abcdg", "bcfg", "acdfg", "acdefg", "abc", "abcdefg", "abcdfg" };
            using (Bitmap bmp = new Bitmap(400, 60))
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font f = new Font(FontFamily.GenericSansSerif, 30))
            {
                SevenSegmentHelper helper = new SevenSegmentHelper(g);
                // Lit segments come out red and unlit ones blue, so every sampled pixel must be
                // one of those two.
                helper.DrawDigits("0123456789", f, Brushes.Red, Brushes.Blue, 0, 0);
                float h = helper.GetStringSize("0", f).Height;
                // The centre of each segment, a to g, as fractions of the height within a digit.
                float[,] arrCentres = { { 0.3f, 0.05f }, { 0.45f, 0.25f }, { 0.45f, 0.75f }, { 0.3f, 0.95f }, { 0.15f, 0.75f }, { 0.15f, 0.25f }, { 0.3f, 0.5f } };
                for (int intDigit = 0; intDigit < 10; intDigit++)
                {
                    string strLit = "";
                    for (int i = 0; i < 7; i++)
                    {
                        // Each digit is taken as 0.6 of the height wide; with h = 50, digit 2's
                        // segment g is sampled at ((2 * 0.6 + 0.3) * 50, 0.5 * 50) = (75, 25).
                        Color c = bmp.GetPixel((int)((intDigit * 0.6f + arrCentres[i, 0]) * h), (int)(arrCentres[i, 1] * h));
                        Assert.Contains(c.ToArgb(), new[] { Color.Red.ToArgb(), Color.Blue.ToArgb() });
                        if (c.ToArgb() == Color.Red.ToArgb())
                            strLit += "abcdefg"[i];
                    }
                    Assert.Equal(arrExpected[intDigit], strLit);
                }
                using (Font f2 = new Font(FontFamily.GenericSansSerif, 60))
                    Assert.Equal(helper.GetStringSize("00:00:00.00", f).Width * 2, helper.GetStringSize("00:00:00.00", f2).Width, 3);
            }
        }

        [Fact]
        public void DrawingHelper_RoundsAllCornersOrOnlyTheTopOnes()
        {
            Rectangle rec = new Rectangle(10, 10, 100, 40);
            using (GraphicsPath objAll = DrawingHelper.GetRoundedRectangle(rec, 20))
            using (GraphicsPath objTop = DrawingHelper.GetTopRoundedRectangle(rec, 20))
            {
                // Rounding the corners leaves the outer bounds equal to the rectangle.
                Assert.Equal(new RectangleF(10, 10, 100, 40), objAll.GetBounds());
                Assert.True(objAll.IsVisible(60, 30));
                // With radius 20, points (11, 11) and (11, 49) fall in the cut-away corners of the
                // fully rounded path; the top-rounded path cuts only the top corners, so its
                // bottom corners (11, 49) and (109, 49) stay inside.
                Assert.False(objAll.IsVisible(11, 11));
                Assert.False(objAll.IsVisible(11, 49));
                Assert.False(objTop.IsVisible(109, 11));
                Assert.True(objTop.IsVisible(11, 49));
                Assert.True(objTop.IsVisible(109, 49));
            }
        }
    }
}
