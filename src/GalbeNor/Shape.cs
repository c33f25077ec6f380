/*
 * Each shape reads its own tokens and draws at (i, j).
 */
using System.Drawing;

namespace GalbeNor
{
    interface shape {
        void drawShape(string[] pointvec, Graphics graphics, int i, int j);
    }
}
