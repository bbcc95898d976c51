/*
 * Entry point that runs the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace magehelper
{
    static class Program
    {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.Run(new MageHelperForm());
        }
    }
}
