using System;
using System.Windows.Forms;

namespace AquAdvisor
{
    static class Program
    {
        /// <summary>
        /// Starts the program with the main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new AquAdvisorForm());
        }
    }
}
