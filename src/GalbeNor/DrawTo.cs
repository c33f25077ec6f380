/*
 * Draws a line from (k, l) to the point given by res[1] and res[2].
 */
using System;
using System.Drawing;

namespace GalbeNor
{
    class DrawTo: shape
    {
        public void drawShape(string[] res, Graphics graphics, int k, int l)
        {
            // Parse x and y coordinate
            int x = System.Convert.ToInt32(res[1]);
            int y = System.Convert.ToInt32(res[2]);
            Pen myPen = new Pen(System.Drawing.Color.Black, 7);
            // The end point is absolute, not an offset from (k, l).
            graphics.DrawLine(myPen, k, l, x, y);

        }
    }
}
