/*
 * Embedded COM interop type whose default member Value is a double. A double needs no marshalling
 * attribute and maps directly at dispatch ID 0.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("63F789C0-3804-11D5-8036-0090271CEA01")]
	[DefaultMember("Value")] 
	[ComImport, TypeIdentifier]
	public interface InternalRealVariable : _InternalRealVariable
	{
		[DispId(0)]
		new double Value
		{
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			get;
			[DispId(0), MethodImpl(MethodImplOptions.InternalCall)]
			[param: In]
			set;
		}
	}
}
