/*
 * Gives SummaryGridHelper a constructor and the standard Dispose pattern, and none of these
 * members does any work.
 */
using System;
using System.Runtime.InteropServices;

namespace SyroVia
{
    public partial class SummaryGridHelper : IDisposable
    {
        public SummaryGridHelper()
        {
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
