using System;

namespace GalbeNor
{
    class ShapeFactory
    {
        
        public shape getShape(string shadeShape)
        {

            shadeShape = shadeShape.ToUpper().Trim();
            
            if (shadeShape.Equals("CIRCLE"))
            {
                return new Circle();
            }
            else if (shadeShape.Equals("DRAWTO"))
            {
                return new DrawTo();
            }
            else if (shadeShape.Equals("RECTANGLE"))
            {
                return new Rectangle();
            }
            else if (shadeShape.Equals("TRIANGLE"))
            {
                return new Triangle();
            }
            else
            {
                throw new ArgumentException("ERROR!! : " + shadeShape + " ");
            }
            
        }
    }
}
