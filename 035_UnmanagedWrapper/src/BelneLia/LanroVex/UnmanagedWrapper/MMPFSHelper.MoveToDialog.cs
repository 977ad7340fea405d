using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    /// <summary>
    /// The move-to dialog's model calls: the node's value, its hierarchies, and the Advanced flag that the caller
    /// passes as a pointer to an int (0 or 1).
    /// </summary>
    public unsafe partial class MMPFSHelper
    {
        public static string GetFavoritesPath()
        {
            return NativeMethods.GetFavoritesPath();
        }

        public static string GetMoveToNodeValue(IntPtr pIaModel)
        {
            return Module1.GetMoveToNodeValue(pIaModel);
        }

        /// <summary>
        /// False when no flag is passed (the dialog then hides the box).
        /// </summary>
        public static bool GetMoveToCheckBoxStatus(IntPtr ptrAdvanced, out bool isCheck)
        {
            isCheck = ptrAdvanced != IntPtr.Zero && Marshal.ReadInt32(ptrAdvanced) != 0;
            return ptrAdvanced != IntPtr.Zero;
        }

        public static void ChangeIntPtrContentValue(IntPtr ptrAdvanced, bool value)
        {
            if (ptrAdvanced != IntPtr.Zero)
            {
                Marshal.WriteInt32(ptrAdvanced, value ? 1 : 0);
            }
        }

        public static List<string> InitMoveToComboxItems(IntPtr pIaModel, string rootHier, int eProcType)
        {
            return new List<string>(Module1.HierarchyIDs(pIaModel));
        }

        public static bool IsHierarchyExist(IntPtr pIaModel, string hierarchy)
        {
            return Module1.HierarchyIDs(pIaModel).Contains(hierarchy);
        }

        protected virtual void Dispose(bool disposing)
        {
            NativeMethods.CurrentPfsObject = 0;
        }
    }
}
