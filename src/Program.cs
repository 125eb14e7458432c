/*
 * Starts the program by running the Main window on a single-threaded apartment thread.
 */
using System;
using System.Windows.Forms;

namespace FastPut
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new Main());
        }
    }
}
