using System.Drawing;

namespace StopWatch.Controls
{
    /// <summary>
    /// Draws digits as seven segments: a digit's lit segments with one brush, the others with a
    /// second one, and ':' and '.' as dots. All sizes are in proportion to the font's em height, so
    /// doubling the font size doubles the string size.
    /// </summary>
    internal class SevenSegmentHelper
    {
        // Bit 0 to 6 stand for segments a (top), b (top right), c (bottom right), d (bottom),
        // e (bottom left), f (top left) and g (middle), one mask a digit from 0 to 9.
        private static readonly int[] arrSegments = { 0x3F, 0x06, 0x5B, 0x4F, 0x66, 0x6D, 0x7D, 0x07, 0x7F, 0x6F };
        private Graphics objGraphics;

        public SevenSegmentHelper(Graphics g)
        {
            objGraphics = g;
        }
        private float GetHeight(Font f)
        {
            return f.SizeInPoints * objGraphics.DpiY / 72f;
        }
        // A digit is 0.6 of the height wide, a separator 0.3.
        private float GetCharWidth(char c, float fltHeight)
        {
            return ((c >= '0' && c <= '9') ? 0.6f : 0.3f) * fltHeight;
        }
        public SizeF GetStringSize(string str, Font f)
        {
            float fltHeight = GetHeight(f);
            float fltWidth = 0;
            foreach (char c in str)
                fltWidth += GetCharWidth(c, fltHeight);
            return new SizeF(fltWidth, fltHeight);
        }
        public void DrawDigits(string str, Font f, Brush brushLit, Brush brushUnlit, float x, float y)
        {
            float h = GetHeight(f);
            // t is the segment thickness; each cell keeps a margin of t on both sides.
            float t = h / 10f;
            float w = 0.6f * h - 2 * t;
            float half = h / 2f;
            float len = half - 1.5f * t;
            foreach (char c in str)
            {
                if (c >= '0' && c <= '9')
                {
                    float left = x + t;
                    RectangleF[] arrRects = {
                        new RectangleF(left + t, y, w - 2 * t, t),
                        new RectangleF(left + w - t, y + t, t, len),
                        new RectangleF(left + w - t, y + half + t / 2, t, len),
                        new RectangleF(left + t, y + h - t, w - 2 * t, t),
                        new RectangleF(left, y + half + t / 2, t, len),
                        new RectangleF(left, y + t, t, len),
                        new RectangleF(left + t, y + half - t / 2, w - 2 * t, t) };
                    int intMask = arrSegments[c - '0'];
                    for (int i = 0; i < 7; i++)
                        objGraphics.FillRectangle((intMask & (1 << i)) != 0 ? brushLit : brushUnlit, arrRects[i]);
                }
                else if (c == ':')
                {
                    objGraphics.FillRectangle(brushLit, x + t, y + h / 3f - t / 2, t, t);
                    objGraphics.FillRectangle(brushLit, x + t, y + 2 * h / 3f - t / 2, t, t);
                }
                else if (c == '.')
                    objGraphics.FillRectangle(brushLit, x + t, y + h - t, t, t);
                x += GetCharWidth(c, h);
            }
        }
    } //SevenSegmentHelper
}
