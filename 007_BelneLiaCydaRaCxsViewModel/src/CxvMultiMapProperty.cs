using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Represents a variable to add to the tree with a possible criterion
	/// </summary>
	public class CxvMultiMapVariable
	{
		/// <summary>
		/// Gets or sets the property name (deprecated).
		/// </summary>
		[DefaultValue(null)]
		public string Name { get; set; }

		/// <summary>
		/// Gets or sets the data path to use to retrieve a value that is tested for the criterion (deprecated).
		/// </summary>
		[DefaultValue(null)]
		public string DataPath { get; set; }

		/// <summary>
		/// Gets or sets the name of the parameter that is assigned the value of the data path.
		/// </summary>
		[DefaultValue(null)]
		public string Parameter { get; set; }
	}

	/// <summary>
	/// A collection of variables.
	/// </summary>
	public class CxvMultiMapVariableCollection : ObservableCollection<CxvMultiMapVariable>
	{
	}

	/// <summary>
	/// Represents a criterion for a single variable.
	/// </summary>
	public class CxvMultiMapValue
	{
		/// <summary>
		/// Gets or sets the variable (deprecated).
		/// </summary>
		[DefaultValue(null)]
		public string Variable { get; set; }

		/// <summary>
		/// Gets or sets the value to compare.
		/// </summary>
		[DefaultValue(null)]
		public object Value { get; set; }
	}

	/// <summary>
	/// A collection of criteria to compare with the variables.
	/// </summary>
	public class CxvMultiMapValueCollection : ObservableCollection<CxvMultiMapValue>
	{
	}

	/// <summary>
	/// Represents a single row of in the map.
	/// </summary>
	[ContentProperty("Values")]
	public class CxvMultiMapOption
	{
		/// <summary>
		/// Display and Value fall back on each other, so only one of the two needs to be supplied
		/// in markup.
		/// </summary>
		private string _display;
		private object _value;
		private readonly CxvMultiMapValueCollection _values = new CxvMultiMapValueCollection();

		/// <summary>
		/// Gets or sets the string to use when displaying this option to the users. If Display isn't supplied, then the value is used. 
		/// </summary>
		[DefaultValue(null)]
		public string Display
		{
			get
			{
				// An empty Display counts as unset, so Display="" still falls back to the value's
				// text.
				if (!string.IsNullOrEmpty(_display))
				{
					return _display;
				}
				// With neither Display nor Value set, this yields an empty string rather than
				// null.
				return _value == null ? string.Empty : _value.ToString();
			}

			set { _display = value; }
		}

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
		/// Gets or sets the value to assign to the property. If Value isn't supplied, then Display is used.
		/// </summary>
		[DefaultValue(null)]
		public object Value
		{
			get
			{
				// When only Display is given, the display text doubles as the value, so Value
				// never returns null if Display is set.
				if (_value == null)
				{
					return _display;
				}

				return _value;
			}
			set { _value = value; }
		}

		/// <summary>
		/// Returns True if the serialization should be emitted. This is to avoid emitting both Display and Value when they are the same.
		/// </summary>
		/// <returns>True if Serialization should be emitted, otherwise False</returns>
		public bool ShouldSerializeValue()
		{
			// Serializes Value only when it was set explicitly; when only Display is set, Display
			// carries the text.
			return _value != null;
		}

		/// <summary>
		/// Gets or sets the text prompt to pop when the pointer hovers over the combo box and that point is over an item.
		/// </summary>
		[DefaultValue(null)]
		public string Prompt { get; set; }

		/// <summary>
		/// Gets or sets a resource key for Prompt localization
		/// </summary>
		[DefaultValue(null)]
		public string PromptResourceKey { get; set; }

		/// <summary>
		/// Gets the localized prompt text, which is set by LocalizeData. If no ResourceKey is specified, then this is Prompt.
		/// </summary>
		public string PromptLocalized { get; private set; }

		/// <summary>
		/// Gets the collection of criteria to examine. If all values of multivariable specified in this list match the values of the specified variable, then this option is made available to the user.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CxvMultiMapValueCollection Values
		{
			get { return _values; }
		}

		internal void LocalizeData(ICxvViewDataContainer container)
		{
			// Localization runs once per option; later calls keep the first result unless it came
			// out null or empty, in which case it is retried.
			if (string.IsNullOrEmpty(DisplayLocalized))
			{
				DisplayLocalized = CxvInternalHelpers.LocalizeString(container, Display, DisplayResourceKey);
			}

			if (string.IsNullOrEmpty(PromptLocalized))
			{
				string prompt = CxvInternalHelpers.LocalizeString(container, Prompt, PromptResourceKey);

				if (!string.IsNullOrEmpty(prompt))
				{
					// Line breaks are flattened to spaces so the item prompt shows on one tool-tip
					// line, e.g. "Feed\r\nstage" becomes "Feed stage". Only CRLF pairs are
					// replaced; a lone "\n" stays.
					PromptLocalized = prompt.Replace("\r\n", " ");
				}
				else
				{
					// A null or empty prompt is stored as is, so a later call tries to localize it
					// again.
					PromptLocalized = prompt;
				}
			}
		}
	}

	/// <summary>
	/// A collection of options.
	/// </summary>
	public class CxvMultiMapOptionCollection : ObservableCollection<CxvMultiMapOption>
	{
	}

	/// <summary>
	/// A property that uses one property path (individual values for each variable) to select another property path (a complete map of related values).
	/// </summary>
	[ContentProperty("Options")]
	public class CxvMultiMapProperty : CxvStatePropertyBase
	{
		/// <summary>
		/// Both collections are created once and exposed read-only, so XAML content fills them in
		/// place and they are never replaced.
		/// </summary>
		private readonly CxvMultiMapVariableCollection _variables = new CxvMultiMapVariableCollection();
		private readonly CxvMultiMapOptionCollection _options = new CxvMultiMapOptionCollection();

		/// <summary>
		/// Gets a collection of variables, or data paths, to observe to make selection decisions as to what option to use to determine the value of the map.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CxvMultiMapVariableCollection Variables
		{
			get { return _variables; }
		}

		/// <summary>
		/// Gets a collection of options; each option define criteria that is matched against the variables to select to which maps to use.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public CxvMultiMapOptionCollection Options
		{
			get { return _options; }
		}

		/// <summary>
		/// Gets or sets the data path to a Boolean value that tells whether the value of the multimap should be read only.  If this property is set and this path is "False", then the IsReadOnly property is ignored.
		/// </summary>
		[DefaultValue(null)]
		public string IsReadOnlyPropertyPath { get; set; }

		/// <summary>
		/// Gets or sets a value indicating if the value of this property is to be considered read only. If not set or set to null, defaults to True if ExposeAs is set to SFC quantity or analysis, and False otherwise.
		/// </summary>
		[DefaultValue(null)]
		public bool? IsReadOnly { get; set; }

		/// <summary>
		/// Each request builds a new view-data object; the dependencies watch is not passed on.
		/// </summary>
		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			return new CxvMultiMapPropertyData(dataContainer, this);
		}

		/// <summary>
		/// Gets or sets a prompt to display in a tool-tip to tell users what this variable does.
		/// </summary>
		[DefaultValue(null)]
		public string Prompt { get; set; }

		/// <summary>
		/// Gets or sets a resource key for prompt localization
		/// </summary>
		[DefaultValue(null)]
		public string PromptResourceKey { get; set; }

		/// <summary>
		/// Gets the localized prompt text, which is set by LocalizeData. If no ResourceKey is specified, then this is Prompt.
		/// </summary>
		public string PromptLocalized { get; private set; }

		protected override void LocalizeData(ICxvViewDataContainer dataContainer)
		{
			// Base labels and tool-tips are localized first, then every option, then this
			// property's prompt.
			base.LocalizeData(dataContainer);

			// Options are localized before any lookup by DisplayLocalized, which
			// FindOptionByDisplayName relies on.
			foreach (CxvMultiMapOption option in Options)
			{
				option.LocalizeData(dataContainer);
			}

			if (string.IsNullOrEmpty(PromptLocalized))
			{
				string prompt = CxvInternalHelpers.LocalizeString(dataContainer, Prompt, PromptResourceKey);

				if (!string.IsNullOrEmpty(prompt))
				{
					// Same CRLF-to-space flattening as the option prompts, so the tool-tip stays
					// on one line.
					PromptLocalized = prompt.Replace("\r\n", " ");
				}
				else
				{
					PromptLocalized = prompt;
				}
			}
		}

		/// <summary>
		/// Finds the variable with a matching name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>The variable, or NULL if no matches are found.</returns>
		public CxvMultiMapVariable FindVariable(string name)
		{
			// Linear scan returning the first match; with duplicate names the later variables are
			// never found.
			foreach (CxvMultiMapVariable variable in Variables)
			{
				if (variable.Name == name)
				{
					return variable;
				}
			}

			return null;
		}

		/// <summary>
		/// Finds the option with a display text that matches the display name.
		/// </summary>
		/// <param name="name">The name.</param>
		/// <returns>The option, or NULL if not found.</returns>
		public CxvMultiMapOption FindOptionByDisplayName(string name)
		{
			CxvMultiMapOption matchingOption = null;

			foreach (CxvMultiMapOption option in Options)
			{
				// Matches either the raw or the localized text, so callers can pass either form.
				// Before LocalizeData runs, DisplayLocalized is null, so only the raw text can
				// match.
				if (option.Display == name || option.DisplayLocalized == name)
				{
					matchingOption = option;
					break;
				}
			}

			return matchingOption;
		}

		/// <summary>
		/// Finds the option with a given value.
		/// </summary>
		/// <param name="value">The value.</param>
		/// <returns>The option, or NULL if not found.</returns>
		public CxvMultiMapOption FindOptionByValue(object value)
		{
			CxvMultiMapOption matchingOption = null;

			foreach (CxvMultiMapOption option in Options)
			{
				// Uses CxvHelpers.ValuesEquivalent instead of ==, because Value is an object and
				// may be boxed or of a different type than the argument. The first equivalent
				// option wins.
				if (CxvHelpers.ValuesEquivalent(option.Value, value))
				{
					matchingOption = option;
					break;
				}
			}

			return matchingOption;
		}
	}
}
