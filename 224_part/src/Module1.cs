/*
 * Links native structs to managed objects and runs this module's startup and shutdown. Each native
 * wrapper keeps a GCHandle, stored as a 32-bit word at a fixed offset; the accessors here turn
 * that word back into a GCHandle to read, replace, copy or free its target. Pointer-vector helpers
 * grow, allocate, move and destroy arrays whose elements are all 4-byte raw pointers, through the
 * native @new, delete and memmove imports. Initialize raises a shared counter and keeps a failure
 * message in a string handle; DomainUnload and Cleanup lower that counter again. A lock reference
 * count guards the at-exit lists, whose storage is held as encoded pointers.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// [FixedAddressValueType] keeps each of these statics at one fixed address, so native code
    /// holding its address stays valid. ResetInitializedVtables sets this one back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress InitializedVtables;

    /// <summary>
    /// DomainUnload swaps this from 0 to 1 with Interlocked.Exchange, so its teardown runs at most
    /// once however many unload events arrive.
    /// </summary>
    [FixedAddressValueType]
    internal static int Uninitialized;

    /// <summary>
    /// Progress marker for native initialization; ResetInitializedNative returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress InitializedNative;

    /// <summary>
    /// DomainUnload does nothing while this is 0; ResetInitialized clears it.
    /// </summary>
    [FixedAddressValueType]
    internal static int Initialized;

    /// <summary>
    /// Progress marker for per-process setup; ResetInitializedPerProcess returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress InitializedPerProcess;

    /// <summary>
    /// ResetIsDefaultDomain sets this back to false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool IsDefaultDomain;

    /// <summary>
    /// Progress marker for per-appdomain setup; ResetInitializedPerAppDomain returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress InitializedPerAppDomain;

    /// <summary>
    /// Encoded end of the appdomain exit list. _initatexit_app_domain sets it equal to the begin
    /// pointer, which marks the list as empty.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw value of a GCHandle for the lock object, or null when none exists; GetLockHandle turns
    /// it back into a boxed GCHandle.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* LockHandle;

    /// <summary>
    /// Counts EnsureLock calls that have not yet been matched by ReleaseLock; ReleaseLockReference
    /// calls vl when it falls to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int LockRefCount;

    /// <summary>
    /// Capacity of the appdomain exit list in entries. _initatexit_app_domain sets it to 32, which
    /// matches the 128-byte block at 4 bytes per pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Encoded start of the appdomain exit list. It holds the result of EncodePointer, so it must
    /// go through DecodePointer before it is dereferenced.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Kernel32 import that reverses EncodePointer; the at-exit list pointers in this class are
    /// stored in encoded form.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SecurityCritical]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// Kernel32 import that encodes a pointer; _initatexit_m and _initatexit_app_domain use it
    /// before they store their list storage.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// Native sized delete. Callers pass the same byte count they allocated with: 80 for analytics,
    /// 52 for entities, 12 for lists and 4 for interfaces.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReportError(sbyte* p0);

    /// <summary>
    /// Native allocation that returns a raw block or null; CreateAnalytics, GetCurrentAssay,
    /// Allocate and AllocateAligned all call it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(uint p0);

    /// <summary>
    /// Overlap-tolerant byte copy, so CopyRange can shift elements within the same buffer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* memmove(void* p0, void* p1, uint p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void Deallocate(void* p0, uint p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Runs gj on the base-class view of the same memory and returns r, so construction happens in
    /// place without allocating.
    /// </summary>
    internal static unsafe PimsConcise.NonCrude* ConstructNonCrude(PimsConcise.NonCrude* r)
    {
        gj((PimsConcise.MaterialBase*)r);
        return r;
    }

    /// <summary>
    /// Fills the five doubles at offsets 0, 8, 16, 24 and 32 with 1E+30, so each slot of a new
    /// value starts at that number and not at zero.
    /// </summary>
    internal static unsafe PimsConcise.DataValue* ConstructDataValue(PimsConcise.DataValue* r)
    {
        *(double*)r = 1E+30;
        *(double*)((nint)r + 8) = 1E+30;
        *(double*)((nint)r + 16) = 1E+30;
        *(double*)((nint)r + 24) = 1E+30;
        *(double*)((nint)r + 32) = 1E+30;
        // Returns the same pointer it was given, so the call can be chained in an expression.
        return r;
    }

    /// <summary>
    /// Has nothing to release, because ConstructDataValue only writes plain doubles.
    /// </summary>
    internal static unsafe void DestroyDataValue(PimsConcise.DataValue* r)
    {
    }

    internal static unsafe void DestroyCrudeList(std.p* r)
    {
        gt(r);
    }

    internal static unsafe void DestroyPropertyList(std.u* r)
    {
        gw(r);
    }

    internal static unsafe void DestroyContainer(std.v* r)
    {
    }

    internal static unsafe void DestroyBuffer(std.w._Bxty* r)
    {
    }

    /// <summary>
    /// Returns 2147483647 whatever r holds; the string object itself is never read.
    /// </summary>
    internal static unsafe uint GetMaxSize(std.n* r)
    {
        return 2147483647u;
    }

    /// <summary>
    /// Elements are raw pointers with no destructor, so destroying a range does nothing. The
    /// objects those pointers refer to are not freed here.
    /// </summary>
    internal static unsafe void DestroyRange(std.p* r, PimsConcise.Crude** _First, PimsConcise.Crude** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.q* r, PimsConcise.CrudeCut** _First, PimsConcise.CrudeCut** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.s* r, PimsConcise.CrudeAssay** _First, PimsConcise.CrudeAssay** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.u* r, PimsConcise.Property** _First, PimsConcise.Property** _Last)
    {
    }

    internal static unsafe void* AllocateAligned(uint _Bytes)
    {
        // Unsigned overflow check: if adding 35 wraps around, the sum falls below _Bytes. For
        // example, uint.MaxValue + 35 wraps to 34, so the request is capped at uint.MaxValue.
        uint num = _Bytes + 35u;
        uint num2;
        if (num > _Bytes)
        {
            num2 = num;
        }
        else
        {
            num2 = uint.MaxValue;
        }
        num = num2;
        // The address is handled as a 32-bit uint, which matches the 4-byte handle and pointer
        // words used throughout this class.
        uint num3 = (uint)@new(num);
        if (num3 != 0u)
        {
            // Rounds raw+35 down to a multiple of 32. For raw 0x1000: 0x1023 & 0xFFFFFFE0 =
            // 0x1020, and the stored slot at 0x101C still lies inside the block. The result is
            // always at least raw+4, so the slot never falls before the block.
            void* result = (void*)(num3 + 35u & 0xFFFFFFE0u);
            *(int*)((nint)result - 4) = (int)num3;
            return result;
        }
        // Reached only when @new returned 0; the null return below follows a call that is declared
        // as not returning.
        _invalid_parameter_noinfo_noreturn();
        return null;
    }

    /// <summary>
    /// Returns r unchanged and ignores A_0; the interface part carries no state to copy.
    /// </summary>
    internal static unsafe IPimsAnalytics* CopyAnalyticsInterface(IPimsAnalytics* r, IPimsAnalytics* A_0)
    {
        return r;
    }

    /// <summary>
    /// Copy-assignment: points r's existing GCHandle at A_0's managed object, then copies the three
    /// strings. r's handle at offset 4 must already be allocated, because its target is replaced
    /// and not re-allocated.
    /// </summary>
    internal static unsafe PimsAnalytics* CopyAnalytics(PimsAnalytics* r, PimsAnalytics* A_0)
    {
        BelneLia.Enterprise.Integration.Database.OlapAdmin olapAdmin = GetOlapAdmin((am*)((nint)A_0 + 4));
        // The handle word sits at offset 4; offset 0 is left untouched.
        IntPtr target = new IntPtr(*(int*)((nint)r + 4));
        GCHandle val = (GCHandle)target;
        val.Target = olapAdmin;
        // The strings sit 24 bytes apart at offsets 8, 32 and 56; AssignString skips a string only
        // when source and destination are the same address.
        AssignString((std.n*)((nint)r + 8), (std.n*)((nint)A_0 + 8));
        AssignString((std.n*)((nint)r + 32), (std.n*)((nint)A_0 + 32));
        AssignString((std.n*)((nint)r + 56), (std.n*)((nint)A_0 + 56));
        return r;
    }

    /// <summary>
    /// Empty body: AnalyticsType is accepted but nothing is stored.
    /// </summary>
    internal static unsafe void SetAnalyticsType(PimsAnalytics* r, int AnalyticsType)
    {
    }

    /// <summary>
    /// Returns true for every r; the struct is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnalyticsEnabled(PimsAnalytics* r)
    {
        return true;
    }

    /// <summary>
    /// Returns true for every r; the struct is never read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsAnalyticsValid(PimsAnalytics* r)
    {
        return true;
    }

    internal static unsafe IPimsAnalytics* CreateAnalytics()
    {
        PimsAnalytics* ptr = (PimsAnalytics*)@new(80u);
        // Set only after ht returns or the null branch is taken; if ht throws, it stays false and
        // the finally block frees the raw 80 bytes.
        bool flag = false;
        PimsAnalytics* result;
        try
        {
            if (ptr != null)
            {
                result = ht(ptr);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                // Frees with the same 80-byte size used in the allocation above.
                delete((void*)ptr, 80u);
            }
        }
        // The analytics pointer is returned as its interface pointer by a plain cast, so the
        // interface part must sit at offset 0.
        return (IPimsAnalytics*)result;
    }

    /// <summary>
    /// Frees the GCHandle stored in the word at r, then zeroes that word so a repeated read finds 0
    /// instead of a freed handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(am* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Allocates a fresh GCHandle for the same managed target and writes it into t. Source and copy
    /// then each own a separate handle, and each must be freed on its own.
    /// </summary>
    [SpecialName]
    internal static unsafe am* CopyHandle(am* t, am* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        IntPtr handle = (IntPtr)GCHandle.Alloc(val.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    /// <summary>
    /// Allocates a handle whose target is null, so SetTarget can later fill it without allocating
    /// again. It must be paired with FreeHandle.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe am* InitHandle(am* r)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    /// <summary>
    /// Copy-constructs r from _Right. It picks _Right's character pointer by the small-buffer rule,
    /// then passes pointer and length to il.
    /// </summary>
    internal static unsafe std.n* ConstructStringCopy(std.n* r, std.n* _Right)
    {
        sbyte* ptr = (sbyte*)_Right;
        int num;
        // Capacity sits at offset 20. Below 16, the characters live inline at offset 0; at 16 or
        // above, offset 0 holds a heap pointer. For capacity 15 the inline buffer is used; for
        // capacity 31 the pointer is followed.
        if (16u > (uint)(*(int*)((nint)_Right + 20)))
        {
            num = 0;
        }
        else
        {
            num = 1;
        }
        if ((byte)num != 0)
        {
            ptr = (sbyte*)*(int*)_Right;
        }
        // Length comes from offset 16, so embedded zero bytes are copied too; the text is not read
        // up to a terminator.
        return il(r, ptr, (uint)(*(int*)((nint)_Right + 16)));
    }

    /// <summary>
    /// Assigns _Right's text to r with ha, using the same inline-or-heap rule as
    /// ConstructStringCopy, and returns r.
    /// </summary>
    internal static unsafe std.n* AssignString(std.n* r, std.n* _Right)
    {
        // Self-assignment is skipped, so ha never reads from a buffer it may be rewriting.
        if ((nint)r != (nint)_Right)
        {
            sbyte* ptr = (sbyte*)_Right;
            int num;
            if (16u > (uint)(*(int*)((nint)_Right + 20)))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            if ((byte)num != 0)
            {
                ptr = (sbyte*)*(int*)_Right;
            }
            ha(r, ptr, (uint)(*(int*)((nint)_Right + 16)));
        }
        return r;
    }

    /// <summary>
    /// Turns the handle word back into a GCHandle and casts its target; a null target comes back as
    /// null, and a target of another type throws InvalidCastException.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe BelneLia.Enterprise.Integration.Database.OlapAdmin GetOlapAdmin(am* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (BelneLia.Enterprise.Integration.Database.OlapAdmin)val.Target;
    }

    internal static unsafe IPimsBasisWrapper* CopyBasisWrapperInterface(IPimsBasisWrapper* r, IPimsBasisWrapper* A_0)
    {
        return r;
    }

    /// <summary>
    /// Works like CopyAnalytics, but only the handle at offset 4 is updated; r's handle must
    /// already exist.
    /// </summary>
    internal static unsafe PimsBasisWrapper* CopyBasisWrapper(PimsBasisWrapper* r, PimsBasisWrapper* A_0)
    {
        Belnelia.Integration.Pims.Integrator.InputSolution inputSolution = GetInputSolutionTarget((ao*)((nint)A_0 + 4));
        IntPtr target = new IntPtr(*(int*)((nint)r + 4));
        GCHandle val = (GCHandle)target;
        val.Target = inputSolution;
        return r;
    }

    /// <summary>
    /// Same read as GetInputSolutionTarget; both return the current target of the handle at r.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Belnelia.Integration.Pims.Integrator.InputSolution GetInputSolution(ao* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (Belnelia.Integration.Pims.Integrator.InputSolution)val.Target;
    }

    /// <summary>
    /// Replaces the target of the existing handle at r; no handle is allocated or freed, so earlier
    /// copies made by CopyHandle keep their own targets.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ao* SetTarget(ao* r, Belnelia.Integration.Pims.Integrator.InputSolution t)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Target = t;
        return r;
    }

    /// <summary>
    /// Frees the handle and zeroes the word, so a second FreeHandle on the same r would meet a zero
    /// handle.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(ao* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// The new handle in t points at the same object as r, but freeing one leaves the other valid.
    /// </summary>
    [SpecialName]
    internal static unsafe ao* CopyHandle(ao* t, ao* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        IntPtr handle = (IntPtr)GCHandle.Alloc(val.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    /// <summary>
    /// Starts r with a null-target handle, ready for SetTarget.
    /// </summary>
    [SecuritySafeCritical]
    [DebuggerStepThrough]
    internal static unsafe ao* InitHandle(ao* r)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    [SecuritySafeCritical]
    internal static unsafe Belnelia.Integration.Pims.Integrator.InputSolution GetInputSolutionTarget(ao* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (Belnelia.Integration.Pims.Integrator.InputSolution)val.Target;
    }

    /// <summary>
    /// Returns r unchanged; A_0 is not read.
    /// </summary>
    internal static unsafe IPimsIntegratorWrapper* CopyIntegratorWrapperInterface(IPimsIntegratorWrapper* r, IPimsIntegratorWrapper* A_0)
    {
        return r;
    }

    /// <summary>
    /// Returns r unchanged; the interface part has no fields to assign.
    /// </summary>
    internal static unsafe IPimsIntegratorWrapper* AssignIntegratorWrapperInterface(IPimsIntegratorWrapper* r, IPimsIntegratorWrapper* A_0)
    {
        return r;
    }

    /// <summary>
    /// Frees the handle at offset 4; the managed object itself is left to the garbage collector
    /// once no handle holds it.
    /// </summary>
    internal static unsafe void DestroyIntegratorWrapper(PimsIntegratorWrapper* r)
    {
        FreeHandle((bl*)((nint)r + 4));
    }

    /// <summary>
    /// Retargets r's existing handle at A_0's managed object, so both wrappers then refer to the
    /// same object through separate handles.
    /// </summary>
    internal static unsafe PimsIntegratorWrapper* CopyIntegratorWrapper(PimsIntegratorWrapper* r, PimsIntegratorWrapper* A_0)
    {
        Belnelia.Integration.Pims.Integrator.AtIntegrator integrator = GetIntegratorTarget((bl*)((nint)A_0 + 4));
        IntPtr target = new IntPtr(*(int*)((nint)r + 4));
        GCHandle val = (GCHandle)target;
        val.Target = integrator;
        return r;
    }

    /// <summary>
    /// Same steps as CopyIntegratorWrapper; assignment also reuses r's handle in place.
    /// </summary>
    internal static unsafe PimsIntegratorWrapper* AssignIntegratorWrapper(PimsIntegratorWrapper* r, PimsIntegratorWrapper* A_0)
    {
        Belnelia.Integration.Pims.Integrator.AtIntegrator integrator = GetIntegratorTarget((bl*)((nint)A_0 + 4));
        IntPtr target = new IntPtr(*(int*)((nint)r + 4));
        GCHandle val = (GCHandle)target;
        val.Target = integrator;
        return r;
    }

    /// <summary>
    /// Each setter from here on resolves the managed object from the handle at offset 4 and writes
    /// one property straight through; nothing is cached on the native side.
    /// </summary>
    internal static unsafe void SetCrudeEvaluationComplete(PimsIntegratorWrapper* r, [MarshalAs(UnmanagedType.U1)] bool bComplete)
    {
        GetIntegrator((bl*)((nint)r + 4)).CrudeEvaluationComplete = bComplete;
    }

    internal static unsafe void SetUpdateAssaysComplete(PimsIntegratorWrapper* r, [MarshalAs(UnmanagedType.U1)] bool bComplete)
    {
        GetIntegrator((bl*)((nint)r + 4)).UpdateAssaysComplete = bComplete;
    }

    internal static unsafe void SetUpdateAssayExcelFilesComplete(PimsIntegratorWrapper* r, [MarshalAs(UnmanagedType.U1)] bool bComplete)
    {
        GetIntegrator((bl*)((nint)r + 4)).UpdateAssayExcelFilesComplete = bComplete;
    }

    internal static unsafe void SetRefreshDataComplete(PimsIntegratorWrapper* r, [MarshalAs(UnmanagedType.U1)] bool bComplete)
    {
        GetIntegrator((bl*)((nint)r + 4)).RefreshDataComplete = bComplete;
    }

    /// <summary>
    /// The int passes straight through to the property, with no range check here.
    /// </summary>
    internal static unsafe void SetCreateMicrocutData(PimsIntegratorWrapper* r, int nCreateMicrocutData)
    {
        GetIntegrator((bl*)((nint)r + 4)).CreateMicrocutData = nCreateMicrocutData;
    }

    /// <summary>
    /// Runs ge on the base view; the memory block itself is not freed here.
    /// </summary>
    internal static unsafe void DestroyPeriod(PimsConcise.Period* r)
    {
        ge((PimsConcise.EntityBase*)r);
    }

    /// <summary>
    /// Reads CurrentAssay, allocates a 52-byte entity and builds it with gd, then copies the text
    /// into the string at the start of the entity as ANSI bytes. The caller owns the result and can
    /// release it with DeleteEntity, which frees the same 52 bytes.
    /// </summary>
    internal static unsafe PimsConcise.EntityBase* GetCurrentAssay(PimsIntegratorWrapper* r)
    {
        string currentAssay = GetIntegrator((bl*)((nint)r + 4)).CurrentAssay;
        // 52 bytes is the same size DeleteEntity passes to delete.
        PimsConcise.EntityBase* ptr = (PimsConcise.EntityBase*)@new(52u);
        bool flag = false;
        PimsConcise.EntityBase* result;
        try
        {
            if (ptr != null)
            {
                // If gd throws, flag stays false and the finally block frees the raw block before
                // the exception leaves the method.
                result = gd(ptr);
                flag = true;
            }
            else
            {
                result = null;
                flag = true;
            }
        }
        finally
        {
            if (!flag)
            {
                delete((void*)ptr, 52u);
            }
        }
        // Converts the managed string to a zero-terminated ANSI copy in unmanaged memory, which
        // must be released with FreeHGlobal.
        IntPtr intPtr = Marshal.StringToHGlobalAnsi(currentAssay);
        sbyte* ptr2 = (sbyte*)intPtr.ToPointer();
        sbyte* ptr3 = ptr2;
        // Counts bytes up to the terminator. For "AB", ptr3 stops 2 bytes past ptr2, so num is 2;
        // an empty string skips the loop and gives 0.
        if (*ptr2 != 0)
        {
            do
            {
                ptr3++;
            }
            while (*ptr3 != 0);
        }
        int num = (int)((nint)ptr3 - (nint)ptr2);
        // The start of the entity is treated as its string object, and ha copies the num bytes
        // into it.
        ha((std.n*)result, ptr2, (uint)num);
        // Frees the temporary ANSI buffer after ha has copied it, so the entity keeps no pointer
        // into freed memory.
        Marshal.FreeHGlobal(intPtr);
        return result;
    }

    internal static unsafe int GetCreateMicrocutData(PimsIntegratorWrapper* r)
    {
        // Reads the property live from the managed object each call.
        return GetIntegrator((bl*)((nint)r + 4)).CreateMicrocutData;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool GetLogging(PimsIntegratorWrapper* r)
    {
        // Reads Logging from the managed object on each call; the result is marshalled as a
        // one-byte bool.
        return GetIntegrator((bl*)((nint)r + 4)).Logging;
    }

    /// <summary>
    /// Empties the managed unit list in place, keeping the same list instance; a null list is left
    /// alone.
    /// </summary>
    internal static unsafe void ClearUnits(PimsIntegratorWrapper* r)
    {
        PimsIntegratorWrapper* ptr = (PimsIntegratorWrapper*)((nint)r + 4);
        // Casting to object makes this a reference comparison, so no overloaded equality operator
        // is involved.
        if (null != (object)GetIntegrator((bl*)ptr)._units)
        {
            ((List<PSCAssayContract.UnitOfMeasure>)GetIntegrator((bl*)ptr)._units).Clear();
        }
    }

    internal static unsafe void SetCurrentSolutionId(PimsIntegratorWrapper* r, int solutionId)
    {
        // Stores solutionId on the managed object; nothing is kept on the native side.
        GetIntegrator((bl*)((nint)r + 4)).CurrentSolutionId = solutionId;
    }

    /// <summary>
    /// Forwards to the managed ServiceStop on the object held by the handle.
    /// </summary>
    internal static unsafe void ServiceStop(PimsIntegratorWrapper* r)
    {
        GetIntegrator((bl*)((nint)r + 4)).ServiceStop();
    }

    /// <summary>
    /// Destroys an entity made as in GetCurrentAssay: ge runs its teardown, then its 52-byte block
    /// is released. A null entityBase does nothing.
    /// </summary>
    internal static unsafe void DeleteEntity(PimsIntegratorWrapper* r, PimsConcise.EntityBase* entityBase)
    {
        if (entityBase != null)
        {
            std.az* list;
            uint children = (uint)(*(int*)((nint)entityBase + 48));
            if (children != 0u)
            {
                DeleteEntity(r, (PimsConcise.EntityBase*)children);
                list = (std.az*)*(int*)((nint)entityBase + 48);
                if (list != null)
                {
                    ok(list);
                    delete((void*)list, 12u);
                }
                *(int*)((nint)entityBase + 48) = 0;
            }
            // Teardown runs before the block is released, because ge works on memory that delete
            // returns to the native heap.
            ge(entityBase);
            delete((void*)entityBase, 52u);
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Send(PimsIntegratorWrapper* r)
    {
        // The managed result is marshalled back as a one-byte bool.
        return GetIntegrator((bl*)((nint)r + 4)).Send();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SendTest(PimsIntegratorWrapper* r)
    {
        // Same pass-through as Send, to the managed SendTest.
        return GetIntegrator((bl*)((nint)r + 4)).SendTest();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool TestConnection(PimsIntegratorWrapper* r)
    {
        // Returns the managed TestConnection result as a one-byte bool.
        return GetIntegrator((bl*)((nint)r + 4)).TestConnection();
    }

    /// <summary>
    /// Frees a 4-byte interface block; it does not run ge or free any handle first.
    /// </summary>
    internal static unsafe void DeleteIntegratorWrapperInterface(IPimsIntegratorWrapper* instance)
    {
        delete((void*)instance, 4u);
    }

    /// <summary>
    /// Reads the handle word at r and casts its target; GetCutTarget below does the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Cut GetCut(ba* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Cut)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Cut GetCutTarget(ba* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Cut)val.Target;
    }

    /// <summary>
    /// Each FreeHandle overload frees the handle and zeroes its word; the typed pointer only picks
    /// which overload is called.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(ba* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Same handle read as GetModeTarget; a null target yields null.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Mode GetMode(bb* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Mode)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Mode GetModeTarget(bb* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Mode)val.Target;
    }

    /// <summary>
    /// Frees the Mode handle and writes 0 back into r.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(bb* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Reads the target of the handle at r and casts it; GetAssayExcelFileTarget is the same.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.AssayExcelFile GetAssayExcelFile(bc* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.AssayExcelFile)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.AssayExcelFile GetAssayExcelFileTarget(bc* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.AssayExcelFile)val.Target;
    }

    /// <summary>
    /// Frees the handle and clears its word to 0.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(bc* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Reads the handle target as a managed DataValue, not the native struct of doubles built by
    /// ConstructDataValue.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.DataValue GetDataValue(bd* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.DataValue)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.DataValue GetDataValueTarget(bd* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.DataValue)val.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(bd* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Reads the handle target and casts it to PropertyCalculator; GetPropertyCalculatorTarget
    /// below does the same.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.PropertyCalculator GetPropertyCalculator(be* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.PropertyCalculator)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.PropertyCalculator GetPropertyCalculatorTarget(be* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.PropertyCalculator)val.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(be* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Only a plain getter exists for this handle type; it casts the target held at r.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.NonCrude GetNonCrude(bf* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.NonCrude)val.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(bf* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Reads the Property handle target; GetPropertyTarget is the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Property GetProperty(bg* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Property)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Property GetPropertyTarget(bg* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Property)val.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(bg* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Reads the handle target and casts it to Crude; GetCrudeTarget is the same.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Crude GetCrude(bh* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Crude)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Crude GetCrudeTarget(bh* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Crude)val.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(bh* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Reads the Supply handle target; GetSupplyTarget below does the same read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Supply GetSupply(bi* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Supply)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Supply GetSupplyTarget(bi* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Supply)val.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(bi* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Reads the Period handle target; GetPeriodTarget is the same.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Period GetPeriod(bj* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Period)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCAssayContract.Period GetPeriodTarget(bj* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCAssayContract.Period)val.Target;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(bj* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Reads the Case handle target; GetCaseTarget is the same.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe PSCCase.Case GetCase(bk* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCCase.Case)val.Target;
    }

    [SecuritySafeCritical]
    internal static unsafe PSCCase.Case GetCaseTarget(bk* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (PSCCase.Case)val.Target;
    }

    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void FreeHandle(bk* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Called by every wrapper method above, always with the handle at offset 4 of the wrapper.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Belnelia.Integration.Pims.Integrator.AtIntegrator GetIntegrator(bl* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (Belnelia.Integration.Pims.Integrator.AtIntegrator)val.Target;
    }

    /// <summary>
    /// Replaces the managed object behind the existing handle; no allocation, so r must have been
    /// started with InitHandle.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe bl* SetTarget(bl* r, Belnelia.Integration.Pims.Integrator.AtIntegrator t)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Target = t;
        return r;
    }

    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(bl* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Gives t its own handle to r's current object; a later SetTarget on one does not change the
    /// other.
    /// </summary>
    [SpecialName]
    internal static unsafe bl* CopyHandle(bl* t, bl* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        IntPtr handle = (IntPtr)GCHandle.Alloc(val.Target);
        *(int*)t = (int)handle.ToPointer();
        return t;
    }

    /// <summary>
    /// Starts the handle with a null target; GetIntegrator on it returns null until SetTarget runs.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe bl* InitHandle(bl* r)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    /// <summary>
    /// Sets the end pointer at offset 4 equal to the begin pointer at offset 0, which makes the
    /// vector empty while keeping its storage. The pointed-to modes are not freed.
    /// </summary>
    internal static unsafe void ClearCrudeAssayModes(std.au* r)
    {
        *(int*)((nint)r + 4) = *(int*)r;
    }

    /// <summary>
    /// Writes the vector's end pointer (offset 4) into iterator t and returns t.
    /// </summary>
    internal static unsafe std.bp* GetPropertyListEnd(std.u* r, std.bp* t)
    {
        *(int*)t = *(int*)((nint)r + 4);
        return t;
    }

    /// <summary>
    /// Writes the vector's begin pointer (offset 0) into iterator t; an empty vector gives begin
    /// equal to end.
    /// </summary>
    internal static unsafe std.bp* GetPropertyListBegin(std.u* r, std.bp* t)
    {
        *(int*)t = *(int*)r;
        return t;
    }

    [SecuritySafeCritical]
    internal static unsafe Belnelia.Integration.Pims.Integrator.AtIntegrator GetIntegratorTarget(bl* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (Belnelia.Integration.Pims.Integrator.AtIntegrator)val.Target;
    }

    /// <summary>
    /// Like the other DestroyRange overloads, these are empty because their elements are raw
    /// pointers.
    /// </summary>
    internal static unsafe void DestroyRange(std.ax* r, PimsConcise.AssayExcelFile** _First, PimsConcise.AssayExcelFile** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.aw* r, PimsConcise.PropertyCalculator** _First, PimsConcise.PropertyCalculator** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.av* r, PimsConcise.Supply** _First, PimsConcise.Supply** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.au* r, PimsConcise.CrudeAssayMode** _First, PimsConcise.CrudeAssayMode** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.ar* r, PimsConcise.Period** _First, PimsConcise.Period** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.aq* r, PimsConcise.Case** _First, PimsConcise.Case** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.bn* r, PimsConcise.Message** _First, PimsConcise.Message** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.az* r, std.n** _First, std.n** _Last)
    {
    }

    internal static unsafe void DestroyRange(std.bm* r, PimsConcise.DataValue** _First, PimsConcise.DataValue** _Last)
    {
    }

    /// <summary>
    /// The iterator is only the element pointer; it is stored in the first word of r.
    /// </summary>
    internal static unsafe std.bo* ConstructPropertyIterator(std.bo* r, PimsConcise.Property** _Parg, std._Container_base0* _Pvector)
    {
        *(int*)r = (int)_Parg;
        return r;
    }

    /// <summary>
    /// Returns the new capacity in elements: 1.5 times the current capacity, or _Newsize if that is
    /// larger. If adding half would pass 0x3FFFFFFF elements, it returns _Newsize unchanged.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.ay* r, uint _Newsize)
    {
        // Capacity is the byte distance from the begin pointer (offset 0) to the storage end
        // (offset 8), divided by 4 bytes per pointer.
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        // Written as a subtraction so the check itself cannot overflow. For capacity 0x30000000,
        // half is 0x18000000 and the limit 0x27FFFFFF is exceeded, so growth stops at _Newsize.
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        // Capacity 10 gives 15; a request for 12 gets 15, a request for 20 gets 20. At capacity 0
        // the result is just _Newsize.
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void DestroyRange(std.ay* r, PimsConcise.Result** _First, PimsConcise.Result** _Last)
    {
    }

    /// <summary>
    /// Elements are plain pointers, so moving is a byte copy done by CopyRange.
    /// </summary>
    internal static unsafe void MoveRange(std.ay* r, PimsConcise.Result** _First, PimsConcise.Result** _Last, PimsConcise.Result** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.br*)r);
    }

    internal static unsafe PimsConcise.Result** Allocate(std.br* r, uint _Count)
    {
        // 4 bytes per pointer; this shift can overflow, which the next check catches.
        uint num = _Count << 2;
        void* ptr;
        // Above 0x3FFFFFFF the shift would wrap, so 0x40000000 would become 0. Instead,
        // uint.MaxValue bytes are requested from the aligned path.
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            // For example, 1024 pointers need exactly 4096 bytes and land here.
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            // For example, 10 pointers need 40 bytes and take plain @new; memory from this path
            // has no header before it.
            ptr = @new(num);
        }
        else
        {
            // A count of 0 allocates nothing and returns null.
            ptr = null;
        }
        return (PimsConcise.Result**)ptr;
    }

    /// <summary>
    /// Same growth rule as above: with 4 slots the next capacity is 6, unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.ax* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    /// <summary>
    /// Forwards to the allocator-taking CopyRange, reinterpreting r as that allocator type.
    /// </summary>
    internal static unsafe void MoveRange(std.ax* r, PimsConcise.AssayExcelFile** _First, PimsConcise.AssayExcelFile** _Last, PimsConcise.AssayExcelFile** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.bs*)r);
    }

    internal static unsafe PimsConcise.AssayExcelFile** Allocate(std.bs* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.AssayExcelFile**)ptr;
    }

    /// <summary>
    /// Capacity 2 gives 3 here; a request for 8 returns 8, because 1.5 times the capacity falls
    /// short.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.aw* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.aw* r, PimsConcise.PropertyCalculator** _First, PimsConcise.PropertyCalculator** _Last, PimsConcise.PropertyCalculator** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.bt*)r);
    }

    /// <summary>
    /// 2000 pointers are 8000 bytes, so they go through AllocateAligned.
    /// </summary>
    internal static unsafe PimsConcise.PropertyCalculator** Allocate(std.bt* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.PropertyCalculator**)ptr;
    }

    /// <summary>
    /// Capacity 100 gives 150 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.av* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.av* r, PimsConcise.Supply** _First, PimsConcise.Supply** _Last, PimsConcise.Supply** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.bu*)r);
    }

    internal static unsafe PimsConcise.Supply** Allocate(std.bu* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.Supply**)ptr;
    }

    /// <summary>
    /// Capacity 1 halves to 0, so the result is 1, or _Newsize if that is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.au* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.au* r, PimsConcise.CrudeAssayMode** _First, PimsConcise.CrudeAssayMode** _Last, PimsConcise.CrudeAssayMode** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.bv*)r);
    }

    /// <summary>
    /// Same tiered allocation: a request above 0x3FFFFFFF pointers goes to
    /// AllocateAligned(uint.MaxValue).
    /// </summary>
    internal static unsafe PimsConcise.CrudeAssayMode** Allocate(std.bv* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.CrudeAssayMode**)ptr;
    }

    /// <summary>
    /// Capacity 8 gives 12 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.at* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    /// <summary>
    /// Empty: entity pointers are not deleted when a range is destroyed; DeleteEntity does that per
    /// element.
    /// </summary>
    internal static unsafe void DestroyRange(std.at* r, PimsConcise.EntityBase** _First, PimsConcise.EntityBase** _Last)
    {
    }

    internal static unsafe void MoveRange(std.at* r, PimsConcise.EntityBase** _First, PimsConcise.EntityBase** _Last, PimsConcise.EntityBase** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.bx*)r);
    }

    internal static unsafe PimsConcise.EntityBase** Allocate(std.bx* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.EntityBase**)ptr;
    }

    /// <summary>
    /// Capacity 40 gives 60 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.ar* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.ar* r, PimsConcise.Period** _First, PimsConcise.Period** _Last, PimsConcise.Period** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.bz*)r);
    }

    /// <summary>
    /// Same size tiers as the other Allocate overloads.
    /// </summary>
    internal static unsafe PimsConcise.Period** Allocate(std.bz* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.Period**)ptr;
    }

    /// <summary>
    /// Capacity 6 gives 9 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.bm* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.bm* r, PimsConcise.DataValue** _First, PimsConcise.DataValue** _Last, PimsConcise.DataValue** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.ca*)r);
    }

    /// <summary>
    /// Same size tiers; 0 pointers return null.
    /// </summary>
    internal static unsafe PimsConcise.DataValue** Allocate(std.ca* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.DataValue**)ptr;
    }

    /// <summary>
    /// Capacity 3 halves to 1, giving 4 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.aq* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.aq* r, PimsConcise.Case** _First, PimsConcise.Case** _Last, PimsConcise.Case** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.cb*)r);
    }

    /// <summary>
    /// Same size tiers as the other Allocate overloads.
    /// </summary>
    internal static unsafe PimsConcise.Case** Allocate(std.cb* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.Case**)ptr;
    }

    /// <summary>
    /// Capacity 20 gives 30 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.bn* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.bn* r, PimsConcise.Message** _First, PimsConcise.Message** _Last, PimsConcise.Message** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.bq*)r);
    }

    /// <summary>
    /// Same size tiers; 1024 pointers or more take the aligned path.
    /// </summary>
    internal static unsafe PimsConcise.Message** Allocate(std.bq* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.Message**)ptr;
    }

    /// <summary>
    /// Capacity 12 gives 18 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.p* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.p* r, PimsConcise.Crude** _First, PimsConcise.Crude** _Last, PimsConcise.Crude** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.x*)r);
    }

    /// <summary>
    /// Same size tiers as the other Allocate overloads.
    /// </summary>
    internal static unsafe PimsConcise.Crude** Allocate(std.x* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.Crude**)ptr;
    }

    /// <summary>
    /// Capacity 16 gives 24 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.q* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.q* r, PimsConcise.CrudeCut** _First, PimsConcise.CrudeCut** _Last, PimsConcise.CrudeCut** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.y*)r);
    }

    /// <summary>
    /// Same size tiers; 0 pointers return null.
    /// </summary>
    internal static unsafe PimsConcise.CrudeCut** Allocate(std.y* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.CrudeCut**)ptr;
    }

    /// <summary>
    /// Capacity 5 halves to 2, giving 7 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.s* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.s* r, PimsConcise.CrudeAssay** _First, PimsConcise.CrudeAssay** _Last, PimsConcise.CrudeAssay** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.z*)r);
    }

    /// <summary>
    /// Same size tiers as the other Allocate overloads.
    /// </summary>
    internal static unsafe PimsConcise.CrudeAssay** Allocate(std.z* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.CrudeAssay**)ptr;
    }

    /// <summary>
    /// Capacity 30 gives 45 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.u* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.u* r, PimsConcise.Property** _First, PimsConcise.Property** _Last, PimsConcise.Property** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.aa*)r);
    }

    /// <summary>
    /// Same size tiers; 1024 pointers or more take the aligned path.
    /// </summary>
    internal static unsafe PimsConcise.Property** Allocate(std.aa* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (PimsConcise.Property**)ptr;
    }

    /// <summary>
    /// Capacity 50 gives 75 unless _Newsize is larger.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.az* r, uint _Newsize)
    {
        uint num = (uint)(*(int*)((nint)r + 8) - *(int*)r >> 2);
        uint num2 = num >> 1;
        if (num > 1073741823u - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        uint result;
        if (num3 >= _Newsize)
        {
            result = num3;
        }
        else
        {
            result = _Newsize;
        }
        return result;
    }

    internal static unsafe void MoveRange(std.az* r, std.n** _First, std.n** _Last, std.n** _Dest)
    {
        CopyRange(_First, _Last, _Dest, (std.bw*)r);
    }

    /// <summary>
    /// Same size tiers; the elements here are pointers to string objects, still 4 bytes each.
    /// </summary>
    internal static unsafe std.n** Allocate(std.bw* r, uint _Count)
    {
        uint num = _Count << 2;
        void* ptr;
        if (1073741823u < _Count)
        {
            ptr = AllocateAligned(uint.MaxValue);
        }
        else if (num >= 4096u)
        {
            ptr = AllocateAligned(num);
        }
        else if (num != 0u)
        {
            ptr = @new(num);
        }
        else
        {
            ptr = null;
        }
        return (std.n**)ptr;
    }

    /// <summary>
    /// Copies the pointers in [_First, _Last) to _Dest and returns one past the last written slot;
    /// the allocator argument is not used. For 3 pointers the distance is 12 bytes, so the result
    /// is _Dest + 12.
    /// </summary>
    internal static unsafe PimsConcise.Result** CopyRange(PimsConcise.Result** _First, PimsConcise.Result** _Last, PimsConcise.Result** _Dest, std.br* _Al)
    {
        // The distance is taken in bytes, not elements, because memmove counts bytes.
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        // An empty range (_First == _Last) copies nothing and returns _Dest.
        return (PimsConcise.Result**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.AssayExcelFile** CopyRange(PimsConcise.AssayExcelFile** _First, PimsConcise.AssayExcelFile** _Last, PimsConcise.AssayExcelFile** _Dest, std.bs* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.AssayExcelFile**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.PropertyCalculator** CopyRange(PimsConcise.PropertyCalculator** _First, PimsConcise.PropertyCalculator** _Last, PimsConcise.PropertyCalculator** _Dest, std.bt* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.PropertyCalculator**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Supply** CopyRange(PimsConcise.Supply** _First, PimsConcise.Supply** _Last, PimsConcise.Supply** _Dest, std.bu* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Supply**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.CrudeAssayMode** CopyRange(PimsConcise.CrudeAssayMode** _First, PimsConcise.CrudeAssayMode** _Last, PimsConcise.CrudeAssayMode** _Dest, std.bv* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.CrudeAssayMode**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.EntityBase** CopyRange(PimsConcise.EntityBase** _First, PimsConcise.EntityBase** _Last, PimsConcise.EntityBase** _Dest, std.bx* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.EntityBase**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Period** CopyRange(PimsConcise.Period** _First, PimsConcise.Period** _Last, PimsConcise.Period** _Dest, std.bz* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Period**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.DataValue** CopyRange(PimsConcise.DataValue** _First, PimsConcise.DataValue** _Last, PimsConcise.DataValue** _Dest, std.ca* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.DataValue**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Case** CopyRange(PimsConcise.Case** _First, PimsConcise.Case** _Last, PimsConcise.Case** _Dest, std.cb* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Case**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Message** CopyRange(PimsConcise.Message** _First, PimsConcise.Message** _Last, PimsConcise.Message** _Dest, std.bq* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Message**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Crude** CopyRange(PimsConcise.Crude** _First, PimsConcise.Crude** _Last, PimsConcise.Crude** _Dest, std.x* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Crude**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.CrudeCut** CopyRange(PimsConcise.CrudeCut** _First, PimsConcise.CrudeCut** _Last, PimsConcise.CrudeCut** _Dest, std.y* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.CrudeCut**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.CrudeAssay** CopyRange(PimsConcise.CrudeAssay** _First, PimsConcise.CrudeAssay** _Last, PimsConcise.CrudeAssay** _Dest, std.z* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.CrudeAssay**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Property** CopyRange(PimsConcise.Property** _First, PimsConcise.Property** _Last, PimsConcise.Property** _Dest, std.aa* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Property**)((int)num + (nint)_Dest);
    }

    internal static unsafe std.n** CopyRange(std.n** _First, std.n** _Last, std.n** _Dest, std.bw* _Al)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (std.n**)((int)num + (nint)_Dest);
    }

    /// <summary>
    /// Same copy as the allocator-taking overload; the two differ only in their parameter list.
    /// </summary>
    internal static unsafe PimsConcise.Result** CopyRange(PimsConcise.Result** _First, PimsConcise.Result** _Last, PimsConcise.Result** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Result**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.AssayExcelFile** CopyRange(PimsConcise.AssayExcelFile** _First, PimsConcise.AssayExcelFile** _Last, PimsConcise.AssayExcelFile** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.AssayExcelFile**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.PropertyCalculator** CopyRange(PimsConcise.PropertyCalculator** _First, PimsConcise.PropertyCalculator** _Last, PimsConcise.PropertyCalculator** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.PropertyCalculator**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Supply** CopyRange(PimsConcise.Supply** _First, PimsConcise.Supply** _Last, PimsConcise.Supply** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Supply**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.CrudeAssayMode** CopyRange(PimsConcise.CrudeAssayMode** _First, PimsConcise.CrudeAssayMode** _Last, PimsConcise.CrudeAssayMode** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.CrudeAssayMode**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.EntityBase** CopyRange(PimsConcise.EntityBase** _First, PimsConcise.EntityBase** _Last, PimsConcise.EntityBase** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.EntityBase**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Period** CopyRange(PimsConcise.Period** _First, PimsConcise.Period** _Last, PimsConcise.Period** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Period**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.DataValue** CopyRange(PimsConcise.DataValue** _First, PimsConcise.DataValue** _Last, PimsConcise.DataValue** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.DataValue**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Case** CopyRange(PimsConcise.Case** _First, PimsConcise.Case** _Last, PimsConcise.Case** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Case**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Message** CopyRange(PimsConcise.Message** _First, PimsConcise.Message** _Last, PimsConcise.Message** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Message**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Crude** CopyRange(PimsConcise.Crude** _First, PimsConcise.Crude** _Last, PimsConcise.Crude** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Crude**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.CrudeCut** CopyRange(PimsConcise.CrudeCut** _First, PimsConcise.CrudeCut** _Last, PimsConcise.CrudeCut** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.CrudeCut**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.CrudeAssay** CopyRange(PimsConcise.CrudeAssay** _First, PimsConcise.CrudeAssay** _Last, PimsConcise.CrudeAssay** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.CrudeAssay**)((int)num + (nint)_Dest);
    }

    internal static unsafe PimsConcise.Property** CopyRange(PimsConcise.Property** _First, PimsConcise.Property** _Last, PimsConcise.Property** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (PimsConcise.Property**)((int)num + (nint)_Dest);
    }

    internal static unsafe std.n** CopyRange(std.n** _First, std.n** _Last, std.n** _Dest)
    {
        uint num = (uint)(int)((nint)_Last - (nint)_First);
        memmove((void*)_Dest, (void*)_First, num);
        return (std.n**)((int)num + (nint)_Dest);
    }

    /// <summary>
    /// Throws a load exception that carries both the original failure and the failure raised while
    /// cleaning up after it, so neither is lost.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Wraps the stage message in a load exception and throws it.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
    {
        throw new b.ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Passes the caught exception on as the inner exception, so the root cause stays visible to
    /// callers.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage, Exception innerException)
    {
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Adds handler to the module uninitializer, which is how DomainUnload gets registered.
    /// </summary>
    internal static void RegisterUninitializeHandler(EventHandler handler)
    {
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Builds a Guid from the native layout: a 32-bit field at offset 0, 16-bit fields at 4 and 6,
    /// then eight single bytes at 8 to 15.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe Guid ToGuid(_GUID* guid)
    {
        Guid result = new Guid((uint)(*(int*)guid), *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
        return result;
    }

    /// <summary>
    /// Returns true only when __scrt_native_dllmain_reason is above 1; values 0 and 1 give false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        int result;
        if (__scrt_native_dllmain_reason > 1u)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// Keeps a boxed value alive and returns 0; cookie is not read.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe int DefaultDomainCallback(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Decides whether managed initialization should run now.
    /// </summary>
    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ShouldInitialize()
    {
        int num;
        // && binds tighter than ||, so this is (uc() and not ep) or (ud() and not ew and startup
        // state 0).
        if (uc() && !ep || ud() && !ew && (int)__scrt_current_native_startup_state == 0)
        {
            num = 1;
        }
        else
        {
            num = 0;
        }
        return (byte)num != 0;
    }

    /// <summary>
    /// Returns the current value of en as a one-byte bool.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GetStartupFlag()
    {
        return en;
    }

    /// <summary>
    /// The Reset methods from here on each put one progress field back to 0 or false, so a later
    /// startup begins from a clean state.
    /// </summary>
    internal static void ResetInitialized()
    {
        Initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        Uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain()
    {
        IsDefaultDomain = false;
    }

    internal static void ResetInitializedPerAppDomain()
    {
        InitializedPerAppDomain = (b.Progress)0;
    }

    internal static void ResetInitializedPerProcess()
    {
        InitializedPerProcess = (b.Progress)0;
    }

    internal static void ResetInitializedVtables()
    {
        InitializedVtables = (b.Progress)0;
    }

    internal static void ResetInitializedNative()
    {
        InitializedNative = (b.Progress)0;
    }

    /// <summary>
    /// Stores the stage message first, so if ug throws, Initialize reports this default-domain
    /// text.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe void InitializeDefaultDomain(b.LanguageSupport* r)
    {
        SetTarget((ce*)r, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ug();
    }

    /// <summary>
    /// Sets the stage message, then registers DomainUnload, so a failure during registration is
    /// reported with the registration text.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe void InitializeUninitializer(b.LanguageSupport* r)
    {
        SetTarget((ce*)r, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUninitializeHandler(new EventHandler(DomainUnload));
    }

    [SecurityCritical]
    internal static void RunAppExitCallback()
    {
        // Runs _app_exit_callback; DomainUnload and Cleanup both call it after lowering the shared
        // counter.
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callbacks and clears the startup flags ep and ew, returning 0.
    /// </summary>
    [SecurityCritical]
    internal static unsafe int ExitCallback(void* cookie)
    {
        _exit_callback();
        ep = false;
        // Only when et is set does it call _cexit, reset the native startup state to 0 and clear
        // et, so native teardown happens once.
        if (et)
        {
            _cexit();
            __scrt_current_native_startup_state = (__scrt_native_startup_state)0;
            et = false;
        }
        ew = false;
        return 0;
    }

    [SecurityCritical]
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void DomainUnload(object A_0, EventArgs A_1)
    {
        // Requires Initialized to be nonzero, and only the caller that swaps Uninitialized from 0
        // to 1 goes on; every later call skips the body.
        if (Initialized != 0 && Interlocked.Exchange(ref Uninitialized, 1) == 0)
        {
            // The decrement is taken before the exit callback runs, but ux is called only
            // afterwards, and only by the caller that brought eq to 0.
            bool flag = Interlocked.Decrement(ref eq) == 0;
            RunAppExitCallback();
            if ((byte)(flag ? 1 : 0) != 0)
            {
                ux();
            }
        }
    }

    /// <summary>
    /// Undoes the counter raised by Initialize after a failed load. A failure during cleanup is
    /// wrapped together with innerException.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Cleanup(b.LanguageSupport* r, Exception innerException)
    {
        try
        {
            // Reads whether this decrement took eq to 0 before the exit callback can change
            // anything.
            bool flag = (byte)((Interlocked.Decrement(ref eq) == 0) ? 1 : 0) != 0;
            RunAppExitCallback();
            if (flag)
            {
                ux();
            }
        }
        catch (Exception nestedException)
        {
            // Raises a nested load exception carrying both innerException and the cleanup failure.
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
        catch
        {
            // Handles thrown objects that are not Exception instances; the nested exception then
            // has a null second cause.
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the null-target string handle that SetTarget later fills with stage messages.
    /// </summary>
    [SecurityCritical]
    internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* r)
    {
        InitHandle((ce*)r);
        return r;
    }

    /// <summary>
    /// Frees the message handle; GetMessageText must not be called on r after this.
    /// </summary>
    [SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(b.LanguageSupport* r)
    {
        FreeHandle((ce*)r);
    }

    /// <summary>
    /// Sets the generic failure message, raises eq under a constrained region, then runs uu. On any
    /// failure it undoes the counter if it was raised, then throws a load exception with the last
    /// stage message.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Initialize(b.LanguageSupport* r)
    {
        bool flag = false;
        // Prepares the region, so the code below can run to its end without interruption.
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetTarget((ce*)r, "The C++ module failed to load.\n");
            // The work sits in the finally of an empty try, because a thread abort does not
            // interrupt a finally in a constrained region. eq and flag therefore always change
            // together.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref eq);
                flag = true;
            }
            // Later stages may replace the stored message through SetTarget, so a failure reports
            // the last stage reached.
            uu(r);
        }
        catch (Exception innerException)
        {
            // Cleanup runs only when eq was actually raised; otherwise the counter would go down
            // without having gone up.
            if (flag)
            {
                Cleanup(r, innerException);
            }
            // The message is read after Cleanup, so it is the text stored last before the failure.
            ThrowModuleLoadException(GetMessageText((ce*)r), innerException);
        }
        catch
        {
            if (flag)
            {
                Cleanup(r, null);
            }
            // Path for thrown objects that are not Exception: no inner exception is attached.
            ThrowModuleLoadException(GetMessageText((ce*)r), (Exception)null);
        }
    }

    /// <summary>
    /// Returns the string target of the message handle, which is null if no stage message was set.
    /// </summary>
    [SecuritySafeCritical]
    internal static unsafe string GetMessageText(ce* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        return (string)val.Target;
    }

    /// <summary>
    /// Replaces the handle's target with t; the handle itself stays the same.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe ce* SetTarget(ce* r, string t)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Target = t;
        return r;
    }

    /// <summary>
    /// Frees the message handle and zeroes its word.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(ce* r)
    {
        IntPtr target = new IntPtr(*(int*)r);
        GCHandle val = (GCHandle)target;
        val.Free();
        *(int*)r = 0;
    }

    /// <summary>
    /// Starts the message handle with a null target.
    /// </summary>
    [DebuggerStepThrough]
    [SecuritySafeCritical]
    internal static unsafe ce* InitHandle(ce* r)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc((object)null);
        *(int*)r = (int)handle.ToPointer();
        return r;
    }

    /// <summary>
    /// Returns the lock's GCHandle boxed as a ValueType, or null when LockHandle is null.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe ValueType GetLockHandle()
    {
        if (LockHandle != null)
        {
            IntPtr intPtr = new IntPtr(LockHandle);
            return (ValueType)GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    /// <summary>
    /// Clears LockHandle first, then passes the new lock object to vj.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe void SetLockHandle(object value)
    {
        LockHandle = null;
        vj(value);
    }

    /// <summary>
    /// Reports whether vk returns a non-null value.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockCreated()
    {
        int result;
        if (vk() == null)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Creates the lock on first use and restarts the count at 0 before adding this reference, so a
    /// new lock always starts at exactly 1.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void AddLockReference()
    {
        if (!IsLockCreated())
        {
            // A fresh object serves as the lock; the count is then reset because no earlier
            // references belong to it.
            SetLockHandle(new object());
            LockRefCount = 0;
        }
        LockRefCount++;
    }

    /// <summary>
    /// Lowers the count; when it reaches 0, vl is called. Calls must match earlier AddLockReference
    /// calls, or the count goes below 0.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static void ReleaseLockReference()
    {
        LockRefCount--;
        if (LockRefCount == 0)
        {
            vl();
        }
    }

    /// <summary>
    /// Adds a reference, then confirms the lock exists; each true result must be balanced by
    /// ReleaseLock.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureLock()
    {
        AddLockReference();
        return IsLockCreated();
    }

    /// <summary>
    /// Drops one reference taken by EnsureLock.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static void ReleaseLock()
    {
        ReleaseLockReference();
    }

    /// <summary>
    /// Sets up the process exit list: 128 bytes for 32 four-byte entries, with begin and end both
    /// at its start. Returns 1 once set up, and 0 if the lock is missing.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe int _initatexit_m()
    {
        bool reserved = true;
        int result = 0;
        if (EnsureLock() == reserved)
        {
            // The block must later be released with FreeHGlobal, after its pointer is decoded.
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            // Stored encoded, so any reader must call DecodePointer before using it.
            fg = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            // End equals begin, so the list starts with no entries.
            fk = fg;
            // 32 entries fill the 128 bytes at 4 bytes each.
            fh = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup as _initatexit_m, but for the appdomain list fields.
    /// </summary>
    [SecurityCritical]
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool reserved = true;
        if (EnsureLock() == reserved)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        // Returns 1 whether or not the lock check passed.
        return 1;
    }

    /// <summary>
    /// Uses the module that holds b.ThisModule, so method tokens resolve against this assembly.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(b.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Turns a metadata token, passed in as a function pointer value, into that method's native
    /// entry point in this module.
    /// </summary>
    [DebuggerStepThrough]
    [SecurityCritical]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        // The pointer value is reinterpreted as an int token; it must be a valid method token of
        // this module, or resolution throws.
        RuntimeMethodHandle runtimeMethodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr functionPointer = runtimeMethodHandle.GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
