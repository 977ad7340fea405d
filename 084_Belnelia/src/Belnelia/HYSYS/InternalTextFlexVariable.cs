/*
 * Embedded COM interop type for a text flex variable. Its default member Values is read and
 * written as a VARIANT, so the caller casts the object it gets back.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("2B420854-7105-11D1-B928-00A0C90064F1")]
	[DefaultMember("Values")]
	[ComImport, TypeIdentifier]
	public interface InternalTextFlexVariable : _InternalTextFlexVariable1
	{
		[DispId(0)]
		new object Values
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Struct)]
			get;
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In, MarshalAs(UnmanagedType.Struct)]
			set;
		}
	}
}
