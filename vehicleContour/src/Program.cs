using System;
using System.Windows.Forms;

namespace vehicleContour
{
    static class Program
    {
        /// <summary>
        /// Any command-line argument starts the station in network mode; Form1 reads the
        /// arguments itself.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
