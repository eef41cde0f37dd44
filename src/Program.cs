/*
 * Starts the WinForms message loop with the main window, on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace DrabeRex
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
