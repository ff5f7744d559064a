/*
 * Entry point: runs frmMain's message loop on a single-threaded-apartment thread.
 */
using System;
using System.Windows.Forms;

namespace IR_2800_V5._0
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmMain());
        }
    }
}
