/*
 * Embedded COM interop type for an equilibrium reactor. Dispatch ID 0 makes its read-write BSTR
 * name the default member.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("A62219E8-90C3-11D5-803D-0090271CEA01")]
	[DefaultMember("name")]
	[ComImport, TypeIdentifier]
	public interface EquilibriumReactor : _EquilibriumReactor2
	{
		[DispId(0)]
		new string name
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
