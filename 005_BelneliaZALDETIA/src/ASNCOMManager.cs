/*
 * Exposes native COM setup and teardown from an interop library as static calls, and keeps one
 * instance whose constructor hooks application exit. Callers run Initialize before COM-backed code
 * and UnInitialize when done.
 */
using System;
using System.Windows.Forms;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.ZALDETIA
{
    public sealed class ASNCOMManager
    {
        private static readonly ASNCOMManager instance = new ASNCOMManager();

        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern void InitializeCOM();
        [DllImport("ZALDETIAInterop2006.dll", CharSet = CharSet.Auto)]
        private static extern void UnInitializeCOM();

        private ASNCOMManager()
        {
            // Hooks ApplicationExit so that a full garbage collection is forced as the application
            // shuts down.
            Application.ApplicationExit += new EventHandler(this.Application_ApplicationExit);
        }
        
        public static void Initialize()
        {
            InitializeCOM();
        }
        public static void UnInitialize()
        {
            UnInitializeCOM();
        }
        private void Application_ApplicationExit(object sender, EventArgs e)
        {
            GC.Collect();
        }
     }
}
