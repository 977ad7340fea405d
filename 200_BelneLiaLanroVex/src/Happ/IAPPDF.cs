/*
 * Exposes one COM call that passes a file name as a BSTR and an integer flags value to the native
 * object.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.Happ
{
	[Guid("D6FECDE0-BA92-11D1-9B3F-0000C07EE8F2")]
	[TypeIdentifier]
	[ComImport]
	public interface IAPPDF
	{
		[DispId(1610743808)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void GetAPPDF([MarshalAs(UnmanagedType.BStr), In] string filename, [In] int flags);
	}
}
