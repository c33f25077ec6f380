/*
 * Draws a circle whose bounding square has its top-left corner at (k, l).
 */
using System;
using System.Drawing;

namespace GalbeNor
{
    class Circle: shape
    {
        public void drawShape(string[] pointvec, Graphics graphics, int k, int l)
        {
            // Index 1 is used directly as the diameter.
            int diameter = System.Convert.ToInt32(pointvec[1]);
            Pen myPen = new Pen(System.Drawing.Color.Black, 5);
            graphics.DrawEllipse(myPen, k, l, diameter, diameter);
            
        }
    }
}
