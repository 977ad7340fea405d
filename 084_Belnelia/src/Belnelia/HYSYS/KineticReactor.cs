using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	/// <summary>
	/// Same pattern as the other reactor interfaces, bound to its own GUID.
	/// </summary>
	[Guid("A62219E5-90C3-11D5-803D-0090271CEA01")]
	[DefaultMember("name")]
	[ComImport, TypeIdentifier]
	public interface KineticReactor : _KineticReactor3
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
