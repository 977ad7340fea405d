using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// A collection whose member items may be item names as well as long name.  Emits a different (derived )property type
	/// </summary>
	public class CxvAdvCollectionTooltipProperty : CxvAdvCollectionProperty
	{
		/// <summary>
		/// Gets or sets the pathname to an alternative long name
		/// </summary>
		[DefaultValue(null)]
		public string LongNamePath { get; set; }

		/// <summary>
		/// Same arguments as the base class, but this returns the tooltip data type so items can
		/// carry a long name.
		/// </summary>
		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvAdvCollectionTooltipData(this, dataContainer, this.DataPath, this.CreateNewInputMask, this.CompletePaths, this.EnteredPaths);
			
		}
	}
}
