/*
 * Runs MainForm only in the first instance. The mutex, named by product name, reports createdNew
 * as false when another process holds it, and Main then returns at once. The using block keeps the
 * mutex for the whole message loop.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Lormenix.iGrid
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool createdNew;
            using (Mutex mutex = new Mutex(false, Application.ProductName, out createdNew))
            if (createdNew)
            {
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new MainForm());
            }
        }
    }
}
