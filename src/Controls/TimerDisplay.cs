/*
 * Paints a stopwatch readout on a panel, reading the time from the shared
 * Utilities.Globals.objTimer each time the control is painted. Utilities.Globals.blnDigitalTimer
 * picks the style: scaled, centred seven-segment digits drawn by SevenSegmentHelper, or plain text
 * with a vertical blue gradient. ShowSplit picks between the split time and the current time. The
 * value is read only during painting, so the display moves forward only when RefreshTime or
 * another repaint runs.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace StopWatch.Controls
{
    internal class TimerDisplay : System.Windows.Forms.Panel
    {
        /// <summary>
        /// Changing ShowSplit does not invalidate the control, so the new choice shows at the next
        /// repaint.
        /// </summary>
        private bool _showSplit;
        public bool ShowSplit
        {
            get
            {
                return _showSplit;
            }
            set
            {
                _showSplit = value;
            }
        }
        private Color _digitColor = Color.GreenYellow;
        [Browsable(true),DefaultValue("Color.GreenYellow")]
        public Color DigitColor
        {
            get
            {
                return _digitColor;
            }
            set
            {
                _digitColor = value;
                this.Invalidate();
            }
        }
        private string _digitText = "88.88";
        [DefaultValue("88.88"),Browsable(true)]
        public string DigitText
        {
            get
            {
                return _digitText;
            }
            set
            {
                _digitText = value;
                this.Invalidate();
            }
        }
        public TimerDisplay() : base()
        {
            // User painting with double buffering avoids flicker, and ResizeRedraw repaints on
            // resize so the digit scaling is worked out again.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            // These go through the setters, so each one also invalidates the control.
            DigitColor = Color.SlateGray;
            DigitText = "00:00:00.00";
        } //New
        private void objDigital_MouseMove(object sender, MouseEventArgs e)
        {
            MessageBox.Show("Hi!");
            OnMouseMove(e);
        }
        private void objDigital_MouseDown(object sender, MouseEventArgs e)
        {
            OnMouseDown(e);
        }
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
        }
        /// <summary>
        /// Forces a repaint, which is the only point where a new timer value is read.
        /// </summary>
        public void RefreshTime()
        {
            this.Invalidate();
        } //RefreshTime
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string s_TimerValue = "";

            if (ShowSplit)
            {
                s_TimerValue = Utilities.Globals.GetTimeFromMilliseconds(Utilities.Globals.objTimer.GetSplit());
            }
            else
            {
                s_TimerValue = Utilities.Globals.GetTimeFromMilliseconds(Utilities.Globals.objTimer.GetCurrentTime());
            }

            // DigitText is overwritten on every paint, so a value set from outside is replaced by
            // the timer reading.
            _digitText = s_TimerValue;
            if (Utilities.Globals.blnDigitalTimer)
            {
                e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
                SevenSegmentHelper helper = new SevenSegmentHelper(e.Graphics);
                SizeF szDigits = helper.GetStringSize(_digitText, this.Font);
                // The same scale is applied to both axes so the digits fit; for example, a 200x50
                // client area and a 100x20 measured string give min(2, 2.5) = 2, which doubles the
                // font size.
                float ratio = Math.Min(this.ClientSize.Width / szDigits.Width, this.ClientSize.Height / szDigits.Height);
                using (Font f = new Font(this.Font.FontFamily, ratio * this.Font.SizeInPoints))
                {
                    // The string is measured again at the scaled size so the offsets below centre
                    // it.
                    szDigits = helper.GetStringSize(_digitText, f);
                    using (Brush brush = new SolidBrush(_digitColor))
                        using (Brush brush2 = new SolidBrush(Color.FromArgb(20, _digitColor)))
                            helper.DrawDigits(_digitText, f, brush, brush2, (this.ClientSize.Width - szDigits.Width) / 2, (this.ClientSize.Height - szDigits.Height) / 2);
                }
            } //Digital
            else
            {
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                // The rectangle is one pixel smaller than the control on each axis, so it stays
                // inside the drawable area.
                Rectangle rec = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
                using (StringFormat sFormat = new StringFormat())
                using (LinearGradientBrush brush = new LinearGradientBrush(rec, Color.LightSteelBlue, Color.DarkSlateBlue, 90f))
                {
                    sFormat.Alignment = StringAlignment.Center;
                    // The font height in pixels equals the rectangle height, so the text fills the
                    // panel vertically.
                    using (Font f = new Font("Times New Roman", rec.Height, FontStyle.Regular, GraphicsUnit.Pixel))
                        e.Graphics.DrawString(s_TimerValue, f, brush, rec, sFormat);
                }
            }
        }
    } //TimerDisplay
}
