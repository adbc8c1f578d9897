/*
 * Starts the Windows Forms gripper-setting application: enables visual styles, routes unhandled
 * app-domain exceptions to the SafeSerialPort handler before running, then shows Form1 as the main
 * window.
 */
using System;
using System.Windows.Forms;

namespace CyroTia
{
    static class Program
    {
        /// <summary>
        /// Gripper setting application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            AppDomain.CurrentDomain.UnhandledException += Communication.Devices.SafeSerialPort.Application_UnhandledException;
            Application.Run(new Form1());
        }

    }
}
