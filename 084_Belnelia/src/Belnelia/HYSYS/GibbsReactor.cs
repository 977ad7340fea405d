/*
 * Embedded COM interop type for a Gibbs reactor. Its default member is a BSTR name read and
 * written at dispatch ID 0.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("A62219E7-90C3-11D5-803D-0090271CEA01")]
	[DefaultMember("name")]
	[ComImport, TypeIdentifier]
	public interface GibbsReactor : _GibbsReactor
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
