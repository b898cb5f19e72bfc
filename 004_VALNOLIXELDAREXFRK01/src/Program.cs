/*
 * Runs K01_G100View as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace VALNOLIX.ELDAREX.FR.K01
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new View.K01_G100View());
        }
    }
}
