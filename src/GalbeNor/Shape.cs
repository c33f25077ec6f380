using System.Drawing;

namespace GalbeNor
{
    interface shape {
        void drawShape(string[] pointvec, Graphics shapeVector, int i, int j);
    }
}
