/*
 * Binds two cdecl exports of the native mmg library and defines managed mirrors of its
 * conflict-buffer and paste-item records. The structs use default sequential layout with ANSI
 * inline strings. Field order, types and each SizeConst therefore fix the byte layout that native
 * memory must match when it is read as these structs.
 */
using System;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMDialogs
{
    public static class MmgDll
    {
        /// <summary>
        /// Cdecl means the caller cleans up the stack, which matches how these exports are
        /// declared.
        /// </summary>
        [DllImport("..\\..\\AprSystem\\xeqd\\mmg.dll", EntryPoint = "HYinmove", CallingConvention = CallingConvention.Cdecl)]
        public static extern int HYinmove();

        /// <summary>
        /// Both pointers are passed by reference so the native side can write buffer addresses into
        /// them; those addresses point into native memory that the .NET runtime does not manage.
        /// </summary>
        [DllImport("..\\..\\AprSystem\\xeqd\\mmg.dll", EntryPoint = "ICgetcon", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        public static extern int ICgetcon(ref IntPtr conflict_buf_ptr, ref IntPtr next_buf_ptr);

        public struct conbuf
        {
            public IntPtr next;
            /// <summary>
            /// ByValTStr with no CharSet on the struct means ANSI, so this field occupies 140 bytes
            /// inline, and longer strings are cut off when marshalled.
            /// </summary>
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 140)]
            public string buf1;
            public int newidlen;
            public int selected;
            public int mergeok;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string newusename;
            public IntPtr item;
            public IntPtr olditem;
            public int defaction;
        }

        public struct paste_item
        {
            public int type;
            public int size;
            public IntPtr next;
            public int selected;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 112)]
            public string path_name;
            public int level;
            public int canparam;
            public int couldparam;
            public int paramno;
            public int paramloc;
            public int deleted;
            public int comp;
            public byte paramsel;
            public byte paramshow;
            public byte depid;
            public byte reveal;
            public int XLHandle;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string usename;
            /// <summary>
            /// symbol is embedded by value, so its two ints sit inline here rather than behind a
            /// pointer.
            /// </summary>
            public MmgDll.symbol symbol;
            public int action;
            public int hierinvalid;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 74)]
            public string hiername;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
            public string iconname;
            public IntPtr child;
            public IntPtr parent;
        }

        public struct symbol
        {
            public int val;
            public int ext;
        }
    }
}
