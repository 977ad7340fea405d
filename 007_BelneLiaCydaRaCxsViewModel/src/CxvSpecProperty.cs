using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// A description of options to show for a Specification.
	/// </summary>
	public class CxvSpecOption
	{
		/// <summary>
		/// Gets or sets the text to display to the user.
		/// </summary>
		[DefaultValue(null)]
		public string Display { get; set; }

		/// <summary>
		/// Gets or sets a resource key for display localization
		/// </summary>
		[DefaultValue(null)]
		public string DisplayResourceKey { get; set; }

		/// <summary>
		/// Gets the localized display text, which is set by LocalizeData. If no ResourceKey is specified, then this is Display.
		/// </summary>
		public string DisplayLocalized { get; private set; }

		/// <summary>
		/// Gets or sets the data path, relative to context for this property.
		/// </summary>
		[DefaultValue(null)]
		public string DataPath { get; set; }

		/// <summary>
		/// Gets or sets the data type code for the type of data being exposed.
		/// </summary>
		[DefaultValue(CxvVariableTypeCode.Unknown)]
		public CxvVariableTypeCode ExposeAs { get; set; }

		/// <summary>
		/// Gets or sets the basis path, relative to context for this property.
		/// </summary>
		[DefaultValue(null)]
		public string BasisPath { get; set; }

		/// <summary>
		/// Localizes the data.
		/// </summary>
		/// <param name="container">The container.</param>
		public void LocalizeData(ICxvViewDataContainer container)
		{
			// Runs once per option while the result is non-empty; the spec property calls it for
			// every option on each fetch.
			if (string.IsNullOrEmpty(DisplayLocalized))
			{
				DisplayLocalized = CxvInternalHelpers.LocalizeString(container, Display, DisplayResourceKey);
			}
		}
	}

	/// <summary>
	/// A collection of options
	/// </summary>
	public class CxvSpecOptions : ObservableCollection<CxvSpecOption>
	{
	}

	/// <summary>
	/// A property that represents the user interface for a specification.
	/// </summary>
	[ContentProperty("Options")]
	public class CxvSpecProperty : CxvStatePropertyBase
	{
		/// <summary>
		/// Options are filled in place from XAML content; the collection itself is never replaced.
		/// </summary>
		private readonly CxvSpecOptions _specs = new CxvSpecOptions();

		/// <summary>
		/// Initializes a new instance of the CxvSpecProperty class.
		/// </summary>
		public CxvSpecProperty()
		{
			// A spec shows one option by default; matches the DefaultValue(1) so the default is
			// not serialized.
			Count = 1;
		}

		/// <summary>
		/// Gets the collection of spec options
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CxvSpecOptions Options
		{
			get { return _specs;}
		}

		/// <summary>
		/// Gets or sets the number of spec options.
		/// </summary>
		[DefaultValue(1)]
		public int Count { get; set; }

		#region Overrides

		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			// A new view-data object is built on every fetch; the dependencies watch is not used.
			return new CxvSpecPropertyData(dataContainer, this);
		}

		protected override void LocalizeData(ICxvViewDataContainer dataContainer)
		{
			base.LocalizeData(dataContainer);

			// Options are localized after the base strings, on every fetch, but each option skips
			// its work once localized.
			foreach (CxvSpecOption option in Options)
			{
				option.LocalizeData(dataContainer);
			}
		}

		#endregion
	}
}
