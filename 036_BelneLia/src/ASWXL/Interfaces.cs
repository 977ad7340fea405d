using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using stdole;
using DevExpress.XtraTreeList.Nodes;

namespace BelneLia.ASWXL
{
	/// <summary>
	/// The contract the CxsNode will request.
	/// </summary>
	public interface IASWNodeDataPointer
	{
		/// <summary>
		/// true which the object itself is not aware if it has children.
		/// </summary>
		bool CanHaveChildren { get; }

		/// <summary>
		/// should return false if CanHaveChildren returns false.
		/// </summary>
		bool HasChildren { get; }

		/// <summary>
		/// Values associated with a column
		/// </summary>
		/// <param name="columnID"></param>
		/// <returns></returns>
		object GetValue(object columnID);

		/// <summary>
		/// Set back on edit when it is enabled and have string convertable values.
		/// </summary>
		/// <param name="columnID"></param>
		void SetValue(object columnID);

		/// <summary>
		/// The list of children for this object
		/// </summary>
		IList Children { get; }

		/// <summary>
		/// Underlying ZALDETIA Object -- really only used for special directives
		/// </summary>
		object UnderlyingObject { get; }

		/// <summary>
		/// Probalby would not need to do this but the default implementation sticks the node into the underlyingobject to retrieve when values change
		/// </summary>
		/// <param name="node"></param>
		void SetTreeListNode(DevExpress.XtraTreeList.Nodes.TreeListNode node);

		/// <summary>
		/// Used to differentiate between the levels of the tree if using mixed levels
		/// </summary>
		int Rank { get; }

		/// <summary>
		/// The path of the node.
		/// </summary>
		string Path { get; }
	}

	/// <summary>
	/// Adds case export to the simulation contract it inherits.
	/// </summary>
	public interface IASWSimulation : IOSESimulation
	{
		void ExportCaseToFile(string filePath);
	}

	/// <summary>
	/// The interface used to create columns from attributes.
	/// </summary>
	public interface IColumnProvider
	{
		/// <summary>
		/// Returns a collection of handled 
		/// </summary>
		/// <returns></returns>
		IPropertyColumn[] GetColumns();
	}

	/// <summary>
	/// A named command with an opaque context object.
	/// </summary>
	public interface IASWCommand
	{
		string Name { get; }

		object Context { get; }
	}

	/// <summary>
	/// ActiveX interface for ASW to be accessible from Excel macros, for example.
	/// </summary>
	[
		ComImport,
		InterfaceType(ComInterfaceType.InterfaceIsDual),
		Guid("174ED16B-55C0-49E3-8FBE-289DF6B8C47C"),
		ComVisible(true)
	]
	public interface IASWComAddin
	{
		/// <summary>
		/// Sent when OSE is available.
		/// Likely this will never be used because the client would have to open ASW first before addressing this object.
		/// </summary>
		[DispId(1)]
		IOSEApplication OSEApplication
		{
			get;
		}

		/// <summary>
		/// Refresh ribbon display values
		/// </summary>
		[DispId(2)]
		void InvalidateRibbon();

		/// <summary>
		/// Workbook arguments are marshaled as IDispatch so Excel objects pass through late-bound.
		/// </summary>
		[DispId(3)]
		bool EnableASWWorkbook([MarshalAs(UnmanagedType.IDispatch)]Object workbook);
		/// <summary>
		/// saveData is marshaled as VARIANT_BOOL for callers from Excel macros.
		/// </summary>
		[DispId(4)]
		void OnWorkbookDisconnect([MarshalAs(UnmanagedType.IDispatch)]Object workbook, [MarshalAs(UnmanagedType.VariantBool)]bool saveData);

		/// <summary>
		/// Allows the caller to manually launch the BelneLia about dialog with a custom assembly version number.
		/// </summary>
		/// <param name="assemblyVersion"></param>
		[DispId(5)]
		void ShowAboutDialog([MarshalAs(UnmanagedType.BStr)]string assemblyVersion);

		/// <summary>
		/// Shows Help for the addin
		/// </summary>
		[DispId(6)]
		void ShowHelp();
	}

	/// <summary>
	/// ActiveX interface for RibbonUI to local XL version
	/// Inherits from IDispatch and implements all RibbonUI link
	/// exposed members with a VARIANT* (low level COM idl) return value
	/// similar to Excel Shell's pvarReturnValue parameter.
	/// </summary>
	[
		ComImport,
		Guid("2C87527C-E40B-4C6C-B310-8B139CD7D13C"),
		InterfaceType(ComInterfaceType.InterfaceIsDual),
		ComVisible(true)
	]
	public interface IASWManagedAddin
	{
		/// <summary>
		/// Returns custom UI DOM XML string
		/// </summary>
		/// <param name="RibbonId"></param>				
		/// <returns></returns>
		[DispId(1)]
		string GetCustomUI([MarshalAs(UnmanagedType.BStr)] string RibbonId);

		/// <summary>
		/// Called for RibbonUI load event
		/// </summary>
		/// <param name="RibbonUI element"></param>
		[DispId(2)]
		void OnLoad([MarshalAs(UnmanagedType.IUnknown)] object aswComAddin);

		/// <summary>
		/// Returns picture for dynamic image
		/// </summary>
		/// <param name="Ctrl ID"></param>
		/// <returns>stdole.IPictureDisp, salt out preferred!</returns>
		[DispId(3)]
		stdole.IPictureDisp GetImage([MarshalAs(UnmanagedType.BStr)] string control);

		/// <summary>
		/// Returns label for dynamic text
		/// </summary>
		/// <param name="Ctrl ID"></param>
		/// <returns></returns>
		[DispId(4)]
		string GetLabel([MarshalAs(UnmanagedType.BStr)] string control);

		/// <summary>
		/// Returns ctrl state for disabled / enabled
		/// </summary>
		/// <param name="Ctrl ID"></param>
		/// <returns></returns>
		[DispId(5)]
		bool GetEnabled([MarshalAs(UnmanagedType.BStr)] string control);

		/// <summary>
		/// Returns item label for dynamic menu
		/// </summary>
		/// <param name="Ctrl ID"></param>
		/// <param name="Index pos of item"></param>
		/// <returns></returns>
		[DispId(6)]
		string GetItemLabel([MarshalAs(UnmanagedType.BStr)] string control, int index);

		/// <summary>
		/// Returns item count for dynamic menu
		/// </summary>
		/// <param name="Ctrl ID"></param>
		/// <returns></returns>
		[DispId(7)]
		int GetItemCount([MarshalAs(UnmanagedType.BStr)] string control);

		/// <summary>
		/// Returns currently selected item for dynamic menu
		/// </summary>
		/// <param name="Ctrl ID"></param>
		/// <returns></returns>
		[DispId(8)]
		int GetSelectedItemIndex([MarshalAs(UnmanagedType.BStr)] string control);

		/// <summary>
		/// Called when ctrl was actioned
		/// </summary>
		/// <param name="Ctrl ID"></param>
		[DispId(9)]
		void OnAction([MarshalAs(UnmanagedType.BStr)] string control);

		/// <summary>
		/// Called when selection was changed in dynamic menu
		/// </summary>
		/// <param name="Ctrl ID"></param>
		/// <param name="Selected item text"></param>
		/// <param name="Selected item index"></param>
		[DispId(10)]
		void OnSelectionChange([MarshalAs(UnmanagedType.BStr)] string control, [MarshalAs(UnmanagedType.BStr)] string selectedId, int selectedIndex);

		/// <summary>
		/// On toggle button action - Hard to find time when this is called, though it must be
		/// </summary>
		/// <param name="control"></param>
		/// <param name="pressed"></param>
		[DispId(11)]
		void OnToggleButtonAction([MarshalAs(UnmanagedType.BStr)] string control, bool pressed);

		/// <summary>
		/// Returns boolean resp. get_pressed value for a toggle button
		/// </summary>
		/// <param name="control"></param>
		/// <returns></returns>
		[DispId(12)]
		bool GetPressed([MarshalAs(UnmanagedType.BStr)] string control);

		/// <summary>
		/// Sent when OSE is available.
		/// </summary>
		[DispId(13)]
		IOSEApplication OSEApplication
		{
			// DispIds here must stay fixed because ribbon callbacks bind to them by number.
			get;
		}

		/// <summary>
		/// Called for XL's newly opened workbook events
		/// </summary>
		/// <param name="[in]Object"Workbook"></param>
		[DispId(14)]
		void OnOpenASWWorkbook([MarshalAs(UnmanagedType.IDispatch), In]Object workbook);

		/// <summary>
		/// Execute the create data operation for a workbook
		/// </summary>
		/// <param name="[in]Object"Workbook"></param>
		[DispId(15)]
		bool CreateWorkbookData([MarshalAs(UnmanagedType.IDispatch), In]Object workbook);

		/// <summary>
		/// Get Version string for Addin
		/// </summary>
		/// <returns></returns>
		[DispId(16)]
		string GetVersionString();

		/// <summary>
		/// Called when CTPFactory is available
		/// </summary>
		[DispId(17)]
		void CTPFactoryAvailable([MarshalAs(UnmanagedType.IDispatch), In]Object ctpFactory);

		/// <summary>
		/// Returns Addin Culture Info
		/// </summary>
		/// <returns></returns>
		[DispId(18)]
		string GetASWCultureInfo();
	}
}
