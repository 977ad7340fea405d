using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using BelneLia.CydaRa.CxsViewModel.Internal;
using BelneLia.CydaRa.CxsViewModel.ViewData;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// A view-model property that represents a serializable variable.
	/// </summary>
	public partial class CxvVariableProperty : CxvStatePropertyBase
	{
		/// <summary>
		/// The list is created once and exposed read-only, so markup can only add paths to it, not
		/// swap it.
		/// </summary>
		private readonly Collection<string> _extraPaths = new Collection<string>();

	    #region Constructor

		/// <summary>
		/// Initializes a new instance of the CxvVariableProperty class.
		/// </summary>
		public CxvVariableProperty()
		{
			// Starts as Unknown, matching the DefaultValue attribute, so an unset ExposeAs is not
			// serialized.
			ExposeAs = CxvVariableTypeCode.Unknown;
		}

		#endregion

		/// <summary>
		/// Gets or sets a code that indicates to the MVVM how the property is being exposed.
		/// </summary>
		[DefaultValue(CxvVariableTypeCode.Unknown)]
		public CxvVariableTypeCode ExposeAs { get; set; }

		/// <summary>
		/// Gets or sets the path, in the data path dialect, to the data location.
		/// </summary>
		[DefaultValue(null)]
		public string DataPath { get; set; }

		/// <summary>
		/// Gets or sets an alternative attribute to the value or display name in which to read the current value or to write the target value.
		/// </summary>
		[DefaultValue(null)]
		public string DataAttribute { get; set; }

		/// <summary>
		/// Gets the attribute from which the value is retrieved or written to by the variable.
		/// </summary>
		[DefaultValue(null)]
		public string DataAttributeResolved
		{
			get
			{
			    // An explicit DataAttribute always wins over the attribute implied by ExposeAs.
			    if (!string.IsNullOrEmpty(DataAttribute))
			        return DataAttribute;

			    switch (ExposeAs)
			    {
			        // Basis, case and basis product/quantity kinds are read by their display name.
			        // Every other kind, including Unknown, reads "value".
			        case CxvVariableTypeCode.BasisOrBasisCollection:
			        case CxvVariableTypeCode.Cases:
			        case CxvVariableTypeCode.UnadjustedBasisOrBasisCollection:
			        case CxvVariableTypeCode.BasisProduct:
			        case CxvVariableTypeCode.BasisQuantity:
			            return "display_name";
			    }

			    return "value";
			}
		}

	    /// <summary>
	    /// Only null falls back to "uom"; an empty UnitAttribute is returned unchanged.
	    /// </summary>
	    public string UnitAttributeResolved =>
	        UnitAttribute != null ? UnitAttribute : "uom";

		/// <summary>
		/// Gets a list of data paths that also must be polled. 
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public Collection<string> ExtraDataPaths
		{
			get { return _extraPaths; }
		}

		/// <summary>
		/// Gets or sets a value indicating if the value of this property is to be considered read only. If not set or set to null, defaults to True if ExposeAs is set to SFC quantity or analysis, and False otherwise. 
		/// </summary>
		[DefaultValue(null)]
		public bool? IsReadOnly { get; set; }

		/// <summary>
		/// Gets or sets a value indicating if the value of this property is to be considered calculated. If not set or set to null, defaults to False
		/// </summary>
		/// <remarks>
		/// In TPL, for math variable is set the same as Calculated in item. In MVVM we extend the idea that IsCalculated is a read only for all variables, including math. So,
		/// when a variable has the "math" attribute, the developer doesn't need to specify in the XML file, IsCalculated=true also.  
		/// Note, that he still can set IsCalculated to "false" for some math variable. In that case it will be editable
		/// </remarks>
		[DefaultValue(null)]
		public bool? IsCalculated { get; set; }

		/// <summary>
		/// Gets or sets a value indicating if the value of this property is to be considered entered. If not set or set to null, defaults to False
		/// </summary>
		[DefaultValue(null)]
		public bool? IsEntered { get; set; }

		/// <summary>
		/// Gets or sets a value indicating if the property should be considered to be of a fixed size. This affects how child elements of the container are presented They will show add/clone/delete if the property is not fixed sized and show add if it is fixed sized.
		/// </summary>
		[DefaultValue(null)]
		public bool? IsFixedSize { get; set; }

		/// <summary>
		/// Gets or sets a path, relative to the current context node, that will be used to get the basis collection for the variable's value. That basis collection might be used for other purposes as well.
		/// </summary>
		[DefaultValue(null)]
		public string BasisPath { get; set; }

		/// <summary>
		/// Gets or sets a path to a list of options; used by ListVariableData to coordinate the combo-box options. If not set, then the DisplayList attribute on a list item represents the data to show in the box. The data path used here is the same as would be put in the DataPath attribute.
		/// </summary>
		[DefaultValue(null)]
		public string OptionsPath { get; set; }

		/// <summary>
		/// Gets or sets the attribute that contains the display value for the options; this path is relative to the OptionsPath. Used when the options turn out to be individual model items, such as MaterialPhase items in a Columns.Phase collection. If not specified, defaults to DisplayList for cxv list nodes.
		/// </summary>
		[DefaultValue(null)]
		public string OptionsAttribute { get; set; }

		/// <summary>
		/// Gets or sets an optional flag that tells whether this item can allow sorting. Defaults to True. This data is exposed as RestrictedAccessAttributes AllowSorting
		/// </summary>
		[DefaultValue(null)]
		public bool? AllowSort { get; set; }

		/// <summary>
		/// Gets or sets the prompt string to pop when the user is trying to create a new item in a collection. Applies only to cxvlist elements. Can include format specifications for the name. May have any format that the SpecDisplay function uses.
		/// </summary>
		[DefaultValue(null)]
		public string CreateNewPrompt { get; set; }

		/// <summary>
		/// Gets or sets a resource key for CreateNewText localization
		/// </summary>
		[DefaultValue(null)]
		public string CreateNewPromptResourceKey { get; set; }

		/// <summary>
		/// Gets the localized CreateNew prompt text, which is set by LocalizeData. If no ResourceKey is specified, then this is CreateNewPrompt.
		/// </summary>
		public string CreateNewPromptLocalized { get; private set; }

		/// <summary>
		/// Gets or sets the string to use in the title bar for the new item name dialog pop-up. Corresponds to TPL NewNameTitle. Applies only to cxvlist elements
		/// </summary>
		[DefaultValue(null)]
		public string CreateNewTitle { get; set; }

		/// <summary>
		/// Gets or sets a resource key for CreateNewTitle localization
		/// </summary>
		[DefaultValue(null)]
		public string CreateNewTitleResourceKey { get; set; }

		/// <summary>
		/// Gets the localized CreateNew Prompt text, which is set by LocalizeData. If no ResourceKey is specified, then this is CreateNewTitle.
		/// </summary>
		public string CreateNewTitleLocalized { get; private set; }

		/// <summary>
		/// Gets or sets the prepended name of the new item when we create it.  Applies only to cxvlist elements. Corresponds to TPL NewNamePrefix
		/// </summary>
		[DefaultValue(null)]
		public string CreateNewPrefix { get; set; }

		/// <summary>
		/// Gets or sets the case in which to present the string value of a list item. Defaults to CxsNormalCase. Corresponds to TPL attribute DisplayedCase
		/// </summary>
		[DefaultValue(null)]
		public CxsDisplayedCase? DisplayedCase { get; set; }

		/// <summary>
		/// Gets or sets a value indicating if the combo should be sorted. Applies only to cxvlist elements.
		/// </summary>
		[DefaultValue(null)]
		public bool? Sorted { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to allow the Clear command to reset the the value back to the value specified when clicked Taken out of TPL as of 4.0
		/// </summary>
		[DefaultValue(null)]
		public bool? RestoreDefaultOnClear { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to allow the creation of a new value for a list. Applies only to cxvlist elements
		/// </summary>
		[DefaultValue(null)]
		public bool? AllowNew { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to show the default name dialog when the creating a new item item.  If NULL or unset, then the name dialog will not show if AllowNew is false, and will show if AllowNew is true. Applies only to cxvlist elements
		/// </summary>
		[DefaultValue(null)]
		public bool? ShowDefaultNewItemDialog { get; set; }

		/// <summary>
		/// Gets or sets a user-supplied delegate function to call to validate values of this property. Only used for SFC out-of-range reporting. The value is the incoming proposed value.
		/// </summary>
		[DefaultValue(null)]
		public Func<object, ICxvViewDataContainer, bool> ValueValidator { get; set; }

		/// <summary>
		/// Gets or sets a variable prompt for this property containing variable info.
		/// </summary>
		[DefaultValue(null)]
		public string VariablePrompt { get; set; }

		/// <summary>
		/// Gets or sets a resource key for VariablePrompt localization
		/// </summary>
		[DefaultValue(null)]
		public string VariablePromptResourceKey { get; set; }

		/// <summary>
		/// Gets the localized variable prompt text, which is set by LocalizeData. If no ResourceKey is specified, then this is VariablePrompt.
		/// </summary>
		public string VariablePromptLocalized { get; private set; }

		/// <summary>
		/// Gets or sets a flag that indicates if the variable description from the data model should be used to create tool-tips and variable prompts. Not used in MVVM, kept only for Compatibility.
		/// </summary>
		public bool UseVariableDescriptionForPrompts { get; set; }

		#region Overrides

		/// <summary>
		/// Only List gets the list-specific data with its options; every other ExposeAs kind,
		/// including Unknown, uses the plain variable data.
		/// </summary>
		protected override object InternalGetPropertyValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			switch (ExposeAs)
			{
				case CxvVariableTypeCode.List:
					return new CxvListVariableData(dataContainer, this);

				default:
					return new CxvVariableData(dataContainer, this);
			}
		}

		/// <summary>
		/// Gets the parameterized value of this property if parameterized.
		/// </summary>
		/// <param name="dataContainer">The data container.</param>
		/// <param name="dependencies">The dependencies that may come from the actual value.</param>
		/// <returns>The parameterized value, or null if not parameterized.</returns>
		public override object GetParametricValue(ICxvViewDataContainer dataContainer, CxvPropertyWatch dependencies)
		{
			if (dataContainer == null)
			{
				return null;
			}

			// The parametric value of a variable is its data path, not the value stored at that
			// path.
			string path = DataPath;

			// Only paths containing "@" are expanded; these are the ones with parameter
			// references, and expanding them registers dependencies on the watch. A null or empty
			// path is returned unchanged.
			if (!string.IsNullOrEmpty(path) && path.Contains("@"))
			{
				// expand out the path
				path = dataContainer.ExpandDataPath(path, dependencies);
			}

			return path;
		}

		/// <summary>
		/// Sets the parameterized value of the property. 
		/// </summary>
		/// <param name="dataContainer">The data container.</param>
		/// <param name="value">The value.</param>
		/// <remarks>
		/// Note: The SetParametricValue() method doesn't really set any properties - it's only used during ViewContext cloning to create a target-property-path from
		/// a parameter. We don't want to cause a level of indirection by use of parameters (nor do we want to have a mutable module).  So, by overriding the SetParametricValue()
		/// function to just set the value meaning the data path in this property, we effectively allow cloning to work with the property.
		/// </remarks>
		public override void SetParametricValue(ICxvViewDataContainer dataContainer, object value)
		{

			// Null becomes an empty path rather than null, so later Contains checks on DataPath
			// don't fail.
			DataPath = value == null ? "" : value.ToString();
		}

		protected override void LocalizeData(ICxvViewDataContainer dataContainer)
		{
			// Base strings (label, tool-tip) are localized first, then the strings this class
			// adds.
			base.LocalizeData(dataContainer);

			// Each extra string follows the base rule: it is localized once, and retried only
			// while the result is null or empty.
			if (string.IsNullOrEmpty(CreateNewPromptLocalized))
			{
				CreateNewPromptLocalized = CxvInternalHelpers.LocalizeString(dataContainer, CreateNewPrompt, CreateNewPromptResourceKey);
			}

			if (string.IsNullOrEmpty(CreateNewTitleLocalized))
			{
				CreateNewTitleLocalized = CxvInternalHelpers.LocalizeString(dataContainer, CreateNewTitle, CreateNewTitleResourceKey);
			}

			if (string.IsNullOrEmpty(VariablePromptLocalized))
			{
				VariablePromptLocalized = CxvInternalHelpers.LocalizeString(dataContainer, VariablePrompt, VariablePromptResourceKey);
			}
		}

		#endregion

		#region Deprecated properties (MixedMath.cxp), (EosInputParmsEnthalpy.cxp)

		/// <summary>
		/// Gets or sets a value indicating whether this property is only read only if its model isn't completely initialized, that is, this property context is a proxy.
		/// </summary>
		[DefaultValue(null)]
		public bool? ReadOnlyIfProxy { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether the list property must force an Select item to be added to .
		/// </summary>
		[DefaultValue(null)]
		public bool? AllowEmptyOptions { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether to skip semantic objects reordering when this property is editing. Mostly for composition properties
		/// </summary>
		[DefaultValue(null)]
		public bool? SkipSemanticOnReorder { get; set; }

		/// <summary>
		/// Gets or sets an alternative attribute or unit types to show next to the value if the ExposeAs type doesn't imply an attribute. Used only for CxvList and editable text boxes for the most part
		/// </summary>
		[DefaultValue(null)]
		public string UnitAttribute { get; set; }

		/// <summary>
		/// Gets or sets a value indicating if to hide a unit when a value is equal to NULL and State is Disabled
		/// </summary>
		[DefaultValue(false)]
		public bool HideUnitWhenNullValueAndDisabled { get; set; }

		/// <summary>
		/// Gets or sets a value indicating if to call a value converter when a value is equal to NULL
		/// </summary>
		[DefaultValue(false)]
		public bool CallConverterEvenWhenValueIsNull { get; set; }

		#endregion
	}
}
