/*
 * Builds reconcile bit codes and gives access to dictionaries of reconcile and scenario data.
 * Every dictionary and list is static, so all MMPFSHelper instances and all callers share the same
 * collections. Constructing an instance resets NativeMethods.CurrentPfsObject to 0. CheckConflict
 * forwards straight to NativeMethods.MDchkConflict2.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.UnmanagedWrapper;

using System;

namespace BelneLia.LanroVex.UnmanagedWrapper
{
    public unsafe partial class MMPFSHelper : IDisposable
    {
        /// <summary>
        /// This collection is created once when the type initializes and is shared by every
        /// instance.
        /// </summary>
        private static Dictionary<string ,  string> m_DicNodesReconcileInformation = new Dictionary<string , string>();

        private static Dictionary<string ,  string> m_DicNodesGroupReconcileBeforeInformation = new Dictionary<string , string>();

        private static Dictionary<string ,  string> m_DicNodesGroupReconcileAfterInformation = new Dictionary<string , string>();

        private static bool m_bReconcileBefore = true;

        private static Dictionary<string ,  string> m_DicHierarchyStreams = new Dictionary<string , string>();

        private static Dictionary<string ,  string> m_DicPSVNameToPath = new Dictionary<string , string>();

        private static Dictionary<string ,  Dictionary<string , string>> m_DicPSVScenariosInfo = new Dictionary<string , Dictionary<string , string>>();

        private static List<string> m_LstPSVNames = new List<string>();

        private static List<List<string>> m_lstObjectsAttributes = new List<List<string>>();

        public MMPFSHelper()
        {
            // Every new instance writes 0 here, so creating a second helper also resets the value
            // the first one saw.
            NativeMethods.CurrentPfsObject = 0;
        }

        /// <summary>
        /// The code starts from bit 28 (268435456) and ORs in one flag per option. feed_check swaps
        /// the base for 272629760, which keeps bit 28 and also sets bit 22. Example: feed_check
        /// true, the other checks false and every radio 0 gives 272629760|1|4|32|1152|81920 =
        /// 272712869.
        /// </summary>
        public static uint GetStreamReconcileDWCode([MarshalAs(UnmanagedType.U1)] bool feed_check, [MarshalAs(UnmanagedType.U1)] bool tear_check, [MarshalAs(UnmanagedType.U1)] bool input_check, [MarshalAs(UnmanagedType.U1)] bool other_check, int input_radio, int tp_radio, int cf_radio, int mimole_radio, int cimole_radio)
        {
            uint result = 268435456;
            uint baseCode;
            if (!feed_check)
            {
                baseCode = result;
            }
            else
            {
                baseCode = 272629760;
            }
            result = baseCode;

            if (tear_check)
                result |= 67108864;

            if (input_check)
                result |= 2;

            if (other_check)
                result |= 8388608;

            // Only 0 adds bit 0; any other input_radio value adds nothing.
            if (input_radio == 0)
                result |= 1;

            // Values other than 0, 1 or 2 fall through the switch and leave these bits clear. The
            // same holds for mimole_radio below.
            switch (tp_radio)
            {
                case 0:
                    result |= 4;
                    break;
                case 1:
                    result |= 8;
                    break;
                case 2:
                    result |= 16;
                    break;
            }

            // cf_radio 0 sets 32, 1 sets 64, and any other value sets neither. cimole_radio below
            // follows the same pattern with 81920 and 163840.
            if (cf_radio != 0)
            {
                if (cf_radio == 1)
                    result |= 64;
            }
            else
            {
                result |= 32;
            }

            // Each choice sets two bits: 1152 is 1024+128, 2304 is 2048+256 and 4608 is 4096+512,
            // so no two choices overlap.
            switch (mimole_radio)
            {
                case 0:
                    result |= 1152;
                    break;
                case 1:
                    result |= 2304;
                    break;
                case 2:
                    result |= 4608;
                    break;
            }

            if (cimole_radio != 0)
            {
                if (cimole_radio == 1)
                    result |= 163840;
            }
            else
            {
                result |= 81920;
            }

            return result;
        }

        public static void CopyObject()
        {
        }

        public static void CheckConflict()
        {
            NativeMethods.MDchkConflict2();
        }

        /// <summary>
        /// Returns the static dictionary itself, not a copy, so any change the caller makes is seen
        /// by every other user.
        /// </summary>
        public static Dictionary<string ,  string>  GetNodesGroupReconcileBeforeInformation()
        {
            return MMPFSHelper.m_DicNodesGroupReconcileBeforeInformation;
        }

        public static Dictionary<string ,  string> GetNodesGroupReconcileAfterInformation()
        {
            return MMPFSHelper.m_DicNodesGroupReconcileAfterInformation;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

    }
}
