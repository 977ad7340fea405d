/*
 * Declares a local, type-equivalent copy of a COM about-box interface. It has one Show method and
 * five string properties, each marshalled as a BSTR in both directions. Every accessor is
 * InternalCall with runtime code type, so the COM interop layer supplies its body.
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;

namespace Interop.ASPENABOUTBOXLib
{
	/// <summary>
	/// TypeIdentifier with the Guid lets this copy stand in for the server's interface, and its
	/// DispIds must match the server's.
	/// </summary>
	[CompilerGenerated]
	[Guid("70BBA394-4F38-421A-BDB4-89D022A2515A"), GeneratedCode("Tlbimp", "16.0.0.0"), ComImport, TypeIdentifier]
	public interface IAspenAboutBox
	{
		/// <summary>
		/// Show takes no arguments, so any values it displays must already be set through the
		/// properties.
		/// </summary>
		[DispId(1)]
		void Show();

		/// <summary>
		/// Each accessor repeats the property's DispId, so the getter and the setter dispatch to
		/// the same member.
		/// </summary>
		[DispId(2)]
		string AppName { [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// The setter passes its value In only, so changes the server makes are not copied back.
        /// </summary>
        [DispId(4)]
        string BeginCopyDate { [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

		[DispId(5)]
		string EndCopyDate { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [param: In, MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] set; }

        /// <summary>
        /// The getter and the setter use the same DispId, so they address a single member.
        /// </summary>
        [DispId(6)]
		string AppVersion { [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(6)] [param: MarshalAs(UnmanagedType.BStr), In] set; }

        /// <summary>
        /// The value is returned as a BSTR and converted to a managed string.
        /// </summary>
        [DispId(7)]
		string ExternalVersion { [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
	}
}
