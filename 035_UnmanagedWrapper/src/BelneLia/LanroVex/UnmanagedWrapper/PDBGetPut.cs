/*
 * Copies strName into an unmanaged ANSI buffer, passes the pointer through void* and back, then
 * frees that buffer.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public class PDBGetPut
{
    public static unsafe void SBPDBGetPut([MarshalAs(UnmanagedType.U1)] bool bGet, int nType, string strName)
    {
        var ptr0 = Marshal.StringToHGlobalAnsi(strName);
        void* ptr1 = ptr0.ToPointer();
        var ptr2 = (IntPtr)ptr1;
        Marshal.FreeHGlobal(ptr2);
    }
}
