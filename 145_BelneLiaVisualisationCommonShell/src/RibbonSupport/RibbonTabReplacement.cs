using System.Collections.Generic;
using Infragistics.Windows.Ribbon;

namespace BelneLia.Visualisation.CommonShell.RibbonSupport
{
	/// <summary>
	/// This ribbon tab is returned in the ScreenContentControl's Ribbon and RibbonTabGroups properties by the 
	/// ribbon control if conditional merging results in a ribbon tab group or tab from the nested ribbon of the 
	/// ScreenContentControl to be appearing in the GUI. ScreenContentControls can have nested ribbons, depending
	/// on what ribbon elements have been associated with them through the CommonShellWindow's ShellRibbonScreenBindings 
	/// property. Because of the conditional merging logic, and prioritization different nested ribbon items will have
	/// to be presented in different tabs, groups, or contextual tab groups. However what can be returned from these 
	/// ScreenContentControl properties (after filtering for conditional merging every time they are returned)
	/// has to be fixed so Prism can make the proxy (it inherits from a class to make a proxy class that the bindings
	/// can bind to and be supplied final values). Therefore the common shell always returns a RibbonTabReplacement,
	/// RibbonGroupReplacement, or ContextualTabGroupReplacement instead of the house ribbon or a nested one, and stores
	/// the appropriate nested ribbon item to return instead of itself in its Replacement, ReplacementGoup, or MergedRibbon
	/// properties. All these ribbon items are completly empty and only have these special reflection properties so they 
	/// can be returned in these ScreenContentControl properties.
	/// </summary>
	internal class RibbonTabReplacement : RibbonTabItem
	{
		/// <summary>
		/// This is the real tab from the nested ribbon that stands in for this empty placeholder
		/// wherever the placeholder is returned from the screen's ribbon properties.
		/// </summary>
		internal RibbonTabItem Replacement { get; set; }
		/// <summary>
		/// The collection the replacement tab came from, kept so the tab's original location stays
		/// known after it has been merged.
		/// </summary>
		internal ICollection<RibbonTabItem> OriginalParentCollection { get; set; }
	}
}
