/*
 * Embedded COM interop type for a real flex variable. Its default member Values is read and
 * written as a VARIANT, so callers receive an object to cast.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("63F789C1-3804-11D5-8036-0090271CEA01")]
	[DefaultMember("Values")] 
	[ComImport, TypeIdentifier]
	public interface InternalRealFlexVariable : _InternalRealFlexVariable3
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
