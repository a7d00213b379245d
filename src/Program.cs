/*
 * Runs the main window's message loop until that window closes, which ends the program.
 */
using System;
using System.Windows.Forms;

namespace Defect_Analysis
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must come before any window is created, or Windows Forms throws.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
