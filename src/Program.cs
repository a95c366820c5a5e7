/*
 * Runs Form1 as the application's main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace CSO2_EURU_LAUNCHER
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Form1());
        }
    }
}
