using System;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
    /// Flags that dictate which context menu items to display
    /// They can be mixed and matched, including none.
	/// Can be used during PlotEventGetContextMenuItems event callback
	/// to send back specific menu items.
	/// </summary> 
    [Flags] 
    public enum ContextMenuItems
    {
		/// <summary>Displays no menu items.</summary>
		None = 0,
		/// <summary>Adds a copy item to the menu</summary>
        Copy = 1,
		/// <summary>Adds a print item to the menu</summary>
        Print = 2,
		/// <summary>Adds scooter items to the menu</summary>
        Scooters = 4,
		/// <summary>Adds a properties item to the menu</summary>
        Properties = 8,
		/// <summary>Adds a zoom reset item to the menu</summary>
        ZoomReset = 16,
		/// <summary>Adds an export item to the menu</summary>
		XmlExport = 32,
		/// <summary>Adds an import item to the menu</summary>
		XmlImport = 64,
		/// <summary>Adds all available items to the menu</summary>
		All = (Copy | Print | Scooters | Properties | ZoomReset | XmlExport | XmlImport),
    }
}
