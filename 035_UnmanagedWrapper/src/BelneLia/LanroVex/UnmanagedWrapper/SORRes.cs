/*
 * Releases two native library handles, SorResDLL.hImage and SorResDLL.hImage32, when disposed with
 * true.
 */
using System;

using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public partial class SORRes : System.IDisposable
    {
        public SORRes()
        {
        }

        private void FreeSoringLibrary()
        {
            // Each handle is freed only if set and is then cleared to null. A second Dispose call
            // therefore skips FreeLibrary instead of freeing the same handle twice.
            if (SorResDLL.hImage != null)
            {
                NativeMethods.FreeLibrary(SorResDLL.hImage);
                SorResDLL.hImage = null;
            }

            if (SorResDLL.hImage32 != null)
            {
                NativeMethods.FreeLibrary(SorResDLL.hImage32);
                SorResDLL.hImage32 = null;
            }
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool bCleanManagedResources)
        {
            // With false, neither handle is freed.
            if (bCleanManagedResources)
            {
                FreeSoringLibrary();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
