/*
 * Supplies shared data for the plot property pages: a fixed table of 18 colours, two picker
 * palettes built from it, and conversion between colours and their table positions. It also builds
 * image-and-text item lists for the marker, pattern and line-style combo boxes. A colour index has
 * meaning only as a position in BuiltInColors, so the table's order defines every stored index.
 */
using BelneLia.LanroVex.WpfAzeoAnalysisGUI.Images;
using Infragistics.Controls.Editors;
using System;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows.Media;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.WpfAzeoAnalysisGUI.DataHelper
{
	class PropertiesHelper
	{
		public static readonly int SW_SHOWNORMAL = 1;
		
		/// <summary>
		/// Splits BuiltInColors into two palettes: entries 0 to 9 form the first and entries 10 to
		/// 17 the second. The picker's existing palettes are cleared first, so calling this again
		/// replaces them rather than adding more.
		/// </summary>
		public static void FillColour(XamColorPicker myColorPicker)
		{
			ColorPalette standard16 = new ColorPalette();
			for (int i = 0; i <= 9; i++)
			{
				standard16.Colors.Add( BuiltInColors[i] );
			}
			
			ColorPalette custom = new ColorPalette();
			for (int i = 10; i < BuiltInColors.Count; i++)
			{
				custom.Colors.Add( BuiltInColors[i] );
			}
			
			myColorPicker.ColorPalettes.Clear();
			myColorPicker.ColorPalettes.Add(standard16);
			myColorPicker.ColorPalettes.Add(custom);
		}

		/// <summary>
		/// Returns the first table position whose colour is exactly equal to the argument. A colour
		/// not in the table, such as (1, 2, 3), gets -1 from IndexOf and is mapped to 0, the black
		/// entry.
		/// </summary>
		public static int GetColorIndex(Color selectedColor)
		{
			int colorIndex = BuiltInColors.IndexOf( selectedColor);
			if (colorIndex<0)
			{
				colorIndex =0;
			}
			return colorIndex;
		}
		
		/// <summary>
		/// An index outside 0 to 17, such as -1 or 18, falls back to entry 0 instead of throwing.
		/// </summary>
		public static Color GetColorByIndex(int selectedColorIndex)
		{
			if (selectedColorIndex >=0 && selectedColorIndex < BuiltInColors.Count )
			{
				return BuiltInColors[selectedColorIndex];
			}
			else
			{
				return BuiltInColors[0];
			}
		}
		
		/// <summary>
		/// Order matters: GetColorIndex and GetColorByIndex translate through these positions, and
		/// FillColour splits the list at position 10.
		/// </summary>
		public static readonly Collection<Color> BuiltInColors = new Collection<Color>{
			Color.FromRgb(0, 0, 0),			Color.FromRgb(64, 64,192),		Color.FromRgb(0, 128, 0),		Color.FromRgb(255, 64,128),
			Color.FromRgb(192, 64,192),		Color.FromRgb(128, 128,128),	Color.FromRgb(32, 160,160),		Color.FromRgb(192, 192, 192),
			Color.FromRgb(192, 192, 0),		Color.FromRgb( 0, 0, 255),		Color.FromRgb( 0, 255, 0),		Color.FromRgb(255, 0, 0),
			Color.FromRgb(255, 0, 255),		Color.FromRgb(224, 224, 224),	Color.FromRgb(0, 255, 255),		Color.FromRgb(255, 255, 0),
			Color.FromRgb(255, 255, 255),	Color.FromRgb(255, 128, 0)};

		/// <summary>
		/// Hands the string straight to Process.Start and returns 0 whenever that call returns. An
		/// exception from Process.Start passes through to the caller.
		/// </summary>
		public static long StartURL(String URL)
		{
			Process.Start(URL);
			return 0;
		}

		/// <summary>
		/// Builds a new list on each call. Entry 0 is a text-only None item, and entries 1 to 11
		/// pair a marker image with its number as text, giving twelve entries in the same order as
		/// the twelve TPMarkerShape names.
		/// </summary>
		public static ObservableCollection<ComboItemClass> GetMarkStyleList()
		{
			return new ObservableCollection<ComboItemClass>()
			{
				new ComboItemClass(null, WpfAzeoAnalysisGUIResources.Style_None),
				new ComboItemClass(ImageResources.Circle, "1"),
				new ComboItemClass(ImageResources.Square, "2"),
				new ComboItemClass(ImageResources.Diamond, "3"),
				new ComboItemClass(ImageResources.TriUp, "4"),
				new ComboItemClass(ImageResources.TriDown, "5"),
				new ComboItemClass(ImageResources.CircleFill, "6"),
				new ComboItemClass(ImageResources.SquareFill, "7"),
				new ComboItemClass(ImageResources.DiamondFill, "8"),
				new ComboItemClass(ImageResources.TriUpFill, "9"),
				new ComboItemClass(ImageResources.TriDownFill, "10"),
				new ComboItemClass(ImageResources.Cross, "11")
			};
		}

		/// <summary>
		/// Ten image-only entries with empty text, rebuilt on each call.
		/// </summary>
		public static ObservableCollection<ComboItemClass> GetEnvPatternList()
		{
			return new ObservableCollection<ComboItemClass>()
			{
				new ComboItemClass(ImageResources.Solid, ""),
				new ComboItemClass(ImageResources.DiagLeft, ""),
				new ComboItemClass(ImageResources.HorizVert, ""),
				new ComboItemClass(ImageResources.CrisCross, ""),
				new ComboItemClass(ImageResources.DiagRight, ""),
				new ComboItemClass(ImageResources.StripeHoriz, ""),
				new ComboItemClass(ImageResources.StripeVert, ""),
				new ComboItemClass(ImageResources.Dot1, ""),
				new ComboItemClass(ImageResources.Dot2, ""),
				new ComboItemClass(ImageResources.Dot3, "")
			};
		}

		/// <summary>
		/// Seven image-only entries, in the same order as TPLine's Solid through Thick3 (values 0
		/// to 6).
		/// </summary>
		public static ObservableCollection<ComboItemClass> GetLineStyleList()
		{
			return new ObservableCollection<ComboItemClass>()
			{
				new ComboItemClass(ImageResources.Normal, ""),
				new ComboItemClass(ImageResources.Dotted, ""),
				new ComboItemClass(ImageResources.Dashed, ""),
				new ComboItemClass(ImageResources.DotDashed, ""),
				new ComboItemClass(ImageResources.Thick1, ""),
				new ComboItemClass(ImageResources.Thick2, ""),
				new ComboItemClass(ImageResources.Thick3, "")
			};
		}
	}
	/// <summary>
	/// Binding item for the combo lists: an image, which is null for the None marker entry, and a
	/// text label. Both are set by the constructor, stay publicly settable, and raise no change
	/// notification.
	/// </summary>
	public class ComboItemClass
	{
		public ImageSource ImageValue {get; set;}
		public string TextValue {get; set;}

		public ComboItemClass(ImageSource image, string text)
		{
			ImageValue = image;
			TextValue = text;
		}
	}
}
