/*
 * Declares COM interop types: the CLSCTX flags that choose where a COM object may be created, and
 * managed views of the standard IServiceProvider and IPersist interfaces, bound by their IIDs.
 */
using System;
using System.Runtime.InteropServices;
using BelneLia.CydaRa;
using BelneLia.CydaRa.AdapterSdk;

namespace BelneLia.CydaRa.CxsComAdapterSdk
{
	[Flags]
	internal enum CLSCTX : uint
	{
		CLSCTX_INPROC_SERVER = 0x1,
		CLSCTX_INPROC_HANDLER = 0x2,
		CLSCTX_LOCAL_SERVER = 0x4,
		CLSCTX_INPROC_SERVER16 = 0x8,
		CLSCTX_REMOTE_SERVER = 0x10,
		CLSCTX_INPROC_HANDLER16 = 0x20,
		CLSCTX_RESERVED1 = 0x40,
		CLSCTX_RESERVED2 = 0x80,
		CLSCTX_RESERVED3 = 0x100,
		CLSCTX_RESERVED4 = 0x200,
		CLSCTX_NO_CODE_DOWNLOAD = 0x400,
		CLSCTX_RESERVED5 = 0x800,
		CLSCTX_NO_CUSTOM_MARSHAL = 0x1000,
		CLSCTX_ENABLE_CODE_DOWNLOAD = 0x2000,
		CLSCTX_NO_FAILURE_LOG = 0x4000,
		CLSCTX_DISABLE_AAA = 0x8000,
		CLSCTX_ENABLE_AAA = 0x10000,
		CLSCTX_FROM_DEFAULT_CONTEXT = 0x20000,
		/// <summary>
		/// The composite members are bitwise ORs: CLSCTX_INPROC is 0x1|0x2 = 0x3, CLSCTX_SERVER is
		/// 0x1|0x4|0x10 = 0x15, and CLSCTX_ALL adds 0x2 to that, giving 0x17.
		/// </summary>
		CLSCTX_INPROC = CLSCTX_INPROC_SERVER|CLSCTX_INPROC_HANDLER,
		CLSCTX_SERVER = CLSCTX_INPROC_SERVER|CLSCTX_LOCAL_SERVER|CLSCTX_REMOTE_SERVER,
		CLSCTX_ALL = CLSCTX_SERVER|CLSCTX_INPROC_HANDLER
	};

	[Guid("6d5140c1-7436-11ce-8034-00aa006009fa")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface UCOMIServiceProvider
	{
		/// <summary>
		/// The service comes back as a raw IUnknown, so callers cast it to the interface they
		/// requested through riid. A failed HRESULT surfaces as an exception.
		/// </summary>
		void QueryService(ref Guid guidService, ref Guid riid, [MarshalAs(UnmanagedType.IUnknown)] out object service);
	}

	[Guid("0000010c-0000-0000-C000-000000000046")]
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	internal interface UCOMIPersist
	{
		void GetClassID(out Guid clsid);
	}
} // namespace BelneLia.CydaRa.CxsComAdapterSdk
