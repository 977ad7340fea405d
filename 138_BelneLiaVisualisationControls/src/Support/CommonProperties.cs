/*
 * Exposes named layout values held in a WPF ResourceDictionary loaded from a XAML resource: a font
 * family, a font size, margins, paddings, grid lengths and minimum sizes. The dictionary is loaded
 * once by a static field initializer. Every property then indexes it by its own name and casts the
 * result, so the XAML keys and value types must match the property declarations.
 */
using System;

namespace BelneLia.Visualisation.Controls.Support
{
	public static class CommonProperties
	{
		/// <summary>
		/// Delay resource initialization to avoid message pumping issues - the call causes application messages to be pumped that can result in deadlocks
		/// </summary>
		private static System.Windows.ResourceDictionary Init()
		{
				// Relative URI naming a XAML component inside the referenced assembly;
				// LoadComponent resolves it through the WPF Application infrastructure.
				Uri uri = new Uri(@"BelneLia.Visualisation.Controls.Support.W1;component/CommonProperties.xaml", UriKind.Relative);
				// The cast assumes the XAML root is a ResourceDictionary. Any other root, or a
				// load failure, surfaces as a TypeInitializationException on the first use of any
				// member of this class.
				return (System.Windows.ResourceDictionary)System.Windows.Application.LoadComponent(uri);
		}
		/// <summary>
		/// A field initializer with no static constructor, so the runtime may run it at any point
		/// before the field is first read, not necessarily at the first property call.
		/// </summary>
		private static System.Windows.ResourceDictionary _resources = Init();  

		/// <summary>
		/// Reference-type cast: a missing key yields null here rather than an exception.
		/// </summary>
		public static System.Windows.Media.FontFamily AspenDefaultFontFamily { get { return (System.Windows.Media.FontFamily)_resources["AspenDefaultFontFamily"]; } }

		/// <summary>
		/// Unboxing cast: the stored value must be a boxed double exactly, so a missing key or an
		/// integer entry throws instead.
		/// </summary>
		public static double AspenDefaultFontSize { get { return (double)_resources["AspenDefaultFontSize"]; } }

		/// <summary>
		/// The Thickness, GridLength and double getters all unbox, so the same rule applies to each
		/// of them. Values are looked up on every call and never held in fields.
		/// </summary>
		public static System.Windows.Thickness AspenNoMargin { get { return (System.Windows.Thickness)_resources["AspenNoMargin"]; } }
		public static System.Windows.Thickness AspenDialogOuterMargin { get { return (System.Windows.Thickness)_resources["AspenDialogOuterMargin"]; } }
		public static System.Windows.Thickness AspenDialogOuterSmallMargin { get { return (System.Windows.Thickness)_resources["AspenDialogOuterSmallMargin"]; } }
		public static System.Windows.Thickness AspenCommonSmallMargin { get { return (System.Windows.Thickness)_resources["AspenCommonSmallMargin"]; } }
		public static System.Windows.Thickness AspenCommonBigMargin { get { return (System.Windows.Thickness)_resources["AspenCommonBigMargin"]; } }
		public static System.Windows.Thickness AspenCommonIndentMargin { get { return (System.Windows.Thickness)_resources["AspenCommonIndentMargin"]; } }
		public static System.Windows.Thickness AspenCommonIndentWithBottomMargin { get { return (System.Windows.Thickness)_resources["AspenCommonIndentWithBottomMargin"]; } }
		public static double AspenCommonIndentSize { get { return (double)_resources["AspenCommonIndentSize"]; } }

		/// <summary>
		/// Each margin here has a GridLength entry of the same orientation under a separate key.
		/// The two are independent resources, so changing one in the XAML leaves the other as it
		/// was.
		/// </summary>
		public static System.Windows.Thickness AspenHorizontalRelativeControlMargin { get { return (System.Windows.Thickness)_resources["AspenHorizontalRelativeControlMargin"]; } }
		public static System.Windows.Thickness AspenVerticalRelativeControlMargin { get { return (System.Windows.Thickness)_resources["AspenVerticalRelativeControlMargin"]; } }
		public static System.Windows.GridLength AspenVerticalRelativeLength { get { return (System.Windows.GridLength)_resources["AspenVerticalRelativeLength"]; } }
		public static System.Windows.GridLength AspenHorizontalRelativeLength { get { return (System.Windows.GridLength)_resources["AspenHorizontalRelativeLength"]; } }

		/// <summary>
		/// The same four-entry pattern as the group above, under its own keys.
		/// </summary>
		public static System.Windows.Thickness AspenHorizontalIrrelativeControlMargin { get { return (System.Windows.Thickness)_resources["AspenHorizontalIrrelativeControlMargin"]; } }
		public static System.Windows.Thickness AspenVerticalIrrelativeControlMargin { get { return (System.Windows.Thickness)_resources["AspenVerticalIrrelativeControlMargin"]; } }
		public static System.Windows.GridLength AspenHorizontalIrrelativeLength { get { return (System.Windows.GridLength)_resources["AspenHorizontalIrrelativeLength"]; } }
		public static System.Windows.GridLength AspenVerticalIrrelativeLength  { get { return (System.Windows.GridLength)_resources["AspenVerticalIrrelativeLength"]; } }

		public static System.Windows.Thickness AspenDefaultGroupBoxPadding { get { return (System.Windows.Thickness)_resources["AspenDefaultGroupBoxPadding"]; } }
		public static System.Windows.Thickness AspenDefaultGroupBoxMargin { get { return (System.Windows.Thickness)_resources["AspenDefaultGroupBoxMargin"]; } }

		public static System.Windows.Thickness AspenDefaultComboBoxPadding { get { return (System.Windows.Thickness)_resources["AspenDefaultComboBoxPadding"]; } }
		public static System.Windows.Thickness AspenDefaultComboBoxItemPadding { get { return (System.Windows.Thickness)_resources["AspenDefaultComboBoxItemPadding"]; } }
		public static double AspenDefaultComboBoxMinHeight { get { return (double)_resources["AspenDefaultComboBoxMinHeight"]; } }
		public static double AspenDefaultComboBoxDropDownHeight { get { return (double)_resources["AspenDefaultComboBoxDropDownHeight"]; } }

		public static System.Windows.Thickness AspenDefaultLabelPadding { get { return (System.Windows.Thickness)_resources["AspenDefaultLabelPadding"]; } }
		public static System.Windows.Thickness AspenHorizontalLabelMargin { get { return (System.Windows.Thickness)_resources["AspenHorizontalLabelMargin"]; } }
		public static System.Windows.Thickness AspenVerticalLabelMargin { get { return (System.Windows.Thickness)_resources["AspenVerticalLabelMargin"]; } }
		public static System.Windows.GridLength AspenVerticalLabelMarginLength { get { return (System.Windows.GridLength)_resources["AspenVerticalLabelMarginLength"]; } }
		public static System.Windows.GridLength AspenHorizontalLabelMarginLength { get { return (System.Windows.GridLength)_resources["AspenHorizontalLabelMarginLength"]; } }

		/// <summary>
		/// Width and height minimums are separate keys; both must exist as doubles for these
		/// getters to succeed.
		/// </summary>
		public static double AspenDefaultButtonMinWidth { get { return (double)_resources["AspenDefaultButtonMinWidth"]; } }
		public static double AspenDefaultButtonMinHeight { get { return (double)_resources["AspenDefaultButtonMinHeight"]; } }
		public static System.Windows.Thickness AspenDefaultButtonPadding { get { return (System.Windows.Thickness)_resources["AspenDefaultButtonPadding"]; } }

		public static double AspenGridSplitterSize { get { return (double)_resources["AspenGridSplitterSize"]; } }

		public static System.Windows.Thickness AspenDefaultTabItemPadding { get { return (System.Windows.Thickness)_resources["AspenDefaultTabItemPadding"]; } }
	}
}
