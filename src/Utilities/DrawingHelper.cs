/*
 * Builds closed GraphicsPath outlines of rectangles with rounded corners. Each corner arc is a
 * 90-degree sweep on a square box of the given diameter, and the box is moved from corner to
 * corner. Straight edges are inset from each corner by half the diameter. GetRoundedRectangle
 * rounds all four corners. GetTopRoundedRectangle rounds only the top two and finishes with a
 * full-width bottom edge.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace StopWatch.Utilities
{
    internal class DrawingHelper
    {
        public static GraphicsPath GetRoundedRectangle(Rectangle rect_Border, int int_CornerDiameter)
        {
            int rect_border_left = rect_Border.X;
            int rect_border_top = rect_Border.Y;
            int rect_border_width = rect_Border.Width;
            int rect_border_height = rect_Border.Height;
            //declare the GraphicsPath object to store the points of the path figure
            GraphicsPath path = new GraphicsPath();

            RectangleF rect_CornerShape = new RectangleF(rect_border_left, rect_border_top, rect_border_width, rect_border_height);
            // The box starts at the top-left, so each arc has a radius of half the diameter.
            RectangleF rect_Corner = new RectangleF(rect_CornerShape.Location, new SizeF(int_CornerDiameter, int_CornerDiameter));

            //left, top => right, top
            path.AddArc(rect_Corner, 180, 90);
            // Example: a rectangle (10, 20, 100, 40) with diameter 16 gives a top edge from x 18
            // to x 102 at y 20. Division happens on ints before the conversion, so an odd diameter
            // such as 15 gives an offset of 7. A half-diameter above the Int16 range makes the
            // conversion throw.
            path.AddLine(rect_border_left + System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_top, rect_border_left + rect_border_width - System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_top);
            //top right corner
            rect_Corner.X = rect_CornerShape.Right - int_CornerDiameter;
            path.AddArc(rect_Corner, 270, 90);

            //right, top => right, bottom
            path.AddLine(rect_border_left + rect_border_width, rect_border_top + System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_left + rect_border_width, rect_border_top + rect_border_height - System.Convert.ToInt16(int_CornerDiameter / 2));

            //bottom right corner
            rect_Corner.Y = rect_CornerShape.Bottom - int_CornerDiameter;
            // Angle 0 points right and sweeps clockwise toward the bottom, so this is the
            // bottom-right corner.
            path.AddArc(rect_Corner, 0, 90);

            //right, bottom => left, bottom
            path.AddLine(rect_border_left + System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_top + rect_border_height, rect_border_left + rect_border_width - System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_top + rect_border_height);

            //bottom left corner
            rect_Corner.X = rect_CornerShape.Left;
            path.AddArc(rect_Corner, 90, 90);

            //left, bottom => left, top             
            path.AddLine(rect_border_left, rect_border_top + System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_left, rect_border_top + rect_border_height - System.Convert.ToInt16(int_CornerDiameter / 2));            
            // Joins the last point back to the first arc's start at (left, top + radius).
            path.CloseFigure();
            return path;
        }
        public static GraphicsPath GetTopRoundedRectangle(Rectangle rect_Border, int int_CornerDiameter)
        {
            int rect_border_left = rect_Border.X;
            int rect_border_top = rect_Border.Y;
            int rect_border_width = rect_Border.Width;
            int rect_border_height = rect_Border.Height;
            //declare the GraphicsPath object to store the points of the path figure
            GraphicsPath path = new GraphicsPath();

            RectangleF rect_CornerShape = new RectangleF(rect_border_left, rect_border_top, rect_border_width, rect_border_height);
            RectangleF rect_Corner = new RectangleF(rect_CornerShape.Location, new SizeF(int_CornerDiameter, int_CornerDiameter));

            //left, top => right, top
            path.AddArc(rect_Corner, 180, 90);
            path.AddLine(rect_border_left + System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_top, rect_border_left + rect_border_width - System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_top);
            //top right corner
            rect_Corner.X = rect_CornerShape.Right - int_CornerDiameter;
            // Same top-right arc as in GetRoundedRectangle. No box is placed at the bottom.
            path.AddArc(rect_Corner, 270, 90);

            //right, top => right, bottom
            path.AddLine(rect_border_left + rect_border_width, rect_border_top + System.Convert.ToInt16(int_CornerDiameter / 2), rect_border_left + rect_border_width, rect_border_top + rect_border_height - System.Convert.ToInt16(int_CornerDiameter / 2));
            // Full-width bottom edge from the bottom-right point to the bottom-left point, leaving
            // square bottom corners. CloseFigure then draws the left side up to the first arc.
            path.AddLine(rect_Border.X + rect_Border.Width, rect_Border.Y + rect_Border.Height, rect_Border.X, rect_Border.Y + rect_Border.Height);
            path.CloseFigure();
            return path;
        }
    }
}
