using Infragistics.Windows.Ribbon;

namespace BelneLia.Visualisation.CommonShell.RibbonSupport
{
	/// <summary>
	/// This ribbon group is returned in the ScreenContentControl's Ribbon and RibbonTabGroups properties by the 
	/// ribbon control if conditional merging results in a ribbon group from the 
	/// nested ribbon of the ScreenContentControl or an additional tab merging on to the same parent
	/// ribbon tab group. ScreenContentControls can have nested ribbons, depending
	/// on what ribbon elements have been associated with them through the CommonShellWindow's ShellRibbonScreenBindings 
	/// property. Because of the conditional merging logic, and prioritization different nested ribbon items will have
	/// to be presented in different tabs or groups. However what can be returned from these 
	/// ScreenContentControl properties (after filtering for conditional merging every time they are returned)
	/// has to be fixed so Prism can make the proxy (it inherits from a class to make a proxy class that the bindings
	/// can bind to and be supplied final values). Therefore the common shell always returns a RibbonTabReplacement or
	/// RibbonGroupReplacement instead of the house ribbon or a nested one, and stores
	/// the appropriate nested ribbon item to return instead of itself in its Replacement or ReplacementGroup 
	/// properties. All these ribbon items are completly empty and only have these special reflection properties so they 
	/// can be returned in these ScreenContentControl properties.
	/// </summary>
	internal class RibbonGroupReplacement : RibbonGroup
	{
		/// <summary>
		/// This is the group taken from a merging tab that should be shown in place of this empty
		/// placeholder.
		/// </summary>
		internal RibbonGroup ReplacementGroupFromMergingTab { get; set; }
		/// <summary>
		/// This is the group in the host tab that the merged group takes the place of.
		/// </summary>
		internal RibbonGroup HostGroupBeingReplaced { get; set; }
		/// <summary>
		/// The tab that hosts the group being replaced, so the placeholder can be tied back to its
		/// position in the ribbon.
		/// </summary>
		internal RibbonTabItem HostTab { get; set; }
	}
}
