/*
 * Embedded COM interop type derived from TextVariable. Its default member Value is a BSTR string,
 * readable and writable at dispatch ID 0.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("DFC1C582-AE9F-11CF-8EB2-0020AF119B90")]
	[DefaultMember("Value")]
	[ComImport, TypeIdentifier]
	public interface InternalTextVariable : TextVariable
	{
		[DispId(0)]
		new string Value
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.BStr)]
			set;
		}
	}
}
