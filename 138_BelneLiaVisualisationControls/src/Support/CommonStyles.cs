/*
 * Loads one XAML resource dictionary of control styles, once, when the class is first used, and
 * exposes each style through a read-only static property. Every getter indexes that shared
 * dictionary by a key and casts the result to Style, so the XAML must define a Style under exactly
 * that key. The static field initializer builds the dictionary, so callers need no set-up call. If
 * the load fails, every later property access throws TypeInitializationException, not just the
 * first.
 */
namespace BelneLia.Visualisation.Controls.Support
{
	/// <summary>
	/// Provides static access to common control styles.
	/// </summary>
	public static class CommonStyles
	{
		/// <summary>
		/// Shared by every property below. The type initializer assigns it once and nothing
		/// replaces it, so all getters read the same loaded dictionary.
		/// </summary>
		static System.Windows.ResourceDictionary _resources = Init();

		private static System.Windows.ResourceDictionary Init()
		{
			// A relative component URI: the segment before ";component" names the assembly that
			// holds the compiled XAML, and the rest is the XAML path inside it. Renaming either
			// the assembly or the XAML file breaks this load.
			System.Uri resourceLocater = new System.Uri("BelneLia.Visualisation.Controls.Support.W1;component/CommonStyles.xaml", System.UriKind.Relative);
			// LoadComponent parses the compiled XAML and returns its root object. The cast
			// requires that root to be a ResourceDictionary, so any other root makes the type
			// initializer throw.
			return (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(resourceLocater);
		}

		/// <summary>
		/// Each getter repeats the dictionary lookup on every call instead of caching the Style in
		/// a field. A missing key yields null from the ResourceDictionary indexer, and the cast
		/// lets null through; a resource of another type throws InvalidCastException.
		/// </summary>
		public static System.Windows.Style AspenButtonStyle { get { return (System.Windows.Style)_resources["AspenButtonStyle"]; } }
		public static System.Windows.Style AspenLabelStyle { get { return (System.Windows.Style)_resources["AspenLabelStyle"]; } }
		public static System.Windows.Style AspenSeparatorLableStyle { get { return (System.Windows.Style)_resources["AspenSeparatorLableStyle"]; } }
		/// <summary>
		/// The property name ends in Style but the key does not: this getter reads
		/// "AspenToggleBoxFocusVisual", so the XAML key must keep that exact spelling.
		/// </summary>
		public static System.Windows.Style AspenToggleBoxFocusVisualStyle { get { return (System.Windows.Style)_resources["AspenToggleBoxFocusVisual"]; } }
		public static System.Windows.Style AspenRadioButtonStyle { get { return (System.Windows.Style)_resources["AspenRadioButtonStyle"]; } }
		public static System.Windows.Style AspenCheckBoxStyle { get { return (System.Windows.Style)_resources["AspenCheckBoxStyle"]; } }
		public static System.Windows.Style AspenGridSplitterStyle { get { return (System.Windows.Style)_resources["AspenGridSplitterStyle"]; } }
		/// <summary>
		/// As with the toggle-box focus visual, the key leaves off the Style suffix that the
		/// property name carries.
		/// </summary>
		public static System.Windows.Style AspenEmptyFocusVisualStyle { get { return (System.Windows.Style)_resources["AspenEmptyFocusVisual"]; } }
		/// <summary>
		/// Key is "AspenComboBoxFocusVisual", again without the Style suffix.
		/// </summary>
		public static System.Windows.Style AspenComboBoxFocusVisualStyle { get { return (System.Windows.Style)_resources["AspenComboBoxFocusVisual"]; } }

		// comboboxes
		public static System.Windows.Style AspenComboBoxStyle { get { return (System.Windows.Style)_resources["AspenComboBoxStyle"]; } }
		/// <summary>
		/// The WithDefaultValue, Input, Calculated and Required variants each map to their own key.
		/// A missing variant yields null, not the plain combo box style.
		/// </summary>
		public static System.Windows.Style AspenComboBoxWithDefaultValueStyle { get { return (System.Windows.Style)_resources["AspenComboBoxWithDefaultValueStyle"]; } }
		public static System.Windows.Style AspenInputComboBoxStyle { get { return (System.Windows.Style)_resources["AspenInputComboBoxStyle"]; } }
		public static System.Windows.Style AspenCalculatedComboBoxStyle { get { return (System.Windows.Style)_resources["AspenCalculatedComboBoxStyle"]; } }
		public static System.Windows.Style AspenRequiredComboBoxStyle { get { return (System.Windows.Style)_resources["AspenRequiredComboBoxStyle"]; } }
		public static System.Windows.Style AspenComboBoxItemStyle { get { return (System.Windows.Style)_resources["AspenComboBoxItemStyle"]; } }
		public static System.Windows.Style AspenTreeViewStyle { get { return (System.Windows.Style)_resources["AspenTreeViewStyle"]; } }
		public static System.Windows.Style AspenListBoxStyle { get { return (System.Windows.Style)_resources["AspenListBoxStyle"]; } }
		public static System.Windows.Style AspenNonFrameListBoxStyle { get { return (System.Windows.Style)_resources["AspenNonFrameListBoxStyle"]; } }
		public static System.Windows.Style AspenRadioListStyle { get { return (System.Windows.Style)_resources["AspenRadioListStyle"]; } }
		public static System.Windows.Style AspenCheckListStyle { get { return (System.Windows.Style)_resources["AspenCheckListStyle"]; } }

		// textboxes
		public static System.Windows.Style AspenTextBoxStyle { get { return (System.Windows.Style)_resources["AspenTextBoxStyle"]; } }
		/// <summary>
		/// The text box variants follow the same naming as the combo box group, plus Warning and
		/// Error keys.
		/// </summary>
		public static System.Windows.Style AspenTextBoxWithDefaultValueStyle { get { return (System.Windows.Style)_resources["AspenTextBoxWithDefaultValueStyle"]; } }
		public static System.Windows.Style AspenInputTextBoxStyle { get { return (System.Windows.Style)_resources["AspenInputTextBoxStyle"]; } }
		public static System.Windows.Style AspenCalculatedTextBoxStyle { get { return (System.Windows.Style)_resources["AspenCalculatedTextBoxStyle"]; } }
		public static System.Windows.Style AspenRequiredTextBoxStyle { get { return (System.Windows.Style)_resources["AspenRequiredTextBoxStyle"]; } }
		public static System.Windows.Style AspenWarningTextBoxStyle { get { return (System.Windows.Style)_resources["AspenWarningTextBoxStyle"]; } }
		public static System.Windows.Style AspenErrorTextBoxStyle { get { return (System.Windows.Style)_resources["AspenErrorTextBoxStyle"]; } }
		/// <summary>
		/// Style for password box.
		/// </summary>
		public static System.Windows.Style AspenPasswordBox { get { return (System.Windows.Style)_resources["AspenPasswordBox"]; } }
		/// <summary>
		/// In this group the property name and the key string are identical, so renaming a key in
		/// the XAML means renaming the matching string here.
		/// </summary>
		public static System.Windows.Style AspenGroupBoxStyle { get { return (System.Windows.Style)_resources["AspenGroupBoxStyle"]; } }
		public static System.Windows.Style AspenSeparatorGroupBoxStyle { get { return (System.Windows.Style)_resources["AspenSeparatorGroupBoxStyle"]; } }
		public static System.Windows.Style AspenSeparatorStyle { get { return (System.Windows.Style)_resources["AspenSeparatorStyle"]; } }
		public static System.Windows.Style AspenTabControlStyle { get { return (System.Windows.Style)_resources["AspenTabControlStyle"]; } }
		public static System.Windows.Style AspenTabItemStyle { get { return (System.Windows.Style)_resources["AspenTabItemStyle"]; } }
		public static System.Windows.Style AspenToolTipStyle { get { return (System.Windows.Style)_resources["AspenToolTipStyle"]; } }
		public static System.Windows.Style AspenSliderFocusVisualStyle { get { return (System.Windows.Style)_resources["AspenSliderFocusVisualStyle"]; } }
		public static System.Windows.Style AspenSliderStyle { get { return (System.Windows.Style)_resources["AspenSliderStyle"]; } }
		public static System.Windows.Style AspenProgressBarStyle { get { return (System.Windows.Style)_resources["AspenProgressBarStyle"]; } }
		public static System.Windows.Style AspenRichTextBoxStyle { get { return (System.Windows.Style)_resources["AspenRichTextBoxStyle"]; } }
		public static System.Windows.Style AspenHyperlinkFocusVisualStyle { get { return (System.Windows.Style)_resources["AspenHyperlinkFocusVisualStyle"]; } }
		public static System.Windows.Style AspenHyperlinkStyle { get { return (System.Windows.Style)_resources["AspenHyperlinkStyle"]; } }

		// treeview items
		public static System.Windows.Style AspenTreeViewItemStyle { get { return (System.Windows.Style)_resources["AspenTreeViewItemStyle"]; } }

		// list items
		public static System.Windows.Style AspenListItemFocusVisualStyle { get { return (System.Windows.Style)_resources["AspenListItemFocusVisual"]; } }
		/// <summary>
		/// Pairs with AspenListItemFocusVisualStyle above, whose key "AspenListItemFocusVisual"
		/// also lacks the Style suffix.
		/// </summary>
		public static System.Windows.Style AspenListBoxItemStyle { get { return (System.Windows.Style)_resources["AspenListBoxItemStyle"]; } }

		// list views
		public static System.Windows.Style AspenListViewStyle { get { return (System.Windows.Style)_resources["AspenListViewStyle"]; } }
		/// <summary>
		/// Keyed by the ResourceKey object GridView.GridViewItemContainerStyleKey rather than by a
		/// string, so the XAML must declare the style under that static key. A string key named
		/// AspenListViewItemStyle would not be found.
		/// </summary>
		public static System.Windows.Style AspenListViewItemStyle { get { return (System.Windows.Style)_resources[System.Windows.Controls.GridView.GridViewItemContainerStyleKey]; } }
		public static System.Windows.Style AspenGridViewColumnHeaderStyle { get { return (System.Windows.Style)_resources["AspenGridViewColumnHeaderStyle"]; } }
	}
}
