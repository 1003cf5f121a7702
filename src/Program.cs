/*
 * Runs the Windows Forms message loop with a new Form1 window.
 */
using System;
using System.Windows.Forms;

namespace Test_WFA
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
