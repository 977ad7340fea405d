/*
 * Forwards model library operations to native code, mostly through the global library pointer
 * GLOBAL.g_pTormedorLibs. Native int flags become bools by testing for a positive value, and a
 * managed object is passed to native code as a COM IUnknown pointer that is released right after
 * the call.
 */
using System;
using System.Runtime.InteropServices;
using static Module1;

namespace BelneLia.LanroVex.UnmanagedWrapper;

public partial class ModelLibraryHelper
{
    private static string? Library_BuiltIn = "Built-In";

    private static string? Library_CapeOpen = "CAPE-OPEN";

    private static string? Library_AcmModels = "ACM Models";

    private static string? Library_AcmBuiltIn = "ACM Built-In";

    private static string? Library_HybridModels = "Hybrid Models";

    public static unsafe void RefreshTormedorLibraries()
    {
        var pLibs = (nint)GLOBAL.g_pTormedorLibs;
        // A zero global pointer means there are no libraries to refresh, so the call is skipped
        // silently.
        if (pLibs != 0L)
        {
            void* pThis = pLibs.ToPointer();
            TormedorLibraries_Refresh((TormeDorLibraries*)pThis);
        }
    }

    /// <summary>
    /// Unlike RefreshTormedorLibraries, this does not check the global pointer for zero.
    /// </summary>
    public static unsafe void SaveTormedorLibraries()
    {
        void* pThis = ((nint)GLOBAL.g_pTormedorLibs).ToPointer();
        TormedorLibraries_Save((TormeDorLibraries*)pThis);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool CanAppendModelToTormedorLibraries()
    {
        var canAppend = TormedorLibrariesCanAppend();
        // Any positive native result means true; zero or a negative value means false.
        return canAppend > 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool CanAddModelToTormedorLibraries()
    {
        return TormedorLibrariesCanAdd() > 0;
    }

    public static unsafe void MarkIAModelOrRecord(object managedUnknown, [MarshalAs(UnmanagedType.U1)] bool marked)
    {
        // Getting the IUnknown pointer adds a COM reference, which the Release below gives back
        // once the native call returns.
        var pUnknown = Marshal.GetIUnknownForObject(managedUnknown);
        int iMarked = 0;
        int iMarkedTemp;
        IntPtr pUnknownTemp = pUnknown;
        if (pUnknown != IntPtr.Zero)
        {
            void* pComObjectFacade = pUnknownTemp.ToPointer();
            // The bool is turned into the 0 or 1 int that the native function takes.
            if (marked == false)
            {
                iMarkedTemp = 0;
            }
            else
            {
                iMarkedTemp = 1;
            }
            iMarked = iMarkedTemp;
            MarkIAModel((IUnknown*)pComObjectFacade, iMarked);
            Marshal.Release(pUnknownTemp);
        }
    }

    public static unsafe void ClearAllMarks()
    {
        HYdelmrk();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe static bool DestroyAndRebuildLibraries()
    {
        void* pThis = ((nint)GLOBAL.g_pTormedorLibs).ToPointer();
        var success = TormedorLibraries_RebuildLibraries((TormeDorLibraries*)pThis);
        // The result reports whether the libraries are unlocked after the rebuild, not what the
        // rebuild call returned.
        return !TormedorLibraries_Is_Locked((TormeDorLibraries*)pThis);
    }

    public static void RemoveTormedorUserLibWithInvalidPath()
    {
        RemoveUserLibWithInvalidPath();
    }

    private static ModelLibraryData CreateModelLibraryData(string displayName, [MarshalAs(UnmanagedType.U1)] bool isBuiltIn, string location)
    {
        ModelLibraryData obj = new ModelLibraryData();
        obj.DisplayName = displayName;
        obj.IsBuiltIn = isBuiltIn;
        obj.Location = location;
        return obj;
    }

    private unsafe static object GetManagedInstance(void* objUnknown)
    {
        var nptr = new IntPtr(objUnknown);
        // Returns the runtime callable wrapper for the native IUnknown pointer.
        return Marshal.GetObjectForIUnknown(nptr);
    }

    public static unsafe string GetLocalizedStreamCategoryName()
    {
        // Copies the null-terminated native resource string into a new managed string.
        return new string(GetSorResStringEx(1896u));
    }
}
