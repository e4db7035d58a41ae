using System;
using System.Windows.Forms;

namespace FertilizerCalculatorPC
{
    static class Program
    {
        /// <summary>
        /// Starts the main window, from which each calculator opens as a dialog.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormMain());
        }
    }
}
