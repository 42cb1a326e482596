/*
 * Starts the application: turns on visual styles, then runs PortForm until it is closed.
 */
using System;
using System.Windows.Forms;

namespace iport
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new PortForm());
        }
    }
}
