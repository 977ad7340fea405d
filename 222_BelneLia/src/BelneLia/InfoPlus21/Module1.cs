using System;
using System.Runtime.InteropServices;

/// <summary>
/// The native functions this module imports (Win32 memory, C runtime strings).
/// </summary>
internal static unsafe class Module1
{
    private const uint GMEM_ZEROINIT = 0x40;

    internal static void* GlobalAlloc(uint flags, uint bytes)
    {
        byte* p = (byte*)Marshal.AllocHGlobal((int)bytes);
        if ((flags & GMEM_ZEROINIT) != 0)
        {
            for (uint i = 0; i < bytes; i++) p[i] = 0;
        }
        return p;
    }

    internal static void* GlobalFree(void* p)
    {
        Marshal.FreeHGlobal((IntPtr)p);
        return null;
    }

    internal static int isspace(sbyte c)
    {
        return c == ' ' || (c >= '\t' && c <= '\r') ? 1 : 0;
    }

    internal static sbyte* strncpy(sbyte* dest, sbyte* src, uint count)
    {
        uint i = 0;
        for (; i < count && src[i] != 0; i++) dest[i] = src[i];
        for (; i < count; i++) dest[i] = 0;
        return dest;
    }
}
