/*
 * Sets up the module's exit-callback tables and turns method tokens into native function pointers.
 * bfj and bfk call bfh or bfi only when bfe reports true, and return whether that call ran. bfl
 * always runs bff and then returns what bfe reports. Both table initializers use bfl as their
 * gate: they allocate a 256-byte unmanaged block, store it encoded as both the begin and end
 * pointer, and record a capacity of 32.
 */
using System;
using System.Diagnostics;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
    
    internal partial class Module1
    {
        [DebuggerStepThrough()]
		[SecurityCritical()]
		[return: MarshalAs(UnmanagedType.U1)]
        internal static bool bfj()
        {
            bool locked;
            locked = false;
            // locked stays false when bfe reports false, so a caller can tell whether bfh actually
            // ran.
            if (bfe())
            {
                bfh();
                locked = true;
            }

            return locked;
        }
        [DebuggerStepThrough()]
		[SecurityCritical()]
		[return: MarshalAs(UnmanagedType.U1)]
        internal static bool bfk()
        {
            bool unlocked;
            unlocked = false;
            if (bfe())
            {
                bfi();
                unlocked = true;
            }

            return unlocked;
        }
        [DebuggerStepThrough()]
		[SecurityCritical()]
		[return: MarshalAs(UnmanagedType.U1)]
        internal static bool bfl()
        {
            // bff runs on every call, even when the result turns out false; the value returned is
            // whatever bfe reports afterwards.
            bff();
            return bfe();
        }
        [DebuggerStepThrough()]
		[SecurityCritical()]
        internal static void bfm()
        {
            bfg();
        }
        [DebuggerStepThrough()]
		[SecurityCritical()]
        internal unsafe static int _initatexit_m()
        {
            bool expected;
            IntPtr buffer;
            int result;

            expected = true;
            result = 0;
            if (bfl() == expected)
            {
                // With 8-byte function pointers, the 256-byte block holds the 32 entries recorded
                // in apq below.
                buffer = Marshal.AllocHGlobal(256);
                // The block address is stored through EncodePointer, and copying the same encoded
                // value into apt leaves begin equal to end, meaning the table starts empty.
                app = (delegate*<void>*)EncodePointer(buffer.ToPointer());
                apt = app;
                apq = 32;
                // 1 signals that the table was set up; 0 is returned when bfl reported false and
                // nothing was allocated.
                result = 1;
            }
            return result;
        }
        [DebuggerStepThrough()]
		[SecurityCritical()]
        internal unsafe static int _initatexit_app_domain()
        {
            bool expected;
            IntPtr buffer;
                
            expected = true;
            if (bfl() == expected)
            {
                buffer = Marshal.AllocHGlobal(256);
                __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(buffer.ToPointer());
                __onexitend_app_domain = __onexitbegin_app_domain;
                __exit_list_size_app_domain = 32;
            }
            // Unlike _initatexit_m, this returns 1 even when bfl reports false and no block is
            // allocated, leaving the app-domain fields untouched.
            return 1;
        }
		[SecurityCritical()]
		[ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
        internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
        {
            // Widens the int count to ulong and forwards to the overload that takes an unsigned
            // count.
            __ehvec_dtor(ptr, size, (ulong)count, destructor);
        }
        [DebuggerStepThrough()]
        internal static ModuleHandle bfo()
        {
            // bfp resolves tokens against this module handle, so tokens must come from the module
            // that defines ThisModule.
            return typeof(ThisModule).Module.ModuleHandle;
        }
        
		[DebuggerStepThrough()]
		[SecurityCritical()]
		internal unsafe static delegate*<void*> bfp(delegate*<void*> methodToken)
        {
            RuntimeMethodHandle methodHandle;
            ModuleHandle moduleHandle;
            IntPtr functionPointer;

			moduleHandle = bfo();
            // The pointer's numeric value is treated as a metadata token rather than an address;
            // it is narrowed to int and resolved within this module.
            methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
            // GetFunctionPointer gives the native entry point of the resolved method, which is
            // handed back as a parameterless function pointer.
            functionPointer = methodHandle.GetFunctionPointer();
            
            return (delegate*<void*>)functionPointer.ToPointer();
        }
    }
