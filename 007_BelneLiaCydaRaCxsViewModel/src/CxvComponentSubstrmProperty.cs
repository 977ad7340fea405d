using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Represents a collection for component substreams.  
	/// </summary>
	[ContentProperty("Items")]
	public class CxvComponentSubstrmProperty : CxvPropertyBase
	{
		/// <summary>
		/// A path to the stoichiometry object
		/// </summary>
		[DefaultValue(null)]
		public string StoicDataPath { get; set; }


		/// <summary>
		/// A path to the substream object
		/// </summary>
		[DefaultValue(null)]
		public string SubstreamDataPath { get; set; }

		/// <summary>
		/// Gets or sets the path to the component option in case the component is not fixed
		/// </summary>
		[DefaultValue("@main.Input.FCVAR1")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string ComponentOptionPath { get; set; }

		/// <summary>
		/// Gets or sets the path to the substream option in case the substream is not fixed
		/// </summary>
		[DefaultValue("@main.Input.FCVAR2")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public string SubstreamOptionPath { get; set; }

		/// <summary>
		/// Gets or sets the binding from the currently selected item to the destination property
		/// </summary>
		[DefaultValue(null)]
		public string SelectedItemBinding { get; set; }

		/// <summary>
		/// Gets or sets whether the item collection is sorted
		/// </summary>
		[DefaultValue(null)]
		public bool? Sorted { get; set; }

		/// <summary>
		/// Creates an object that provides data
		/// </summary>
		/// <returns>The data provider</returns>
		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			// All path settings are read from this definition by the data object, so changing them
			// affects data objects created afterwards.
			return new CxvComponentSubstrmPropertyData(dataContainer, this);
		}
	}
}
