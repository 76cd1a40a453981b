/*
 * Appends timestamped trace lines, but only while Variables.DebugTime is on. One overload writes
 * them to a text file in a fixed folder on drive C, and the other adds them to the end of a given
 * TextBox. Each line is the message, " -- ", then hour:minute:second:millisecond with no zero
 * padding, such as 9:5:3:7.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using MyComponents;

using System.IO;

namespace BriviVan
{
    class Debug
    {
        public static void  DebugTime(string txt )
        {
            if (!Variables.DebugTime) return;
            if (!Directory.Exists(@"C:\MizanDebug"))
            {
                Directory.CreateDirectory(@"C:\MizanDebug");
            }
            string file = @"c:\MizanDebug\debug.txt";
            
            
            DateTime d = DateTime.Now;
            if (Variables.DebugTime)
            {
                // write exec time
                string s = txt + " -- " + d.Hour.ToString() + ":" + d.Minute.ToString() + ":" + d.Second.ToString() + ":" + d.Millisecond.ToString() + Environment.NewLine;
                if (!File.Exists(file))
                {
                    // A new file first gets its own path as its opening line, and trace lines are
                    // appended after it.
                    File.WriteAllText(file, file + Environment.NewLine);
                }

                File.AppendAllText(file, s);
                
            }
            
           
        }
        public static void DebugTime(string txt, TextBox textbox)
        {
            if (!Variables.DebugTime) return;
            DateTime d = DateTime.Now;
            string s = txt + " -- " + d.Hour.ToString() + ":" + d.Minute.ToString() + ":" + d.Second.ToString() + ":" + d.Millisecond.ToString() + Environment.NewLine;
            textbox.Text = textbox.Text + s;

        }
    }
}
