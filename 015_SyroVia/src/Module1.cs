/*
 * Declares, as one static class, the pinned static fields and the extern entry points that managed
 * code here uses to call native code, with no managed method bodies. Every call crosses directly
 * into unmanaged code. Text travels as raw narrow (sbyte*) or UTF-16 (char*) pointers, native
 * objects as 64-bit long values or typed opaque pointers, and results come back either as return
 * values or through caller-supplied pointers. Most imports use DllImport with Cdecl and
 * SetLastError. The two KERNEL32 imports add a reliability contract, and the entries with no
 * DllImport rely only on MethodImplOptions.Unmanaged with PreserveSig.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal static partial class Module1
{
    #region Variables and Methods

    /// <summary>
    /// FixedAddressValueType keeps this static at one address for the field's whole lifetime, so a
    /// pointer taken with &amp;firstCounter stays valid for native code; every field in this region
    /// carries the same attribute for the same reason.
    /// </summary>
    [FixedAddressValueType]
    internal static int firstCounter;

    /// <summary>
    /// The first of four statics of type b.Progress; each is a distinct field, so assigning one
    /// never changes firstProgress, secondProgress, thirdProgress or fourthProgress.
    /// </summary>
    [FixedAddressValueType]
    internal static b.Progress firstProgress;

    [FixedAddressValueType]
    internal static b.Progress secondProgress;

    /// <summary>
    /// This counter is separate from firstCounter. Both are plain static ints, so an increment is a
    /// read-modify-write; threads that share them need Interlocked or a lock to avoid lost updates.
    /// </summary>
    [FixedAddressValueType]
    internal static int secondCounter;

    /// <summary>
    /// A plain static bool starting as false. Nothing in this declaration orders its writes against
    /// reads on other threads, so signalling across threads through it needs Volatile reads and
    /// writes or a lock.
    /// </summary>
    [FixedAddressValueType]
    internal static bool progressFlag;

    [FixedAddressValueType]
    internal static b.Progress thirdProgress;

    [FixedAddressValueType]
    internal static b.Progress fourthProgress;

    /// <summary>
    /// Typed as a pointer to parameterless, void-returning function pointers, so together with
    /// __onexitbegin_app_domain it can bound a contiguous table of such callbacks. In C#,
    /// subtracting the two pointers yields an element count rather than a byte count.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// An untyped pointer: managed code can store it and pass it on, but can't inspect whatever it
    /// refers to without a cast to a concrete pointer type.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* exitListLock;

    /// <summary>
    /// An int kept beside exitListLock. Being fixed in place, its address can be passed to native
    /// code or to Interlocked methods without pinning.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitListLockCount;

    /// <summary>
    /// Unsigned and 64 bits wide, matching a native size_t in a 64-bit process; like every static
    /// here, it is zero until something assigns it.
    /// </summary>
    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    /// <summary>
    /// The start of the range whose end is __onexitend_app_domain. Both start as null, and null
    /// minus null gives 0, so an unassigned range reads as empty rather than faulting.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Bound by name to KERNEL32.dll with the default calling convention. It reverses
    /// EncodePointer, so only a value that EncodePointer produced in this same process decodes back
    /// to the original address. The reliability contract promises success without corrupting state,
    /// which lets the call appear inside a constrained execution region.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static unsafe extern void* DecodePointer(void* _Ptr);

    /// <summary>
    /// The value this returns is not a usable address; it has to go back through DecodePointer
    /// before being called or dereferenced, so any null test belongs on the decoded value.
    /// </summary>
    [DllImport("KERNEL32.dll")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public static unsafe extern void* EncodePointer(void* _Ptr);

    /// <summary>
    /// Returns a one-byte boolean. The U1 marshaling reads exactly that byte, not the four-byte
    /// Win32 BOOL that the default marshaling of bool would read.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool GetCAOptionCompleteStatus(sbyte* p0);

    /// <summary>
    /// Text crosses as raw sbyte pointers with no marshaler conversion. The caller builds the
    /// argument bytes itself (for example with Marshal.StringToHGlobalAnsi or a fixed byte array)
    /// and decodes the result itself, for example with new string(sbyte*), which stops at the first
    /// zero byte.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetCAOptionLevelResults(sbyte* p0);

    /// <summary>
    /// Same one-string-in, one-string-out shape as GetCAOptionLevelResults. new string(sbyte*)
    /// turns a null result into an empty string, so a caller that needs to tell the two apart must
    /// test the pointer first.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetCAOptionNewSection(sbyte* p0);

    /// <summary>
    /// Three narrow strings in and no return value, so the result can't signal failure. With
    /// SetLastError = true, the runtime saves the thread's last Win32 error right after the call,
    /// and Marshal.GetLastWin32Error returns it.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetCASectionInternalsType(sbyte* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Has the same signature as GetActiveColumnKey, so the compiler accepts either call in the
    /// other's place; pick the name or the key call deliberately.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetActiveColumnName(sbyte* p0);

    /// <summary>
    /// A narrow string in and a narrow string out; the key it returns is raw bytes that the caller
    /// converts itself.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetActiveColumnKey(sbyte* p0);

    /// <summary>
    /// Same sbyte*-to-sbyte* shape as the neighbouring GetCAOption lookups; the argument pointer
    /// must stay valid, pinned or unmanaged, for the whole call.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetCAOptionSetting(sbyte* p0);

    /// <summary>
    /// Takes two narrow strings and reports its outcome only through the one-byte boolean, which
    /// the U1 attribute marshals as a single byte.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool ExportDataToFRIDRP(sbyte* p0, sbyte* p1);

    /// <summary>
    /// SetCASectionMessages and the Set...Data imports below share this (sbyte*, sbyte*, sbyte*)
    /// shape, so the types don't check argument order: passing the strings in another order still
    /// compiles.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetCASectionMessages(sbyte* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Three narrow strings, nothing returned; the argument buffers only need to live for the
    /// duration of the call, because nothing is handed back that could refer to them.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetCASectionResultData(sbyte* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Same three-string shape as SetCASectionResultData; swapping the two imports compiles without
    /// complaint.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetCASectionBalancedDCData(sbyte* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// The packed variant of SetCASectionDefaultData, with an identical signature.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetCAPackedSectionDefaultData(sbyte* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Three narrow strings in. As with the other setters, any error surfaces only through the
    /// saved last Win32 error.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetCASectionDefaultData(sbyte* p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// The double goes in and comes back as a plain double on the floating-point return path,
    /// alongside an int and a narrow string; no out pointers are involved, so nothing is written
    /// into caller memory.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double GetDisplayValue(int p0, double p1, sbyte* p2);

    /// <summary>
    /// Like GetDisplayValue but with a second string. Compare HysysConvertUnit further down, which
    /// takes a string in the position where this one takes an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double ConvertUnit(int p0, double p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Two narrow strings in and nothing back, so the caller can't observe from the return value
    /// whether anything was reset.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ResetReentranceFlag(sbyte* p0, sbyte* p1);

    /// <summary>
    /// GetVariableFormat, GetSIUnit, GetDisplayUnit and GetUnitList all map a single int to a
    /// narrow string pointer, so the same int key can be passed to each.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetVariableFormat(int p0);

    /// <summary>
    /// An int in and a narrow string out; the returned bytes stay in native memory and are copied
    /// only when the caller decodes them.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetSIUnit(int p0);

    /// <summary>
    /// Shares GetSIUnit's signature exactly; mixing them up compiles, but returns different text
    /// for the same int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetDisplayUnit(int p0);

    /// <summary>
    /// Returns one narrow string even though the name says list, so whatever entries it carries
    /// have to be split out of the text.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetUnitList(int p0);

    /// <summary>
    /// Two narrow strings in and one out. The result is a single narrow string, so XML carried in
    /// it has to be decoded and parsed by the caller.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetSectionResultsXML(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Same (sbyte*, sbyte*) to sbyte* shape as GetSectionResultsXML; any range it describes comes
    /// back as text, not as numbers.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetSectionsRange(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Two-string lookup with the same shape as the two imports above.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetCAOptionSectionData(sbyte* p0, sbyte* p1);

    /// <summary>
    /// One narrow string in and one out; the neighbouring GetCAOption imports follow the same
    /// convention.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetCAOptionData(sbyte* p0);

    /// <summary>
    /// The column options come back as a single narrow string that the caller decodes.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetColumnOptions(sbyte* p0);

    /// <summary>
    /// Returns all keys in one narrow string rather than as an array, so the caller splits the text
    /// itself.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetCAOptionAllSectionKeys(sbyte* p0);

    /// <summary>
    /// Works on opaque void* exception records, so managed code only passes them through. The int
    /// argument is the only non-pointer input.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    /// <summary>
    /// Takes no arguments and returns an int size.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxQueryExceptionSize();

    /// <summary>
    /// Takes one opaque pointer and returns an int; the pointer is forwarded untouched.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxDetectRethrow(void* p0);

    /// <summary>
    /// Takes two opaque pointers and returns an int; whatever those pointers address must stay
    /// valid until the matching __CxxUnregisterExceptionObject call that receives the first pointer
    /// back.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    /// <summary>
    /// Three opaque pointers plus an int, returning an int; every argument is forwarded untouched.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    /// <summary>
    /// Takes no input and returns the active key as a raw narrow string pointer.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetActiveCAOptionKey();

    /// <summary>
    /// Takes a narrow string and returns a one-byte boolean, read as exactly one byte through the
    /// U1 marshaling.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool IsColumnReadyForCalculation(sbyte* p0);

    /// <summary>
    /// A narrow string in and a narrow string out; the type name arrives as raw bytes.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* FindObjectTypeName(sbyte* p0);

    /// <summary>
    /// Takes no arguments; the font data comes back as a single narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysLocalizableFonts();

    /// <summary>
    /// Accepts a narrow string pointer and returns nothing, so the only trace of the call's outcome
    /// is the saved last error.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeObjectText(sbyte* p0);

    /// <summary>
    /// A narrow string in and a narrow string out, in the same shape as FindObjectTypeName.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* SpecialObjectType(sbyte* p0);

    /// <summary>
    /// Returns a typed icon-handle pointer rather than void*, so it can't be passed where HWND__*
    /// or HINSTANCE__* is expected without an explicit cast.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HICON__* FindIcon(sbyte* p0);

    /// <summary>
    /// Returns a 64-bit long, wide enough to carry a native pointer-sized value from a 64-bit
    /// process without truncation.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long FindOrCreateObjectType(sbyte* p0);

    /// <summary>
    /// The long and the two strings are inputs. The int* and sbyte** take the addresses of caller
    /// variables, taken with &amp; in an unsafe block, and the one-byte boolean reports the
    /// outcome.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool HysysFindVarTypeDisplayUnit(long p0, sbyte* p1, sbyte* p2, int* p3, sbyte** p4);

    /// <summary>
    /// Extends HysysFindVarTypeDisplayUnit with a third string and two double pointers. All four
    /// pointer arguments must address writable caller storage for the duration of the call.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool HysysFindVarTypeValueDisplayValue(long p0, sbyte* p1, sbyte* p2, sbyte* p3, int* p4, double* p5, double* p6);

    /// <summary>
    /// The value travels by address, so the caller passes a pointer to its own double instead of
    /// receiving a return value.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysConvertFromDisplayValue(int p0, sbyte* p1, double* p2);

    /// <summary>
    /// Takes only an int and a double pointer and returns nothing, so any converted value has to
    /// come back through the pointed-to double.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysConvertToDisplayValue(int p0, double* p1);

    /// <summary>
    /// A long and a string in, then int* and double* addresses of caller locals; the one-byte
    /// boolean reports the outcome.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool HysysFindVarTypeAndValue(long p0, sbyte* p1, int* p2, double* p3);

    /// <summary>
    /// Four plain ints and no pointers. HysysCBFindCoords mirrors it with two int pointers followed
    /// by the same trailing pair of ints.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void HysysCBAddCoords(int p0, int p1, int p2, int p3);

    /// <summary>
    /// Adds a narrow string plus the trailing pair of ints shared by every HysysCBAdd call;
    /// HysysCBFindFormula reads it back through an sbyte**.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysCBAddFormula(sbyte* p0, int p1, int p2);

    /// <summary>
    /// A long and a string, then the common int pair. HysysCBFindVariable mirrors these inputs as
    /// long* and sbyte*.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysCBAddVariable(long p0, sbyte* p1, int p2, int p3);

    /// <summary>
    /// A long plus the common int pair; HysysCBFindAttach mirrors it through a long*.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void HysysCBAddAttach(long p0, int p1, int p2);

    /// <summary>
    /// A double and two strings, then the int pair. The Find...Number imports below return the
    /// double through a double*.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysCBAddNumber(double p0, sbyte* p1, sbyte* p2, int p3, int p4);

    /// <summary>
    /// A narrow string plus the int pair, mirrored by HysysCBFindFormat.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysCBAddFormat(sbyte* p0, int p1, int p2);

    /// <summary>
    /// A narrow string plus the int pair, mirrored by HysysCBFindText.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysCBAddText(sbyte* p0, int p1, int p2);

    /// <summary>
    /// Mirrors HysysCBAddCoords: the first two ints arrive through pointers to caller locals, while
    /// the last two ints are passed by value as in the Add call, and an int comes back.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindCoords(int* p0, int* p1, int p2, int p3);

    /// <summary>
    /// Writes a string pointer into the caller's sbyte* variable through the sbyte** and returns an
    /// int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindFormula(sbyte** p0, int p1, int p2);

    /// <summary>
    /// Receives the long and the string pointer that HysysCBAddVariable takes as inputs, through
    /// long* and sbyte**.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindVariable(long* p0, sbyte** p1, int p2, int p3);

    /// <summary>
    /// Returns the long through a long* and returns an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindAttach(long* p0, int p1, int p2);

    /// <summary>
    /// Like HysysCBFindNumber, but receives the string through sbyte** instead of taking it as
    /// input, so the caller doesn't fix it in advance.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindAnyNumber(double* p0, sbyte** p1, int p2, int p3);

    /// <summary>
    /// Takes one string as input and receives another through sbyte**, alongside the double*; the
    /// int pair again comes last.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindDisplayNumber(double* p0, sbyte* p1, sbyte** p2, int p3, int p4);

    /// <summary>
    /// Takes the string as a plain sbyte* input and receives only the double through its pointer.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindNumber(double* p0, sbyte* p1, int p2, int p3);

    /// <summary>
    /// Receives a string pointer through sbyte**, mirroring HysysCBAddFormat.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindFormat(sbyte** p0, int p1, int p2);

    /// <summary>
    /// Receives a string pointer through sbyte**, mirroring HysysCBAddText.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCBFindText(sbyte** p0, int p1, int p2);

    /// <summary>
    /// Takes a narrow string and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysSetSpecialCopyDescription(sbyte* p0);

    /// <summary>
    /// The bool argument is marshaled as a single byte because of the U1 attribute, so true arrives
    /// as 1 and false as 0.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void HysysSetCanCopySpecial([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes no arguments and returns a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool HysysIsSpecialCopy();

    /// <summary>
    /// The one-byte boolean comes back as the return value, and a string pointer is written into
    /// the caller's variable through the sbyte**.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool HysysCanCopySpecial(sbyte** p0);

    /// <summary>
    /// Passes one byte-sized bool and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void HysysSetSpecialCopyStatus([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes only an int and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void HysysErrorDialog(int p0);

    /// <summary>
    /// The two int pointers must address caller locals, and the trailing bool is marshaled as one
    /// byte; the outcome comes back as a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool HysysFindNextXY(int* p0, int* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// Both the bool argument and the bool result cross as single bytes.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool HysysRemoveOSClipBoard([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes no arguments and returns a one-byte boolean; the same pattern holds for
    /// HysysPutOSClipBoard, HysysGetOSClipBoard and HysysUpdateInternalClipBoard below.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool HysysSetupOSClipBoard();

    /// <summary>
    /// Takes a narrow string pointer and returns nothing; nothing about the outcome returns to the
    /// caller.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FreeHysysText(sbyte* p0);

    /// <summary>
    /// Writes a string pointer into the caller's sbyte* through the sbyte** and returns a one-byte
    /// boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool HysysPeekOSClipBoard(sbyte** p0);

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool HysysPutOSClipBoard();

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool HysysGetOSClipBoard();

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool HysysUpdateInternalClipBoard();

    /// <summary>
    /// Takes no arguments and returns nothing; it is the only internal-clipboard import here
    /// without a boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void HysysClearInternalClipBoard();

    /// <summary>
    /// Takes a 64-bit long and returns a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool IsHYSYSViewableObject(long p0);

    /// <summary>
    /// Its first three parameters have the same types as those of DragDropToEOGrid2, so a caller
    /// can test with this call before making that one.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool CanDropToEOGrid(long p0, long p1, sbyte* p2);

    /// <summary>
    /// Two longs and two narrow strings, then two ints; both string buffers have to stay valid for
    /// the duration of the call.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToEOGrid2(long p0, long p1, sbyte* p2, sbyte* p3, int p4, int p5);

    /// <summary>
    /// A long and a string in, a narrow string out, so cell contents come back as text.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* SpreadShtCellValue(long p0, sbyte* p1);

    /// <summary>
    /// Takes a long and an int count and returns nothing; SpreadShtAppendRows has the identical
    /// shape.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SpreadShtAppendCols(long p0, int p1);

    /// <summary>
    /// Has the same signature as SpreadShtAppendCols, so swapping the two compiles silently.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SpreadShtAppendRows(long p0, int p1);

    /// <summary>
    /// Writes two ints into caller locals through the int pointers and returns a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool SpreadSheetSize(long p0, int* p1, int* p2);

    /// <summary>
    /// Maps an int to a 64-bit long.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long CreateNewDragDropObj(int p0);

    /// <summary>
    /// Takes no arguments and returns a narrow string pointer.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetVarsSendTo();

    /// <summary>
    /// Two longs, a narrow string and two ints. Like most DragDropTo imports it starts with two
    /// longs followed by the text.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToHYPlanUtil(long p0, long p1, sbyte* p2, int p3, int p4);

    /// <summary>
    /// Two longs and a narrow string, the basic DragDropTo shape shared with
    /// DragDropToDataFitParam, DragDropToDataFit and DragDropToCaseStudy.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToOnlineConnectivity(long p0, long p1, sbyte* p2);

    /// <summary>
    /// The basic DragDropTo shape plus one trailing int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToUtilityPIMSSprt(long p0, long p1, sbyte* p2, int p3);

    /// <summary>
    /// Identical in shape to DragDropToDataFit, so swapping the two compiles silently.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToDataFitParam(long p0, long p1, sbyte* p2);

    /// <summary>
    /// Two longs and a narrow string, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToDataFit(long p0, long p1, sbyte* p2);

    /// <summary>
    /// Two longs, a string and an int, the same shape as the two component-list drag-drop imports
    /// that follow.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropComponentsToIthPosition(long p0, long p1, sbyte* p2, int p3);

    /// <summary>
    /// Shares its signature with DragDropToComponentListFromPure.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToComponentListFromHypos(long p0, long p1, sbyte* p2, int p3);

    /// <summary>
    /// Two longs, a string and an int, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToComponentListFromPure(long p0, long p1, sbyte* p2, int p3);

    /// <summary>
    /// Unlike the other DragDropTo imports, which take both longs before the text, this one
    /// interleaves them as long, string, long, string, so argument order must be copied exactly.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToSpreadSheet(long p0, sbyte* p1, long p2, sbyte* p3);

    /// <summary>
    /// Two longs and a narrow string, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DragDropToCaseStudy(long p0, long p1, sbyte* p2);

    /// <summary>
    /// A long and a string in. A long and a string pointer are written back through the long* and
    /// the sbyte**, both of which must address caller locals.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void FindActualVariableMessage(long p0, sbyte* p1, long* p2, sbyte** p3);

    /// <summary>
    /// Takes no arguments; the bounds come back as a narrow string rather than as numbers.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetActivePaneBounds();

    /// <summary>
    /// A long and a string in, and a narrow string out, so location and size arrive as text to be
    /// parsed.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetPFDLocationAndSizeOf(long p0, sbyte* p1);

    /// <summary>
    /// Returns a double directly from a long and a narrow string, with no out pointer.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double GetHysysRealValue(long p0, sbyte* p1);

    /// <summary>
    /// Parameters line up with the Win32 text conversion call: code page, flags, UTF-16 source and
    /// its length, narrow destination and its size, default character, and a used-default flag.
    /// With a source length of -1 the count includes the terminating zero, so five ASCII letters
    /// convert to 6 bytes in a one-byte-per-letter code page; a destination size of 0 returns that
    /// count without writing, which lets callers size the buffer first.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int WideCharToMultiByte(uint p0, uint p1, char* p2, int p3, sbyte* p4, int p5, sbyte* p6,
        int* p7);

    /// <summary>
    /// Shaped like C memmove: destination, source, then a 64-bit byte count. Unlike memcpy it
    /// copies correctly when the two ranges overlap, and it returns the destination.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* memmove(void* p0, void* p1, ulong p2);

    /// <summary>
    /// Declared without DllImport, so none of the Cdecl or SetLastError settings used by its
    /// neighbours apply. PreserveSig keeps the HINSTANCE__* return exactly as the native code
    /// produces it.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe HINSTANCE__* GetModuleResourceInstance(ATL.CAtlBaseModule* p0, int p1);

    /// <summary>
    /// Takes the type before the name, followed by a 16-bit language id. FindResourceW below takes
    /// the name first and the type second, so arguments can't simply be moved from one call to the
    /// other.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HRSRC__* FindResourceExW(HINSTANCE__* p0, char* p1, char* p2, ushort p3);

    /// <summary>
    /// Takes name then type, the reverse of FindResourceExW. The resulting HRSRC__* is what
    /// LoadResource and SizeofResource expect.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HRSRC__* FindResourceW(HINSTANCE__* p0, char* p1, char* p2);

    /// <summary>
    /// Turns a module and a resource handle into an opaque void* handle that LockResource turns
    /// into a readable address.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* LoadResource(HINSTANCE__* p0, HRSRC__* p1);

    /// <summary>
    /// Returns a pointer to the resource bytes. It has to be paired with SizeofResource to know how
    /// many bytes may be read, since resource data carries no terminator of its own.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* LockResource(void* p0);

    /// <summary>
    /// Gives the byte length of the found resource, or 0 on failure, which bounds reads through the
    /// LockResource pointer.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe uint SizeofResource(HINSTANCE__* p0, HRSRC__* p1);

    /// <summary>
    /// Takes an opaque object pointer and a throw-info pointer and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    /// <summary>
    /// Returns the process heap handle, which is the handle to pass to HeapAlloc, HeapFree,
    /// HeapReAlloc and HeapSize.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* GetProcessHeap();

    /// <summary>
    /// The flags are a 32-bit uint and the size a 64-bit ulong, matching a 64-bit process; a null
    /// return means the allocation failed.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* HeapAlloc(void* p0, uint p1, ulong p2);

    /// <summary>
    /// Returns nonzero on success and 0 on failure, so the int has to be compared with zero rather
    /// than treated as a count.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HeapFree(void* p0, uint p1, void* p2);

    /// <summary>
    /// Heap, flags, old block, then new size; on success the block may have moved, so only the
    /// returned pointer may be used afterwards.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* HeapReAlloc(void* p0, uint p1, void* p2, ulong p3);

    /// <summary>
    /// On failure it returns (SIZE_T)-1, which arrives here as ulong.MaxValue,
    /// 18446744073709551615, rather than 0.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe ulong HeapSize(void* p0, uint p1, void* p2);

    /// <summary>
    /// Destroys a private heap created for the process; the handle from GetProcessHeap must not be
    /// passed here.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HeapDestroy(void* p0);

    /// <summary>
    /// char* is a UTF-16 pointer because C# char is two bytes. The int result is an HRESULT, where
    /// any negative value signals failure and the _GUID is then not to be read.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int CLSIDFromProgID(char* p0, _GUID* p1);

    /// <summary>
    /// Closes a key opened through RegOpenKeyExA; each successful open needs one close.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int RegCloseKey(HKEY__* p0);

    /// <summary>
    /// Returns 0 when the path passes the mode test and -1 otherwise, with the reason left in the
    /// value _errno points to. Mode 0 tests only for existence.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int _access(sbyte* p0, int p1);

    /// <summary>
    /// The data size travels in and out through the last uint*. Passing a null data pointer makes
    /// the call report the needed byte count, so callers can size a buffer before reading the
    /// value.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int RegQueryValueExA(HKEY__* p0, sbyte* p1, uint* p2, uint* p3, byte* p4, uint* p5);

    /// <summary>
    /// Writes the opened key through HKEY__** into a caller variable. A return of 0 means success,
    /// and only then may the key be used and passed to RegCloseKey.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int RegOpenKeyExA(HKEY__* p0, sbyte* p1, uint p2, uint p3, HKEY__** p4);

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool IsSolverActive();

    /// <summary>
    /// Returns null on success and hands back the original pointer on failure, the opposite of most
    /// allocation calls.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* LocalFree(void* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeleteArray(void* p0, ulong p1);

    /// <summary>
    /// Destination first, then source. The destination's previous contents are cleared before the
    /// copy, so it must already hold a valid, at least initialised, VARIANT.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int VariantCopy(tagVARIANT* p0, tagVARIANT* p1);

    /// <summary>
    /// Sets the VARIANT to empty without freeing anything it held, so calling it on a VARIANT that
    /// owns data leaks that data; VariantClear is the call that releases it.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void VariantInit(tagVARIANT* p0);

    /// <summary>
    /// Returns the address of the calling thread's errno, so reads through it only reflect CRT
    /// calls made on the same thread.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int* _errno();

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _invalid_parameter_noinfo();

    /// <summary>
    /// Named delete, which is not a C# keyword and so needs no @ escape. It takes the block pointer
    /// and a 64-bit size.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    /// <summary>
    /// Declared without DllImport; its int argument is an HRESULT.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _com_issue_error(int p0);

    /// <summary>
    /// Two narrow strings in, one out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ShellGetMonikerFromCxsPath(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Takes a narrow string and returns an int status.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int ActivateApplication(sbyte* p0);

    /// <summary>
    /// Takes a narrow string and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetFileDialogReturn(sbyte* p0);

    /// <summary>
    /// Takes no arguments and returns an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int ShellDocumentSavedBuild();

    /// <summary>
    /// Returns a raw IDispatch pointer for a 64-bit long. The runtime creates no wrapper for it, so
    /// any COM reference counting on it is done by hand.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe IDispatch* ShellGetDispInterface(long p0);

    /// <summary>
    /// Returns a raw IUnknown pointer; as with ShellGetDispInterface, the runtime manages no
    /// reference counts on it.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe IUnknown* GetActiveAdbTop();

    /// <summary>
    /// Four narrow strings in and one out; all four argument buffers must be valid for the duration
    /// of the call.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* HysysFoundCompAttrs(sbyte* p0, sbyte* p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// Takes a narrow message string and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysSendErrMsgToEngine(sbyte* p0);

    /// <summary>
    /// Despite the name, the result is a narrow string pointer rather than an array of longs, so
    /// whatever handles it carries must be parsed from text.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ObjsHandlesOfTypeInTemplateOp(long p0, sbyte* p1);

    /// <summary>
    /// Like ObjsHandlesOfTypeInTemplateOp but without the leading long, and it too returns text
    /// rather than numbers.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ActiveCaseObjHandlesOfType(sbyte* p0);

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void HysysEraseLoggedScript();

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool ShellHasActiveCase();

    /// <summary>
    /// Takes a single 64-bit long and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void HysysTaskKill(long p0);

    /// <summary>
    /// Takes a narrow string and returns a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool ShellImportPartialFlowsheet(sbyte* p0);

    /// <summary>
    /// Two narrow strings in, one-byte boolean out; compare ShellImportXMLToFSObject, which takes a
    /// long in place of the first string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool ShellImportXMLToFSObjectType(sbyte* p0, sbyte* p1);

    /// <summary>
    /// A long and a narrow string in, one-byte boolean out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool ShellImportXMLToFSObject(long p0, sbyte* p1);

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool ShellPlayingBackScript();

    /// <summary>
    /// ViewCmdSuspendCnt, SuspendViewCommands and ResumeViewCommands all take no arguments and
    /// return an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int ViewCmdSuspendCnt();

    /// <summary>
    /// Returns an int and takes no arguments.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SuspendViewCommands();

    /// <summary>
    /// Returns an int and takes no arguments.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int ResumeViewCommands();

    /// <summary>
    /// No arguments and no result. WPFScriptingReady below has the same empty signature.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFScriptingExecuting();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFScriptingReady();

    /// <summary>
    /// Takes a narrow string and returns a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool ShellSaveCaseXML4ACE(sbyte* p0);

    /// <summary>
    /// Returns the XML as one narrow string pointer, which the caller decodes.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ShellProvideCaseXML4ACE();

    /// <summary>
    /// Same no-argument, narrow-string result as ShellProvideCaseXML4ACE.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ShellProvideCaseXML();

    /// <summary>
    /// SaveFromShell plus a narrow string argument.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SaveFromShellWithName(long p0, sbyte* p1);

    /// <summary>
    /// Takes a 64-bit long and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SaveFromShell(long p0);

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool ShellQueryEndSession();

    /// <summary>
    /// Takes a typed window handle, so an HINSTANCE__* or HICON__* can't be passed by mistake
    /// without a cast.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ReactivateFormWindow(HWND__* p0);

    /// <summary>
    /// Decrements a global memory lock count. It returns nonzero while the block is still locked
    /// and 0 once the count reaches zero, so after two GlobalLock calls the first unlock returns
    /// nonzero and the second returns 0.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int GlobalUnlock(void* p0);

    /// <summary>
    /// Returns a usable address for a movable global block, or null on failure. Each successful
    /// lock needs a matching GlobalUnlock.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* GlobalLock(void* p0);

    /// <summary>
    /// Returns a tagPDA pointer into native memory; the struct is read through the pointer, not
    /// copied by the call.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe tagPDA* GetHysysCurrentPrinter();

    /// <summary>
    /// Takes an sbyte*** and an int*, the same pointer types that the two ShellGet...FromSession
    /// imports below write into, so the same two caller variables can be passed to all of them.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ShellFreeDerivedTypesFromSession(sbyte*** p0, int* p1);

    /// <summary>
    /// A narrow string in. The array-of-strings pointer and the count arrive through sbyte*** and
    /// int*, both addresses of caller locals.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ShellGetDerivedTypeNamesFromSession(sbyte* p0, sbyte*** p1, int* p2);

    /// <summary>
    /// Same signature as ShellGetDerivedTypeNamesFromSession, so swapping the two compiles
    /// silently.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ShellGetDerivedTypesFromSession(sbyte* p0, sbyte*** p1, int* p2);

    /// <summary>
    /// A narrow key in and a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetConfigStringHelper(sbyte* p0);

    /// <summary>
    /// Like GetConfigStringHelper, but returns a double directly.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double GetConfigDataHelper(sbyte* p0);

    /// <summary>
    /// Passes one byte-sized bool and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ShowFlowsheetPalette([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes a typed window handle and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetWPFSessionWindow(HWND__* p0);

    /// <summary>
    /// Passes one byte-sized bool.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFDesktopActive([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// No arguments and no result; WPFActivate, WPFOpeningForm, WPFReady and WPFOpeningFile share
    /// the same empty signature.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFModal();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFActivate();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFOpeningForm();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFReady();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFOpeningFile();

    /// <summary>
    /// Takes a 64-bit long and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void CaseEnterBuildEnvironment(long p0);

    /// <summary>
    /// Maps a narrow name to a 64-bit long.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long GetFlowsheetByName(sbyte* p0);

    /// <summary>
    /// Takes no arguments and returns a 64-bit long, in the same form as GetFlowsheetByName's
    /// result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long GetActiveFlowsheet();

    /// <summary>
    /// The text counterpart of ShellGetSpecValueFromSession: same narrow key, string result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ShellGetSpecTextValueFromSession(sbyte* p0);

    /// <summary>
    /// Same narrow key as the text variant, but returns a double.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double ShellGetSpecValueFromSession(sbyte* p0);

    /// <summary>
    /// Two narrow strings, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ShellSendSpecTextToSession(sbyte* p0, sbyte* p1);

    /// <summary>
    /// A narrow key and a double, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ShellSendSpecToSession(sbyte* p0, double p1);

    /// <summary>
    /// The bool argument and the bool result both cross as single bytes.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool ShellSendMsgToSession(sbyte* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Takes a typed window handle and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetExternalWindow(HWND__* p0);

    /// <summary>
    /// Returns a typed window handle.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe HWND__* ClientWindow();

    /// <summary>
    /// Takes no arguments and returns an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int NextTaskPriority();

    /// <summary>
    /// Uses bool* parameters, which point at one-byte C# bools directly, so no MarshalAs is needed
    /// for them. The return value still needs U1 because it is marshaled.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool RunMultipleTasks(int p0, bool* p1, bool* p2);

    /// <summary>
    /// A long in; a long is written to the caller's variable through the long*, and a raw IDispatch
    /// pointer comes back with no runtime wrapper.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe IDispatch* ShellReloadDocument(long p0, long* p1);

    /// <summary>
    /// Takes a 64-bit long and returns a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool ShellActivateDocument(long p0);

    /// <summary>
    /// Six parameters with two byte-sized bools at positions three and five and an int* at position
    /// four; since both bools are plain values, their order is checked only by position.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe IDispatch* ShellOpenDocument(sbyte* p0, int p1, [MarshalAs(UnmanagedType.U1)] bool p2, int* p3, [MarshalAs(UnmanagedType.U1)] bool p4, sbyte* p5);

    /// <summary>
    /// A narrow string, an int, an int* and a trailing byte-sized bool, returning a raw IDispatch
    /// pointer.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe IDispatch* ShellNewDocument(sbyte* p0, int p1, int* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// Takes no arguments and returns an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int UnloadHYSYSApplication();

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void QueueShutDownTask();

    /// <summary>
    /// Takes a typed window handle and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void CreateWPFHelpBubble(HWND__* p0);

    /// <summary>
    /// Two module handles, a narrow string and an int, the same parameter shape as a WinMain entry
    /// point, returning an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int LoadApplication(HINSTANCE__* p0, HINSTANCE__* p1, sbyte* p2, int p3);

    /// <summary>
    /// Takes the _GUID by value, so the struct is copied into the call and later changes to the
    /// caller's copy have no effect.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SetTypeLibraryID(_GUID p0);

    /// <summary>
    /// Two narrow strings, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetProgramName(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Passes one byte-sized bool.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SetABEInstalled([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes no arguments; the selection comes back as one narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetSelectedObjects();

    /// <summary>
    /// Takes no arguments and returns a narrow path string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetADSFilePath();

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool IsSolverComplete();

    /// <summary>
    /// The size is in characters and includes the terminator. For a variable whose value is abc, a
    /// 10-byte buffer returns 3, the characters copied; a 2-byte buffer returns 4, the size needed.
    /// A missing variable returns 0.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe uint GetEnvironmentVariableA(sbyte* p0, sbyte* p1, uint p2);

    /// <summary>
    /// The shorter SetPanelName overload: opaque pointer, int, one string, one byte-sized bool.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetPanelName(void* p0, int p1, sbyte* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// The longer overload adds three more strings before the bool; C# picks the overload by
    /// argument count, four or seven.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetPanelName(void* p0, int p1, sbyte* p2, sbyte* p3, sbyte* p4, sbyte* p5,
        [MarshalAs(UnmanagedType.U1)] bool p6);

    /// <summary>
    /// Takes an opaque pointer and returns a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool ShowLinkEditor(void* p0);

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void EnableLinkEditor();

    /// <summary>
    /// Takes the opaque pointer type that CreateHelpVector returns and yields an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int GetHelpTopic(void* p0);

    /// <summary>
    /// Takes the same opaque pointer as GetHelpTopic and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ResetHelpVector(void* p0);

    /// <summary>
    /// Takes the same opaque pointer; the pointer must not be passed to the help-vector calls after
    /// this one.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DestroyHelpVector(void* p0);

    /// <summary>
    /// Returns the void* that GetHelpTopic, ResetHelpVector and DestroyHelpVector take as their
    /// only argument.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* CreateHelpVector();

    /// <summary>
    /// A long and a narrow string in, one-byte boolean out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool GetHysysVarIsRestricted(long p0, sbyte* p1);

    /// <summary>
    /// Takes a 64-bit long and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void DeleteHysysViewable(long p0);

    /// <summary>
    /// A long, an int and two narrow strings, returning an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int GetHysysEnumEntryStateValue(long p0, int p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// A long and two strings in, a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetVarFlyByDescription(long p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// The trailing sbyte** receives a string pointer into a caller variable.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DisplayHysysErr(long p0, sbyte* p1, int p2, sbyte** p3);

    /// <summary>
    /// Shaped like C realloc. A null pointer makes it allocate like malloc, and on failure it
    /// returns null while leaving the old block valid, so assigning the result straight back to the
    /// only copy of the pointer loses the old block.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void* realloc(void* p0, ulong p1);

    /// <summary>
    /// A long, two strings and an int, returning one narrow string that holds the whole list.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysOptionsListWithMoniker(long p0, sbyte* p1, sbyte* p2, int p3);

    /// <summary>
    /// A narrow string in and a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetUnitByMonikerType(sbyte* p0);

    /// <summary>
    /// Like GetHysysOptionsListWithMoniker but with one more string before the int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysUnitsListWithMoniker(long p0, sbyte* p1, sbyte* p2, sbyte* p3, int p4);

    /// <summary>
    /// Same signature as SetHysysAxControlInfo; the void** lets the callee read or replace a
    /// pointer held in caller storage.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void ClearHysysAxControlInfo(long p0, IDispatch* p1, sbyte* p2, void** p3);

    /// <summary>
    /// A long, a raw IDispatch pointer, a string and a void**. No COM wrapper is involved, so
    /// reference counts on the IDispatch are the caller's business.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetHysysAxControlInfo(long p0, IDispatch* p1, sbyte* p2, void** p3);

    /// <summary>
    /// A long, a string and a byte-sized bool, returning a 64-bit long.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long GetHysysAttached(long p0, sbyte* p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    /// <summary>
    /// HysysConvertUnit plus a trailing sbyte**, through which a format string pointer is written
    /// to a caller variable.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double HysysConvertUnitAndGetFormat(sbyte* p0, double p1, sbyte* p2, sbyte* p3, sbyte** p4);

    /// <summary>
    /// Compared with ConvertUnit, a narrow string takes the place of the leading int; the double
    /// result comes back directly.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe double HysysConvertUnit(sbyte* p0, double p1, sbyte* p2, sbyte* p3);

    /// <summary>
    /// A long and two strings, nothing returned; compare SendHysysMessage, which adds a bool and
    /// returns one.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SendHysysPlotMessage(long p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Both the trailing bool argument and the bool result cross as single bytes.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool SendHysysMessage(long p0, sbyte* p1, sbyte* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// Has the same shape as SetHysysRealValue except that the value is a narrow string instead of
    /// a double.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetHysysTextValue(long p0, sbyte* p1, sbyte* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// A long, a narrow name, a double value and a byte-sized bool.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetHysysRealValue(long p0, sbyte* p1, double p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    /// <summary>
    /// Nine parameters with the two ints in positions four and five between strings, so a misplaced
    /// string still compiles; copy the order exactly.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetHysysValue(long p0, sbyte* p1, sbyte* p2, int p3, int p4, sbyte* p5, sbyte* p6, sbyte* p7, sbyte* p8);

    /// <summary>
    /// A long and a narrow name in, the text value out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysTextValue(long p0, sbyte* p1);

    /// <summary>
    /// A long followed by four narrow strings, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetHysysAttachObject(long p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4);

    /// <summary>
    /// A long and a string in, a narrow type name out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysTypeName(long p0, sbyte* p1);

    /// <summary>
    /// Takes no arguments and returns a narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* TypePickerAutoScanFactories();

    /// <summary>
    /// A long and two strings in, one narrow string out that holds the whole tree.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysTypeTree(long p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Returns the record GUID as narrow text rather than as a _GUID struct.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetAdsRecordGuid(long p0);

    /// <summary>
    /// Takes two longs and returns a narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysAttachedName(long p0, long p1);

    /// <summary>
    /// A long and four strings in, a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysAttachmentTree(long p0, sbyte* p1, sbyte* p2, sbyte* p3, sbyte* p4);

    /// <summary>
    /// A long and a string in, one narrow string out that holds every owned object.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysOwnedObjects(long p0, sbyte* p1);

    /// <summary>
    /// A long and two strings in, a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysLabelFontData(long p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Same shape as GetHysysLabelFontData.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysLabelValuesKnownDim(long p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// Takes a long and returns a narrow path string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetACMModelHelpPath(long p0);

    /// <summary>
    /// A long and two strings in, a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysLabelMonikerValue(long p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// A long, a string and an int in, a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysDimInfo(long p0, sbyte* p1, int p2);

    /// <summary>
    /// Ten parameters: an int* at position three must address a caller local, and the trailing bool
    /// is marshaled as one byte.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysValue(long p0, sbyte* p1, int* p2, int p3, sbyte* p4, sbyte* p5, sbyte* p6,
        sbyte* p7, sbyte* p8, [MarshalAs(UnmanagedType.U1)] bool p9);

    /// <summary>
    /// A long and a string in, a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysRTMatInfos(long p0, sbyte* p1);

    /// <summary>
    /// The setter counterpart of GetHysysPlotData: the same long and name, plus the data string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetHysysPlotData(long p0, sbyte* p1, sbyte* p2);

    /// <summary>
    /// A long and a name in, the plot data out as one narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysPlotData(long p0, sbyte* p1);

    /// <summary>
    /// A long and a string in, a 64-bit long out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long GetHysysViewable(long p0, sbyte* p1);

    /// <summary>
    /// Takes no arguments and returns a 64-bit long.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long GetHysysRootViewable();

    /// <summary>
    /// Window handle, uint message, and ulong and long message parameters, returning a long; these
    /// widths match a window procedure only in a 64-bit process.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long MDIFormWndProc(HWND__* p0, uint p1, ulong p2, long p3);

    /// <summary>
    /// Takes and returns a std.ew pointer together with an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.ew* ActiveDocStatusColors(std.ew* p0, int p1);

    /// <summary>
    /// This overload of ActiveDocStatusInfo takes and returns std.ex pointers; C# tells it apart
    /// from the next overload by parameter types.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe std.ex* ActiveDocStatusInfo(std.ex* p0, int p1);

    /// <summary>
    /// The other overload takes an int plus uint* and bool* addresses of caller locals and returns
    /// a narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* ActiveDocStatusInfo(int p0, uint* p1, bool* p2);

    /// <summary>
    /// Takes no arguments and returns an int count.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int ActiveDocNumStatus();

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool ActiveDocStatusChanged();

    /// <summary>
    /// WindowDoPrintForm, WindowDoPrint, WindowDoCopySpecial, WindowDoPaste, WindowDoCut and
    /// WindowDoCopy all take no arguments and return nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WindowDoPrintForm();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WindowDoPrint();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WindowDoCopySpecial();

    /// <summary>
    /// The bool* points at a one-byte C# bool in caller storage and needs no marshaling; a narrow
    /// string comes back.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* WindowCanCopySpecial(bool* p0);

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WindowDoPaste();

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool WindowCanPaste();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WindowDoCut();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WindowDoCopy();

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool WindowCanCopy();

    /// <summary>
    /// The @ is needed because new is a C# keyword. It takes a 64-bit size and returns an untyped
    /// block address.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong p0);

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    /// <summary>
    /// Takes two opaque pointers and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __ExceptionPtrCopy(void* p0, void* p1);

    /// <summary>
    /// Takes one opaque pointer and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// Takes a pointer to exception data and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* p0);

    /// <summary>
    /// Takes two pointers to exception data and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void StartHysysWWDebugger();

    /// <summary>
    /// GetHysysWWJITProto, GetHysysWWBreakPnts, GetHysysWWCodeOnly and GetHysysWWProtoOnly all take
    /// no arguments and return a narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysWWJITProto();

    /// <summary>
    /// No arguments, narrow string result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysWWBreakPnts();

    /// <summary>
    /// No arguments, narrow string result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysWWCodeOnly();

    /// <summary>
    /// No arguments, narrow string result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetHysysWWProtoOnly();

    /// <summary>
    /// Unlike its GetHysysWW neighbours, it returns nothing and writes the string pointer through
    /// the sbyte** into a caller variable.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void GetHysysWWActiveObjType(sbyte** p0);

    /// <summary>
    /// Passes one byte-sized bool.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFSetActiveCaller([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Passes one byte-sized bool.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void WPFSetActiveWPFMacroEd([MarshalAs(UnmanagedType.U1)] bool p0);

    /// <summary>
    /// Takes a 64-bit long and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SetWPFActiveMacroOwner(long p0);

    /// <summary>
    /// Takes a 64-bit long and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void FreeHysysLocalWWExtn(long p0);

    /// <summary>
    /// Takes no arguments and returns a narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* SetupHysysWWExtns();

    /// <summary>
    /// A narrow string in and a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* GetUserPFormatReal(sbyte* p0);

    /// <summary>
    /// Same sbyte*-to-sbyte* shape as GetUserPFormatReal.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* PFormatDisplay(sbyte* p0);

    /// <summary>
    /// Maps a narrow name to a 64-bit long.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe long AssayStreamHandle(sbyte* p0);

    /// <summary>
    /// No arguments, one-byte boolean result.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern bool RefSYSCanCharacterizeAssay();

    /// <summary>
    /// A string, two ints and an opaque pointer; HysysSetAssaySrcCharMethod has the identical
    /// signature.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysSetAssaySrcCharInStream(sbyte* p0, int p1, int p2, void* p3);

    /// <summary>
    /// Identical in signature to HysysSetAssaySrcCharInStream, so swapping the two compiles
    /// silently.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysSetAssaySrcCharMethod(sbyte* p0, int p1, int p2, void* p3);

    /// <summary>
    /// Two narrow strings in and a narrow string out, not a bool, so whatever validity it reports
    /// comes back as text.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* HysysIsFPValid(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Takes a narrow string and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void MakeAssayFCCReady(sbyte* p0);

    /// <summary>
    /// Same (long, sbyte*) shape as SetAfamAssayTempTextData.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetAfamAssayGUID(long p0, sbyte* p1);

    /// <summary>
    /// A long and a narrow string; compare SetAfamAssayTempRealData, which passes a double instead.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetAfamAssayTempTextData(long p0, sbyte* p1);

    /// <summary>
    /// A long and a double, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void SetAfamAssayTempRealData(long p0, double p1);

    /// <summary>
    /// Takes a narrow string and returns an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int HysysCreateUserProp(sbyte* p0);

    /// <summary>
    /// A narrow string and a byte-sized bool.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetAssayChangedInStream(sbyte* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    /// <summary>
    /// Two narrow strings, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetAssayPropertiesInStream(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Takes one opaque pointer; HysysPushAssaysCreatedInRecallToAAM, HysysPushOldAssayInfo and
    /// HysysPushOldFPInfo have the same single-void* signature.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysReconcileUserProperties(void* p0);

    /// <summary>
    /// One opaque pointer, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysPushAssaysCreatedInRecallToAAM(void* p0);

    /// <summary>
    /// One opaque pointer, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysPushOldAssayInfo(void* p0);

    /// <summary>
    /// One opaque pointer, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysPushOldFPInfo(void* p0);

    /// <summary>
    /// A narrow string in and a narrow string out.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* HysysCreateFluidPkgWithInfo(sbyte* p0);

    /// <summary>
    /// Takes no arguments and returns a narrow string.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe sbyte* HysysCreateDefaultFluidPkg();

    /// <summary>
    /// Takes a narrow string and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void RefsysLaunchSpiral(sbyte* p0);

    /// <summary>
    /// Two narrow strings, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysAssaySwitchFP(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Takes a narrow name and returns a one-byte boolean.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe bool HysysCanDeleteAssay(sbyte* p0);

    /// <summary>
    /// Takes the same narrow name as HysysCanDeleteAssay and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysAssayDelete(sbyte* p0);

    /// <summary>
    /// Takes a narrow string and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysAssayInputChgd(sbyte* p0);

    /// <summary>
    /// Two narrow strings, nothing returned; nothing in the types tells the first from the second.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysRenameAssay(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Two narrow strings, nothing returned.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void HysysCreateNewAssay(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Two narrow strings, nothing returned; same shape as SetAssayPropertiesInStream.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SetAssayProperties(sbyte* p0, sbyte* p1);

    /// <summary>
    /// Declared without DllImport. It takes a critical section pointer, a spin count and flags, and
    /// returns nonzero on success; DeleteCriticalSection is its counterpart.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int InitializeCriticalSectionEx(_RTL_CRITICAL_SECTION* p0, uint p1, uint p2);

    /// <summary>
    /// Takes a CAtlComModule pointer, so the caller supplies the storage, and returns a pointer of
    /// the same type.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe ATL.CAtlComModule* ConstructComModule(ATL.CAtlComModule* p0);

    /// <summary>
    /// Takes the same ATL.CAtlComModule pointer type that ConstructComModule takes.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestructComModule(ATL.CAtlComModule* p0);

    /// <summary>
    /// Takes the same module pointer type and returns nothing.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void TermComModule(ATL.CAtlComModule* p0);

    /// <summary>
    /// Takes a critical section pointer. The section must have been initialised and not be held by
    /// any thread when this runs.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* p0);

    /// <summary>
    /// Shaped like C free; a null pointer is accepted and does nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void free(void* p0);

    /// <summary>
    /// Frees a BSTR; a null pointer is accepted and does nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void SysFreeString(char* p0);

    /// <summary>
    /// Takes a code, flags, an argument count and a ulong array pointer; the count must not exceed
    /// the entries the pointer addresses.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void RaiseException(uint p0, uint p1, uint p2, ulong* p3);

    /// <summary>
    /// Returns the byte length stored with the BSTR, not counting the terminator; a string made by
    /// SysAllocStringByteLen with length 5 reports 5.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe uint SysStringByteLen(char* p0);

    /// <summary>
    /// Allocates a BSTR of the given byte length and copies that many bytes from the source when it
    /// is non-null; the result needs SysFreeString.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe char* SysAllocStringByteLen(sbyte* p0, uint p1);

    /// <summary>
    /// Every other import with DllImport here sets SetLastError = true, so the runtime stores the
    /// error code after each call. Marshal.GetLastWin32Error reads that stored value, whereas
    /// calling this reads whatever the thread last set.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint GetLastError();

    /// <summary>
    /// A narrow class name and a module handle; it returns 0 when the class can't be unregistered,
    /// which includes when windows of that class still exist.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int UnregisterClassA(sbyte* p0, HINSTANCE__* p1);

    /// <summary>
    /// EE_DoSelectedCosting, EE_DoSelectedSizing, EE_DoSelectedUnmapping and EE_DoSelectedMapping
    /// share this (long, tagVARIANT*) signature.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void EE_DoSelectedAutoEvaluate(long p0, tagVARIANT* p1);

    /// <summary>
    /// A long and a VARIANT pointer; the VARIANT must be valid, at least initialised, for the
    /// duration of the call.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void EE_DoSelectedCosting(long p0, tagVARIANT* p1);

    /// <summary>
    /// Same (long, tagVARIANT*) shape as the other EE_DoSelected imports.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void EE_DoSelectedSizing(long p0, tagVARIANT* p1);

    /// <summary>
    /// Same (long, tagVARIANT*) shape.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void EE_DoSelectedUnmapping(long p0, tagVARIANT* p1);

    /// <summary>
    /// Frees what the VARIANT holds and leaves it empty; it returns an HRESULT as an int, negative
    /// on failure.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int VariantClear(tagVARIANT* p0);

    /// <summary>
    /// Same (long, tagVARIANT*) shape as EE_DoSelectedAutoEvaluate.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe void EE_DoSelectedMapping(long p0, tagVARIANT* p1);

    /// <summary>
    /// Declared without DllImport; it takes no arguments and returns an untyped pointer.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();

    /// <summary>
    /// Takes milliseconds as a uint; 0 gives up the rest of the current time slice without blocking
    /// further.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void Sleep(uint p0);

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void abort();

    /// <summary>
    /// Declared without DllImport and takes no arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// Declared without DllImport, like _Init_thread_notify, _Init_thread_unlock and
    /// _Init_thread_lock below; this one takes a uint.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_wait(uint p0);

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_notify();

    /// <summary>
    /// Shares _Init_thread_lock's empty signature.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_unlock();

    /// <summary>
    /// No arguments and no result.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _Init_thread_lock();

    /// <summary>
    /// Takes a pointer to exception pointers and returns an int.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    /// <summary>
    /// Takes no arguments and returns nothing.
    /// </summary>
    [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void terminate();

    #endregion
}
