/*
 * Draws a triangle from three side lengths with one vertex at (k, l), or shows a message box when
 * the sides break the triangle inequality. Side a runs straight down from (k, l), and Heron's
 * formula places the third vertex so that its distance from (k, l) is b.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalbeNor
{
    class Triangle: shape
    {
        public void drawShape(string[] inputpoint, Graphics objGraphic, int k, int l)
        {
            int a = System.Convert.ToInt32(inputpoint[1]);
            int b = System.Convert.ToInt32(inputpoint[2]);
            int c = System.Convert.ToInt32(inputpoint[3]);
            int height = 0;

            // Strict comparisons reject degenerate and zero-length sides.
            if (((a + b) > c) && ((a + c) > b) && (b + c) > a)
            {
                // These swaps leave a as the longest side and keep the same three lengths.
                if (b > a)
                {
                    if (c > b)
                    {
                        int temp_s = c;
                        c = a;
                        a = temp_s;
                    }
                    else
                    {
                        int temp_s = b;
                        b = a;
                        a = temp_s;
                    }
                }
                if (c > a)
                {
                    int temp_s = c;
                    c = a;
                    a = temp_s;
                }
                double s = (a + b + c) / 2.0;
                double area = System.Math.Sqrt(s * (s - a) * (s - b) * (s - c));
                // x3 is the altitude onto side a and becomes the horizontal offset; the root of
                // x_square, the distance along a, becomes the vertical offset.
                double x3 = 2 * area / a;
                double x_square = (x3 * x3) - (b * b);
                // For sides 5, 4, 3: s = 6, area = 6, x3 = 2.4 so base1 = 2, and the root of 10.24
                // gives height 3.
                int base1 = System.Convert.ToInt32(x3);
                if (x_square < 0)
                {
                    x_square = x_square * (-1);
                    height = System.Convert.ToInt32(System.Math.Sqrt(x_square));
                }
                else
                {
                    height = System.Convert.ToInt32(System.Math.Sqrt(x_square));
                }

                Point[] position = new Point[3];
                position[0] = new Point(k, l);
                position[1] = new Point(k, l + a);
                position[2] = new Point(k + base1, l + height);

                Pen myPen = new Pen(System.Drawing.Color.Black, 4);
                objGraphic.DrawLine(myPen, position[0], position[1]);
                objGraphic.DrawLine(myPen, position[1], position[2]);
                objGraphic.DrawLine(myPen, position[0], position[2]);

            }
            else
            {
                MessageBox.Show("Triangle cannot be formed");
            }
        }
    }
}
