/*
 * Declares the COM contract between the host and the managed add-in. The host drives ribbon
 * callbacks keyed by a control id string, and gets load notifications, a task-pane factory, a
 * ribbon object and a late-bound property dispatcher through it. Because the interface is dual,
 * callers can bind by vtable slot or by DispId. Changing member order or DispIds therefore breaks
 * existing callers. The file also holds an enum of macro names and the product constants.
 */
using System.Runtime.InteropServices;
using stdole;

namespace BelneLia.RALVODEX.Addin
{
    /// <summary>
    /// ComImport with this Guid makes the runtime identify the interface by GUID, so the value must
    /// match the one the host uses.
    /// </summary>
    [ComImport]
	[ComVisible(true)]
	[Guid("33C77FE5-ADEE-43CF-9AE6-2997FB1C56B6")]
	[InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IAPManagedAddin
	{
		/// <summary>
		/// Strings in both directions travel as COM BSTRs; the BStr attribute on each control
		/// parameter fixes that marshalling.
		/// </summary>
		[DispId(1)]
		string GetCustomUI([MarshalAs(UnmanagedType.BStr)] string RibbonId);

		[DispId(2)]
		void OnLoad([MarshalAs(UnmanagedType.IUnknown)] object APComAddin);

		[DispId(3)]
		IPictureDisp GetImage([MarshalAs(UnmanagedType.BStr)] string control);

		[DispId(4)]
		string GetLabel([MarshalAs(UnmanagedType.BStr)] string control);

		[DispId(5)]
		bool GetEnabled([MarshalAs(UnmanagedType.BStr)] string control);

		[DispId(6)]
		string GetItemLabel([MarshalAs(UnmanagedType.BStr)] string control, int index);

		[DispId(7)]
		int GetItemCount([MarshalAs(UnmanagedType.BStr)] string control);

		[DispId(8)]
		int GetSelectedItemIndex([MarshalAs(UnmanagedType.BStr)] string control);

		[DispId(9)]
		void OnAction([MarshalAs(UnmanagedType.BStr)] string control);

		/// <summary>
		/// The selection arrives both as an item id and as an index, so a handler can use either.
		/// </summary>
		[DispId(10)]
		void OnSelectionChange([MarshalAs(UnmanagedType.BStr)] string control, [MarshalAs(UnmanagedType.BStr)] string selectedId, int selectedIndex);

		[DispId(11)]
		void OnToggleButtonAction([MarshalAs(UnmanagedType.BStr)] string control, bool pressed);

		[DispId(12)]
		bool GetPressed([MarshalAs(UnmanagedType.BStr)] string control);
        
 		/// <summary>
 		/// The factory comes in as IDispatch, so its members can only be reached late-bound.
 		/// </summary>
 		[DispId(13)]
		void CTPFactoryAvailable([In][MarshalAs(UnmanagedType.IDispatch)] object ctpFactory);

		[DispId(14)]
		IPropertiesXLApp PropertiesXLApp { get; }

        [DispId(15)]
        void OnRibbonLoad([MarshalAs(UnmanagedType.IUnknown)] object ribbon);

        [DispId(16)]
        string GetVersionString();

        [DispId(17)]
        string GetScreentip([MarshalAs(UnmanagedType.BStr)] string control);
	}

    [ComVisible(true)]
	[ComImport]
	[Guid("C151EC18-C910-458D-9AA0-F6C71DACC844")]
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IPropertiesXLApp
	{
		/// <summary>
		/// This single dispatch entry takes the method name as a string and all arguments packed
		/// into one object.
		/// </summary>
		[DispId(1)]
		object Invoke(string method, object args);
	}

    /// <summary>
    /// The members have the implicit values 0 to 17 in declaration order, so reordering them
    /// changes any numeric value that was stored or passed.
    /// </summary>
    public enum XLAMacro
    {
        UnitLabels,
        UnitSets,
        COMHandShake,
        SelectPackage,
        MethodSet,
        ReleaseObjects,
        SetPackage,
        LaunchNewCase,
        EditExistingCase,
        SetGlobalUnits,
        GetActiveUnitSet,
        GetCapeOpenPackages,
        GetPropertyLabels,
        GetMethodLabels,
        GetCompIDs,
        GetCompFormulas,
        GetCompNames,
        HasValidPackage
    }


    public static class ProductInfo
    {
        public const string ProductVersion = "V12";      
        public const short CopyrightStart = 1981;
        public const short CopyrightEnd = 2020;
        public const string CopyrightStartString = "1981";
        public const string CopyrightEndString = "2020";
        public const string ProductName = "CalvoVan Excel Calculator";
        public const string InternalVerison = "38.0";
    }
}
