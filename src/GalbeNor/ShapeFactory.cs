/*
 * Turns a command word into a new shape instance, ignoring case and outer spaces; any word other
 * than the four known shapes throws.
 */
using System;

namespace GalbeNor
{
    class ShapeFactory
    {
        
        public shape getShape(string shapeType)
        {

            // A null shapeType throws NullReferenceException here.
            shapeType = shapeType.ToUpper().Trim();
            
            if (shapeType.Equals("CIRCLE"))
            {
                return new Circle();
            }
            else if (shapeType.Equals("DRAWTO"))
            {
                return new DrawTo();
            }
            else if (shapeType.Equals("RECTANGLE"))
            {
                return new Rectangle();
            }
            else if (shapeType.Equals("TRIANGLE"))
            {
                return new Triangle();
            }
            else
            {
                // The message shows the upper-cased, trimmed word.
                throw new ArgumentException("ERROR!! : " + shapeType + " ");
            }
            
        }
    }
}
