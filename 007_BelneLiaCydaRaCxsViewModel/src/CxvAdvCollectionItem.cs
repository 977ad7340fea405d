/*
 * Describes one fixed entry of a collection property, whose display and prompt texts are resolved
 * into localized copies by the owning property.
 */
using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.Internal;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Represents one item in a fixed collection
	/// </summary>
	[ContentProperty("Display")]
	public class CxvAdvCollectionItem
	{
		/// <summary>
		/// Gets or sets the display text for this item
		/// </summary>
		[DefaultValue(null)]
		public string Display { get; set; }

		[DefaultValue(null)]
		public string DisplayResourceKey { get; set; }

		/// <summary>
		/// Set only by LocalizeData and null until that runs.
		/// </summary>
		public string DisplayLocalized { get; private set; }

		[DefaultValue(null)]
		public string EnabledPropertyPath { get; set; }

		[DefaultValue(null)]
		public string Prompt { get; set; }

		[DefaultValue(null)]
		public string PromptResourceKey { get; set; }

		public string PromptLocalized { get; private set; }

		internal void LocalizeData(ICxvViewDataContainer container)
		{
			// Each localized text is computed only while it is still null or empty, so once a call
			// yields a non-empty text, later calls keep it.
			if (string.IsNullOrEmpty(DisplayLocalized))
			{
				DisplayLocalized = CxvInternalHelpers.LocalizeString(container, Display, DisplayResourceKey);
			}
			if (string.IsNullOrEmpty(PromptLocalized))
			{
				PromptLocalized = CxvInternalHelpers.LocalizeString(container, Prompt, PromptResourceKey);
			}
		}
	}
}
