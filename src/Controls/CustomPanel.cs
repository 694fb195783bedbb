/*
 * Paints the panel's background as a shape with rounded top corners, filled with a vertical
 * white-to-light-steel-blue gradient and outlined in slate gray. The constructor turns on user
 * painting, double buffering and resize redraws, so OnPaint redraws the whole surface each time
 * and the gradient stretches to the new size.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace StopWatch.Controls
{
    /// <summary>
    /// The bottom bar: a panel whose background has rounded top corners.
    /// </summary>
    internal class CustomPanel : System.Windows.Forms.Panel
    {
        public CustomPanel() : base()
        {
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        } //New
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            // One pixel less than the size keeps the outline's right and bottom edges on the
            // drawable area; a 200 by 40 panel gets a shape spanning 0..199 by 0..39.
            Rectangle rec = new Rectangle(0, 0, this.Width - 1, this.Height - 1);
            using (GraphicsPath path = Utilities.DrawingHelper.GetTopRoundedRectangle(rec, 10))
            using (LinearGradientBrush brush = new LinearGradientBrush(rec, Color.White, Color.LightSteelBlue, 90f))
            {
                e.Graphics.FillPath(brush, path);
                e.Graphics.DrawPath(Pens.SlateGray, path);
            }
        }
    } //CustomPanel
}
