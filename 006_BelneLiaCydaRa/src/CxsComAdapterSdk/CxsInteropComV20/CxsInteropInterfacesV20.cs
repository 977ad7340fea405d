/*
 * Declares managed views of three V20 COM interfaces. The first is a message service that sets and
 * clears message filters. The second is a case document with save calls and read-only identity
 * properties. The third is a node collection that is filled from cursors, queries or the clipboard
 * and then read, written, edited and asked for history in bulk. All three are ComImport dual
 * interfaces. Early-bound calls therefore use vtable slots in declaration order, while the DispIds
 * serve late-bound IDispatch callers, so reordering members breaks the binding. Failed HRESULTs
 * arrive as COMException.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV20
{
	#pragma warning disable 1591 // Ignore "Missing XML comment for publicly visible type or member" warnings

	[ComImport]
	[Guid("3012F483-1830-40DB-94D0-AAAD38DC7F84")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	internal interface ICXSMessageServiceV20
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744065)]
		void ClearFilter([In] CXS_MSGSVC_DESTINATION_V20 destination);

		[DispId(1610744066)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void FilterMessages([In] CXS_MSGSVC_DESTINATION_V20 destination, [In] CXS_MSGSVC_FILTER_BY_FIELD_V20 field,
		                    [In] CXS_MSGSVC_FILTER_OPERAND_V20 operand, [In] [MarshalAs(UnmanagedType.Struct)] object value);
	}

	/// <summary>
	/// The DispIds below are not in ascending order. The vtable follows declaration order, not
	/// DispId order, so the members must keep their current sequence.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("C19EB873-90FA-4453-8C4C-83A2A7D9AF47")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	internal interface ICXSDocumentV20
	{
		/// <summary>
		/// The bool results here marshal as COM VARIANT_BOOL, which is the default for bool in COM
		/// interop.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744071)]
		bool Save();
		[DispId(1610744072)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		bool SaveAs([In][MarshalAs(UnmanagedType.BStr)] string FileName);
		/// <summary>
		/// Status is returned through an out BSTR instead of a return value, so callers need a
		/// local variable to receive it.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610743817)]
		void Status([MarshalAs(UnmanagedType.BStr)] out string Status);
		[DispId(1610743813)]
		string AppName
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			[DispId(1610743813)]
			get;
		}
		[DispId(1610743814)]
		string AppVersion
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743814)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		/// <summary>
		/// ProcessID is unsigned, so assigning it to an int requires a cast.
		/// </summary>
		[DispId(1610743811)]
		uint ProcessID
		{
			[DispId(1610743811)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610743812)]
		string FileName
		{
			[DispId(1610743812)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			[return: MarshalAs(UnmanagedType.BStr)]
			get;
		}
		[DispId(1610743810)]
		int CXSMinorVersion
		{
			[DispId(1610743810)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
		[DispId(1610743809)]
		int CXSMajorVersion
		{
			[DispId(1610743809)]
			[MethodImpl(MethodImplOptions.InternalCall)]
			get;
		}
	}

	/// <summary>
	/// Most members pass VARIANT SAFEARRAYs, which arrive as object[] or object[,] with each
	/// element boxed.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	[Guid("6C5962C0-E057-4A7C-A5C3-E1EA211B97A4")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual | TypeLibTypeFlags.FNonExtensible)]
	internal interface ICXSNodeCollectionV20
	{
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744065)]
		void Invalidate();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744066)]
		void Reacquire();
		/// <summary>
		/// The count is returned through an out parameter instead of a return value.
		/// </summary>
		[DispId(1610743811)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Count(out int pResult);
		/// <summary>
		/// GetAttribute returns a one-dimensional array for a single attribute name, while
		/// GetAttributes returns a two-dimensional array for several names.
		/// </summary>
		[DispId(1610744068)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)]
		object[] GetAttribute([In][MarshalAs(UnmanagedType.BStr)] string name);
		[DispId(1610744069)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void SetAttribute([In][MarshalAs(UnmanagedType.BStr)] string name, [In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] object[] saValues);
		[DispId(1610744070)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.BStr)]
		string Backup();
		/// <summary>
		/// Restore takes one BSTR, the same type that Backup returns.
		/// </summary>
		[DispId(1610744071)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Restore([In][MarshalAs(UnmanagedType.BStr)] string xml);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744072)]
		int IndexOf([In][MarshalAs(UnmanagedType.Interface)] ICXSNodeCursorV20 iter);
		[DispId(1610744073)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void Clear();
		[DispId(1610744074)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICXSNodeCollectionV20 Clone();
		[DispId(1610743824)]
		object[] ValidAttributes
		{
			[MethodImpl(MethodImplOptions.InternalCall)]
			[DispId(1610743824)]
			[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)]
			get;
		}
		[DispId(1610744081)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)]
		object[,] GetAttributes([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] object[] Attributes);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744082)]
		void SetSpecificAttributes([In][MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] object[,] IndexNameValueTuples);
		[DispId(1610744083)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void AddDirectChildrenOf([In][MarshalAs(UnmanagedType.Interface)] ICXSNodeCursorV20 pCursor);
		/// <summary>
		/// bLeavesOnly marshals as VARIANT_BOOL.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744084)]
		void AddAllChildrenOf([In][MarshalAs(UnmanagedType.Interface)] ICXSNodeCursorV20 pCursor, [In] bool bLeavesOnly);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744085)]
		void AddNodesFromClipboard();
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744086)]
		void AddNodesFromQuery([In][MarshalAs(UnmanagedType.Interface)] ICXSNodeCursorV20 pCursor, [In][MarshalAs(UnmanagedType.BStr)] string Query);
		[DispId(1610744087)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.Interface)]
		ICXSNodeCursorV20 GetNode([In] int iIndex);
		[DispId(1610744088)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertNodeAt([In] int iIndex, [In][MarshalAs(UnmanagedType.Interface)] ICXSNodeCursorV20 pCursor);
		[DispId(1610744089)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void InsertCollectionAt([In] int iIndex, [In][MarshalAs(UnmanagedType.Interface)] ICXSNodeCollectionV20 pCursor);
		[DispId(1610744090)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		void RemoveNode([In][MarshalAs(UnmanagedType.Interface)] ICXSNodeCursorV20 iter);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744091)]
		void RemoveAt([In] int index);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744092)]
		void RemoveCollection([In][MarshalAs(UnmanagedType.Interface)] ICXSNodeCollectionV20 iter);
		/// <summary>
		/// These history calls take the same time basis, start, end, interval and point-count
		/// arguments as the history methods of ICxsCaseAdapter, and both return a two-dimensional
		/// VARIANT array.
		/// </summary>
		[DispId(1610744093)]
		[MethodImpl(MethodImplOptions.InternalCall)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)]
		object[,] GetHistory([In][MarshalAs(UnmanagedType.BStr)] string strTimeBasis, [In] double dStartTime, [In] double dEndTime, [In] double dInterval);
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(1610744094)]
		[return: MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)]
		object[,] GetMostRecentHistory([In][MarshalAs(UnmanagedType.BStr)] string strTimeBasis, [In] double dInterval, [In] int nTimePoints);
	} // internal interface ICXSNodeCollectionV20

	#pragma warning restore 1591
} // namespace BelneLia.CydaRa.CxsComAdapterSdk.CxsInteropComV20
