/*
 * Answers IsEnabled by chaining IsInstalled with three NativeMethods calls. The constructor only
 * sets starting field values, and Dispose(true) hands cleanup to DeInitializeDestruction.
 */
using System;

using System.Runtime.InteropServices;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public unsafe partial class FlareAnalysisHelp : IDisposable
    {
        private ValueType m_clsid;

        private int m_isInstalled;

        private void* m_pDisp;

        public FlareAnalysisHelp()
        {
            // Starts at -1 rather than 0, with no dispatch pointer yet.
            m_isInstalled = -1;
            m_pDisp = null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool IsEnabled()
        {
            // The result is true only when IsInstalled holds, GRinqcmp and GRrestat are nonzero,
            // and GRinqpgc returns exactly 0. The && operator stops at the first failed test, so
            // the later native calls are skipped.
            bool result = false;
            if (this.IsInstalled() && NativeMethods.GRinqcmp() != 0 && NativeMethods.GRrestat() != 0)
            {
                result = NativeMethods.GRinqpgc() == 0;
            }
            return result;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bCleanManagedResources)
        {
            if (bCleanManagedResources)
            {
                DeInitializeDestruction();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }

}
