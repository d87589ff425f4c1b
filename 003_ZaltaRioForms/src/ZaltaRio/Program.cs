/*
 * Starts the program on an STA thread with visual styles enabled and runs MainLoginForm as the
 * first window.
 */
using System;
using System.Windows.Forms;

namespace ZaltaRio
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainLoginForm());
        }
    }
}
