/*
 * Validates one typed command and returns it as tokens for drawing. The line is split on commas
 * and spaces, the first token is matched case-insensitively, the argument count is checked, and
 * each number is parsed and written back as text. A wrong count shows a message box and yields the
 * two-element array {"1", "1"} instead of a command; a non-numeric argument yields the same array
 * silently, and an unrecognised command yields an empty array.
 */
using System;
using System.Windows.Forms;

namespace GalbeNor
{
    public class Check
    {
        public string[] ValidationCheck(string validationSplit)
        {
            // Stays empty when no command word matches.
            string[] sendVal = new string[] { };
            // Empty tokens are kept, so "moveto 10, 20" yields four tokens and fails the count
            // check.
            string[] Validate_args = validationSplit.Split(',', ' ');
            //try to catch exceptions if wrong paramaters
            try
            {
                // move to command validation
                string upperString = Validate_args[0].ToUpper();
                // Each command has its own if; only one can match a given word.
                if (upperString.Equals("MOVETO"))
                {
                    // The count includes the command word itself.
                    if(Validate_args.Length == 3)
                    {
                        // Text too large for int raises OverflowException, which neither catch
                        // below handles, so it reaches the caller.
                        int x = System.Convert.ToInt32(Validate_args[1]);
                        int y = System.Convert.ToInt32(Validate_args[2]);
                        // Parsing and rewriting normalises the text, e.g. "+007" becomes "7".
                        string xstr = Convert.ToString(x);
                        string ystr = Convert.ToString(y);
                        sendVal = new string[] { "MoveTo", xstr, ystr };
                    }
                    else
                    {
                        // The first token "1" is not a command name.
                        sendVal = new string[] { "1", "1"};
                        MessageBox.Show("MoveTo Command Invalid");
                    }
                    
                }

                // drawTo command validation
                if (upperString.Equals("DRAWTO")) 
                {
                    if(Validate_args.Length == 3)
                    {
                        int x = System.Convert.ToInt32(Validate_args[1]);
                        int y = System.Convert.ToInt32(Validate_args[2]);
                        string xstr = Convert.ToString(x);
                        string ystr = Convert.ToString(y);
                        sendVal = new string[] { "DrawTo", xstr, ystr };
                    }
                    else
                    {
                        sendVal = new string[] { "1", "1" };
                        MessageBox.Show("DrawTo command Invalid");
                    }
                }

                // rectangle command validation
                if (upperString.Equals("RECTANGLE")) 
                {
                    if(Validate_args.Length == 3)
                    {
                        int l = System.Convert.ToInt32(Validate_args[1]);
                        int b = System.Convert.ToInt32(Validate_args[2]);
                        string l_str = Convert.ToString(l);
                        string b_str = Convert.ToString(b);
                        sendVal = new string[] { "rectangle", l_str, b_str };
                    }
                    else
                    {
                        sendVal = new string[] { "1", "1" };
                        MessageBox.Show("Rectangle Command Invalid");
                    }
                    
                }

                // circle command validation
                if (upperString.Equals("CIRCLE")) 
                {
                    if(Validate_args.Length == 2)
                    {
                        int d = System.Convert.ToInt32(Validate_args[1]);
                        // The typed value is doubled, so "circle 25" returns {"circle", "50"}.
                        string double_dia = Convert.ToString(2 * d);
                        sendVal = new string[] { "circle", double_dia };
                    }
                    else
                    {
                        sendVal = new string[] { "1", "1" };
                        MessageBox.Show("Circle Command Invalid");
                    }
                    
                }

                // triangle command validation
                if (upperString.Equals("TRIANGLE")) 
                {
                    // Three side lengths follow the command word.
                    if(Validate_args.Length == 4)
                    {
                        int a = System.Convert.ToInt32(Validate_args[1]);
                        int b = System.Convert.ToInt32(Validate_args[2]);
                        int c = System.Convert.ToInt32(Validate_args[3]);
                        string a_str = Convert.ToString(a);
                        string b_str = Convert.ToString(b);
                        string c_str = Convert.ToString(c);
                        sendVal = new string[] { "triangle", a_str, b_str, c_str };
                    }
                    else
                    {
                        sendVal = new string[] { "1", "1" };
                        MessageBox.Show("Triangle Command Invalid");
                    }
                    
                }
                
            }

            //return command if wrong arguments
            catch (System.FormatException)
            {
                // Any non-numeric argument lands here with no message box, replacing whatever
                // sendVal held.
                sendVal = new string[] { "1", "1" };
            }

            catch (System.IndexOutOfRangeException)
            {
                // This path returns the array as it stood when the exception was raised.
                MessageBox.Show("Invalid");
            }

            // Command names come back in mixed case; the shape factory upper-cases them before
            // matching.
            return sendVal;
                    
                    }
    }
    }
