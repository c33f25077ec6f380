/*
 * Draws an outlined rectangle with top-left corner (i, j), width pointvec[1] and height
 * pointvec[2].
 */
using System;
using System.Drawing;

namespace GalbeNor
{
    class Rectangle: shape
    {
        public void drawShape(string[] pointvec, Graphics graphics, int i, int j)
        {
            // Non-numeric text throws FormatException here.
            int l = System.Convert.ToInt32(pointvec[1]);
            int b = System.Convert.ToInt32(pointvec[2]);
            Pen myPen = new Pen(System.Drawing.Color.Black, 3);
            graphics.DrawRectangle(myPen, i, j, l, b);
        }
    }
}
