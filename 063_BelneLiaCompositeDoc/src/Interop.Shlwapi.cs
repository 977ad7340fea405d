/*
 * Declares P/Invoke bindings to two shlwapi.dll functions: AssocQueryString, which looks up a
 * string tied to a file association, and PathRelativePathTo, which builds a relative path between
 * two paths.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace BelneLia.CompositeDoc
{
    internal static class NativeMethods
    {
        [Flags]
        public enum AssocF
        {
            None = 0x0,
            Init_NoRemapCLSID = 0x1,
            Init_ByExeName = 0x2,
            /// <summary>
            /// Open_ByExeName shares the value 0x2 with Init_ByExeName, so the two cannot be told
            /// apart once combined.
            /// </summary>
            Open_ByExeName = 0x2,
            Init_DefaultToStar = 0x4,
            Init_DefaultToFolder = 0x8,
            NoUserSettings = 0x10,
            NoTruncate = 0x20,
            Verify = 0x40,
            RemapRunDll = 0x80,
            NoFixUps = 0x100,
            IgnoreBaseClass = 0x200
        }

        [Flags]
        public enum AssocStr
        {
            /// <summary>
            /// Command is 1 and each later member counts up by one, so DDETopic is 10.
            /// </summary>
            Command = 1,
            Executable,
            FriendlyDocName,
            FriendlyAppName,
            NoOpen,
            ShellNewValue,
            DDECommand,
            DDEIfExec,
            DDEApplication,
            DDETopic
        }

        /// <summary>
        /// pcchOut is passed by reference: it carries the capacity of pszOut in and the written
        /// length back out.
        /// </summary>
        [DllImport("shlwapi.dll", EntryPoint = "AssocQueryString", CharSet = CharSet.Auto)]
        public static extern uint AssocQueryString(
            [In]AssocF flags,
            [In]AssocStr str,
            [In]string pszAssoc,
            [In]string pszExtra,
            [Out]StringBuilder pszOut,
            [In, Out]ref uint pcchOut
            );

        [DllImport("shlwapi.dll", EntryPoint = "PathRelativePathTo", CharSet = CharSet.Auto)]
        public static extern bool PathRelativePathTo(
            [Out]System.Text.StringBuilder pszPath,
            [In] string pszFrom,
            [In] uint dwAttrFrom,
            [In] string pszTo,
            [In] uint dwAttrTo);
    }
}
