/*
 * Draws a transparent button whose rounded slate-gray frame is filled light steel blue only while
 * the mouse is over it, with the image centred on top. The enter and leave handlers set the hover
 * flag and invalidate, so the next OnPaint shows the new state; setting ButtonImage also
 * invalidates, so swapping images repaints at once.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace StopWatch.Controls
{
    /// <summary>
    /// A clickable image button: a rounded frame, filled while the mouse is over it, with the image
    /// centred inside. Click comes from Control.
    /// </summary>
    public class SmallButton : System.Windows.Forms.Control
    {
        /// <summary>
        /// True between OnMouseEnter and OnMouseLeave; only OnPaint reads it.
        /// </summary>
        private bool g_MouseOver;
        private Image _buttonImage;
        public Image ButtonImage
        {
            get
            {
                return _buttonImage;
            }
            set
            {
                _buttonImage = value;
                this.Invalidate();
            }
        }
        public SmallButton() : base()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
            // This back colour is allowed only because SupportsTransparentBackColor is set just
            // above; the parent then shows through outside the rounded frame.
            this.BackColor = Color.Transparent;
        } //New
        protected override void OnMouseEnter(EventArgs e)
        {
            g_MouseOver = true;
            this.Invalidate();
            base.OnMouseEnter(e);
        }
        protected override void OnMouseLeave(EventArgs e)
        {
            g_MouseOver = false;
            this.Invalidate();
            base.OnMouseLeave(e);
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            using (GraphicsPath path = Utilities.DrawingHelper.GetRoundedRectangle(new Rectangle(0, 0, this.Width - 1, this.Height - 1), 8))
            {
                if (g_MouseOver)
                    e.Graphics.FillPath(Brushes.LightSteelBlue, path);
                e.Graphics.DrawPath(Pens.SlateGray, path);
            }
            // Integer centring: a 16-pixel image in a 24-pixel button is drawn at (24 - 16) / 2 =
            // 4; an image larger than the button gets a negative offset and is cut off on both
            // sides.
            if (_buttonImage != null)
                e.Graphics.DrawImage(_buttonImage, (this.Width - _buttonImage.Width) / 2, (this.Height - _buttonImage.Height) / 2, _buttonImage.Width, _buttonImage.Height);
        }
    } //SmallButton
}
