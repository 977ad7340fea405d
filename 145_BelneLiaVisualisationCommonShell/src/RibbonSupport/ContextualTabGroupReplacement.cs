using Infragistics.Windows.Ribbon;

namespace BelneLia.Visualisation.CommonShell.RibbonSupport
{
	/// <summary>
	/// This ribbon tab group is returned in the ScreenContentControl.GetContextualTabGroups() dependency property by the 
	/// ribbon control if the ScreenContentControls RibbonTabGroups property was set with a contextual tab group containing a 
	/// nested ribbon that has to be merged into the outer ribbon, and by that effectively be replaced by its tab items or tab groups.
	/// </summary>
	internal class ContextualTabGroupReplacement : ContextualTabGroup
	{
		/// <summary>
		/// This is the nested ribbon whose tabs or groups take the place of this empty contextual
		/// group when the ribbons are merged.
		/// </summary>
		internal XamRibbon MergedRibbon { get; private set; }

		/// <summary>
		/// The merged ribbon is fixed at construction and cannot be swapped afterwards.
		/// </summary>
		internal ContextualTabGroupReplacement(XamRibbon merged)
		{
			MergedRibbon = merged;
		}
	}
}
