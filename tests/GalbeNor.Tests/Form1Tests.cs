/*
 * Drives Form1 as a user would: each test runs a program through Run and checks chosen canvas
 * pixels for black. The points sit on or off the expected outlines, so they show where shapes
 * start and how their numbers become sizes.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GalbeNor.Tests
{
    public class Form1Tests
    {
        // Shows the form, types the program into its box, clicks Run and returns the canvas.
        static Bitmap Run(Form1 form, string program)
        {
            // PerformClick only raises Click when the button can be selected, which needs the form
            // visible.
            form.Show();
            form.Controls.OfType<TextBox>().Single().Text = program.Replace("\n", "\r\n");
            form.Controls.OfType<Button>().Single().PerformClick();
            return (Bitmap)form.Controls.OfType<PictureBox>().Single().Image;
        }

        static bool IsBlack(Bitmap canvas, int x, int y)
        {
            // Comparing ARGB values avoids Color equality, which would also compare the named
            // Color.Black with GetPixel's unnamed color.
            return canvas.GetPixel(x, y).ToArgb() == Color.Black.ToArgb();
        }

        [Fact]
        public void MoveToThenRectangleDrawsFromThePen()
        {
            using (Form1 form = new Form1())
            {
                Bitmap canvas = Run(form, "moveTo 100,100\nrectangle 80,40");
                // The rectangle spans 100,100 to 180,140, so 100,120 is on its left side and
                // 140,120 is inside; 40,20 would be drawn if it started at the origin.
                Assert.True(IsBlack(canvas, 100, 120));
                Assert.True(IsBlack(canvas, 180, 140));
                Assert.False(IsBlack(canvas, 140, 120));
                Assert.False(IsBlack(canvas, 40, 20));
            }
        }

        [Fact]
        public void DrawToDrawsALineFromThePen()
        {
            using (Form1 form = new Form1())
            {
                Bitmap canvas = Run(form, "drawTo 300,50");
                // The pen starts at 0,0, so 150,25 is the midpoint of the line to 300,50.
                Assert.True(IsBlack(canvas, 150, 25));
                Assert.False(IsBlack(canvas, 150, 80));
            }
        }

        [Fact]
        public void CircleRadiusIsDoubledIntoADiameter()
        {
            using (Form1 form = new Form1())
            {
                Bitmap canvas = Run(form, "moveTo 100,100\ncircle 50");
                // A radius of 50 gives a 100-pixel box from 100,100, so 200,150 and 150,100 lie on
                // the edge and 150,150 is the centre.
                Assert.True(IsBlack(canvas, 200, 150));
                Assert.True(IsBlack(canvas, 150, 100));
                Assert.False(IsBlack(canvas, 150, 150));
            }
        }

        [Fact]
        public void TriangleIsDrawnFromThePenWithItsSides()
        {
            using (Form1 form = new Form1())
            {
                Bitmap canvas = Run(form, "moveTo 100,100\ntriangle 30,40,50\nmoveTo 300,100\ntriangle 20,21,40");
                Assert.True(IsBlack(canvas, 100, 150));
                Assert.True(IsBlack(canvas, 124, 132));
                Assert.False(IsBlack(canvas, 24, 32));
                Assert.True(IsBlack(canvas, 304, 121));
            }
        }

        [Fact]
        public void ALineCheckRefusesSilentlyDrawsNothingAndRunGoesOn()
        {
            using (Form1 form = new Form1())
            {
                Bitmap canvas = Run(form, "drawTo 300,50\ncircle abc\nmoveTo 100,100\nrectangle 80,40");
                // The lines after the unreadable circle line still run, so both the line and the
                // rectangle appear.
                Assert.True(IsBlack(canvas, 150, 25));
                Assert.True(IsBlack(canvas, 100, 120));
            }
        }

        [Fact]
        public void ASecondRunStartsOnACleanCanvasWithThePenAtTheOrigin()
        {
            using (Form1 form = new Form1())
            {
                Run(form, "moveTo 100,100\nrectangle 80,40");
                Bitmap canvas = Run(form, "rectangle 30,20");
                // The first rectangle is gone, and 30,10 is on the right side of a 30 by 20
                // rectangle drawn from the origin.
                Assert.False(IsBlack(canvas, 100, 120));
                Assert.True(IsBlack(canvas, 30, 10));
            }
        }
    }
}
