/*
 * Configures Windows Forms rendering, sends unhandled exceptions from any thread and from the UI
 * thread to FunctionHelper handlers, calls Createerrorlogdir, and then hands control to
 * FunctionHelper.StartMyForm.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using SolbeRio.Helper;

namespace SolbeRio
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            AppDomain.CurrentDomain.UnhandledException += FunctionHelper.CurrentDomainOnUnhandledException;
            // Both handlers are attached before any form starts, so exceptions raised while the
            // first form is starting still reach them.
            Application.ThreadException += new ThreadExceptionEventHandler(FunctionHelper.ApplicationThreadException);
            FunctionHelper.Createerrorlogdir();
            FunctionHelper.StartMyForm();
        }
    }
}
