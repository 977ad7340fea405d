/*
 * Embedded COM interop view of the simulator's back-door object. An indexer named BackDoorVariable
 * takes a moniker VARIANT and returns an InternalVariableWrapper, and SendBackDoorMessage passes a
 * BSTR message.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Belnelia.HYSYS
{
	[Guid("D9641188-A10B-409A-8F10-8FB89CF84AA9")]
	[ComImport, TypeIdentifier]
	public interface BackDoor : _BackDoor7
	{
		[IndexerName("BackDoorVariable")]
		[DispId(1610743808)]
		new InternalVariableWrapper this[[In, MarshalAs(UnmanagedType.Struct)] object Moniker]
		{
			[DispId(1610743808), MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.Interface)]
			get;
		}

		[DispId(1610940416), MethodImpl(MethodImplOptions.InternalCall)]
		new void SendBackDoorMessage([In, MarshalAs(UnmanagedType.BStr)] string Message);
	}
}
