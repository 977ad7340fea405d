/*
 * Declares a COM interface that the runtime binds to the native type by its GUID; no member has a
 * managed body, and every call goes out by DispId. The three getters return COM interface pointers
 * for the azeotrope search, distillation map and property package objects. The two void methods
 * return nothing to check, so a failing call shows up only as an exception.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace BelneLia.LanroVex.DISTILLATIONANALYSISLib
{
	[Guid("DFB72338-12CD-424B-BAEE-7838E720CBB0")]
	[TypeIdentifier]
	[ComImport]
	public interface IDistillationApp
	{
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(1)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		AzeotropeSearch GetAzeotropeSearch();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(2)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		DistillationMap GetDistillationMap();
		[return: MarshalAs(UnmanagedType.Interface)]
		[DispId(4)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		PropertyPackage GetPropertyPackage();
		[DispId(5)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void CloseAppdfFile();
		/// <summary>
		/// Both strings go in as BSTRs in the order shown, and DispId 8 selects the native method.
		/// </summary>
		[DispId(8)]
		[MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
		void InitFromAppdfFileWithCWD([MarshalAs(UnmanagedType.BStr), In] string bstrAppdfFile, [MarshalAs(UnmanagedType.BStr), In] string bstrcwd);
	}
}
