/*
 * Program entry: on an STA thread it turns on visual styles and runs Form1 until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace EDID_Designer
{
    static class Start
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
