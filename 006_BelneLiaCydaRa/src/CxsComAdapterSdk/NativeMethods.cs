/*
 * Holds P/Invoke declarations for ole32 functions that create COM objects, bind contexts and file
 * monikers, and that turn a ProgID into a CLSID.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;

namespace BelneLia.CydaRa.CxsComAdapterSdk
{
	internal static class NativeMethods
	{
		/// <summary>
		/// Because PreserveSig is false, a failed HRESULT throws and the created interface becomes
		/// the return value; LPStruct passes each Guid by reference.
		/// </summary>
		[DllImport("ole32.dll", CallingConvention=CallingConvention.StdCall, ExactSpelling=true, PreserveSig=false)]
		[return: MarshalAs(UnmanagedType.Interface)]
		internal static extern object CoCreateInstance(
			[In, MarshalAs(UnmanagedType.LPStruct)]Guid rclsid,
			[MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter,
			CLSCTX dwClsContext,
			[In, MarshalAs(UnmanagedType.LPStruct)]Guid riid);

		/// <summary>
		/// The three functions below keep their raw int HRESULT, so callers must check it
		/// themselves; zero means success.
		/// </summary>
		[DllImport("Ole32.Dll")]
		internal static extern int CreateBindCtx(
			int reserved,
			out System.Runtime.InteropServices.ComTypes.IBindCtx bindCtx);

		[DllImport("ole32.dll")]
		internal static extern int CreateFileMoniker(
			[MarshalAs(UnmanagedType.LPWStr)] string lpszPathName,
			out System.Runtime.InteropServices.ComTypes.IMoniker ppmk);

		[DllImport("ole32.dll")]
		internal static extern int CLSIDFromProgID(
			[MarshalAs(UnmanagedType.LPWStr)] string lpszProgID,
			out Guid pclsid);
	} // internal static class NativeMethods
} // namespace BelneLia.CydaRa.CxsComAdapterSdk
