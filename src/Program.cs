/*
 * Starts the Windows Forms application: enables visual styles, selects GDI text rendering, then
 * runs frmMain until it closes.
 */
using System;
using System.Windows.Forms;

namespace GPRS_Utility
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
