/*
 * Runs the typed program line by line onto a 540 by 500 bitmap shown in a picture box. Each Run
 * click wipes the bitmap and puts the pen at the origin. Check's result array then picks an error
 * message, a pen move, a skip or a shape drawn at the pen.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GalbeNor
{
    public class Form1 : Form
    {
        TextBox programBox = new TextBox();
        Button runButton = new Button();
        PictureBox canvasBox = new PictureBox();
        Bitmap canvas = new Bitmap(540, 500);
        int penX = 0;
        int penY = 0;

        public Form1()
        {
            Text = "GalbeNor";
            ClientSize = new Size(820, 520);
            programBox.Multiline = true;
            programBox.ScrollBars = ScrollBars.Vertical;
            programBox.SetBounds(10, 10, 250, 460);
            runButton.Text = "Run";
            runButton.SetBounds(10, 480, 250, 30);
            runButton.Click += runButton_Click;
            canvasBox.SetBounds(270, 10, 540, 500);
            // A new bitmap starts transparent, so it is filled white before it is first shown.
            using (Graphics graphics = Graphics.FromImage(canvas))
            {
                graphics.Clear(Color.White);
            }
            canvasBox.Image = canvas;
            Controls.Add(programBox);
            Controls.Add(runButton);
            Controls.Add(canvasBox);
        }

        private void runButton_Click(object sender, EventArgs e)
        {
            // Resetting here makes each run start from the origin rather than where the last run
            // left the pen.
            penX = 0;
            penY = 0;
            using (Graphics graphics = Graphics.FromImage(canvas))
            {
                graphics.Clear(Color.White);
                foreach (string programLine in programBox.Lines)
                {
                    string line = programLine.Trim();
                    if (line.Length == 0)
                    {
                        continue;
                    }
                    string[] result = new Check().ValidationCheck(line);
                    if (result.Length == 0)
                    {
                        MessageBox.Show("Unknown command: " + line);
                    }
                    else if (result[0].Equals("MoveTo"))
                    {
                        penX = System.Convert.ToInt32(result[1]);
                        penY = System.Convert.ToInt32(result[2]);
                    }
                    else if (!result[0].Equals("1"))
                    {
                        // Shapes are drawn at the pen's current position, and only a MoveTo result
                        // moves it, so shapes leave the pen in place.
                        new ShapeFactory().getShape(result[0]).drawShape(result, graphics, penX, penY);
                    }
                }
            }
            // The picture box holds this same bitmap, so it must be repainted to show the new
            // drawing.
            canvasBox.Invalidate();
        }
    }
}
