/*
 * Captures Excel workbook styles as persistable objects and applies them back, and supplies a
 * fixed table of border pen types. The static StylePersist methods look up named styles in the
 * active workbook. CreateStyle snapshots a non-built-in style into a Style, whose nested Borders,
 * Font and Interior copy their Excel counterparts, and Style.CopyTo writes the snapshot onto
 * another Excel style. ShowBorderWarning is shared static state that Style.CopyTo reads and
 * clears. PenTypeData builds one entry per PenTypes value in its static constructor, pairing an
 * Excel line style and weight with a pen used to paint the entry in an owner-drawn list.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Microsoft.Win32;
using Microsoft.Office.Interop.Excel;
using BelneLia.ASWXL.Controls;

namespace BelneLia.ASWXL.Data
{
	/// <summary>
	/// This class is used to add the Styles to the Excel.
	/// </summary>

	public class StylePersist  // This has been made public for ASW Extension
	{
        /// <summary>
        /// Checks whether the style is available in the workbook.
        /// </summary>
		public static bool HasStyle(string name)
		{
			// Without an active workbook the answer is true; otherwise the name must match a style
			// exactly, case included, and a null or empty name, no match or any exception gives
			// false.
			try
			{
				//check for null
				if(Global.Application.ActiveWorkbook == null)
				{
					//return true always
					return true;
				}

				if (name != null && name.Length > 0)
				{
					// Excel collections are indexed from 1 to Count, hence the loop bounds below.
					Styles styles = Global.Application.ActiveWorkbook.UnderlyingObject.Styles;

					//search style by name
					for (int styleIndex = 1; styleIndex <= styles.Count; styleIndex++)
					{					
						//exctract style
						Microsoft.Office.Interop.Excel.Style style = styles[styleIndex];

						//check for name
						if (string.Compare(style.Name, name, false) == 0)
						{
							//return true
							return true;
						}
					}
				}
			}
			catch
			{
			}

			return false;
		}
        /// <summary>
        /// Creates a StylePersist.Style from the workbook style with the specified name.
        /// </summary>
		public static Style CreateStyle(string name)
		{
			// Matches the name case-sensitively and skips built-in styles, so a built-in name, no
			// active workbook, no match or any exception yields null.
			try
			{
				//name argument
				if (name != null && name.Length > 0)
				{
					if(Global.Application.ActiveWorkbook != null)
					{
						Styles styles = Global.Application.ActiveWorkbook.UnderlyingObject.Styles;

						for (int styleIndex = 1; styleIndex <= styles.Count; styleIndex++)
						{
							Microsoft.Office.Interop.Excel.Style style = styles[styleIndex];

							//search style name
							if (string.Compare(style.Name, name, false) == 0 && !style.BuiltIn)
							{
								//create style
								return new Style(style);								
							}
						}
					}
				}
			}
			catch
			{
			}

			//return default
			return null;
		}
        /// <summary>
        /// Creates the Excel Style with the specified name.
        /// </summary>
		public static Microsoft.Office.Interop.Excel.Style CreateXLStyle(string name)
		{
            // Returns null without an active workbook; when Styles.Add throws, a warning naming
            // the style is logged and null is returned.
            if(Global.Application.ActiveWorkbook != null)
			{
				try
				{
					return Global.Application.ActiveWorkbook.UnderlyingObject.Styles.Add(name, System.Type.Missing);
				}
				catch
				{
					log4net.ILog log = log4net.LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
					log.Warn(Global.GetString("ErrorAddingCustomFormat", Global.TgtResStr.log, "StylePersist", new string[]{name}));
				}
			}
			//return default
			return null;
		}

        /// <summary>
        /// Flag for showing Border Warning.
        /// </summary>
		static bool _borderWarning = false;
		/// <summary>
		/// Static, so one flag serves every Style; Style.CopyTo shows its border message only while
		/// it is true and clears it on the first showing.
		/// </summary>
		public static bool ShowBorderWarning
		{
			get { return _borderWarning; }
			set { _borderWarning = value; }
		}

		/////////////////////////////////////////////////////////////////////////////////////
		[Serializable(),
		Persistable(Flags=PersistType.Public | PersistType.Instance | PersistType.Fields)]
		public class Border : PersistObject
		{
			/// <summary>
			/// Kept as object so they hold whatever Excel returned, including null or DBNull, which
			/// CopyTo checks for LineStyle.
			/// </summary>
			public object ColorIndex;
			public object LineStyle;
			public object Weight;

            public Border(Microsoft.Office.Interop.Excel.Border border)
			{
				ColorIndex = border.ColorIndex;
				Weight = border.Weight;
				LineStyle = border.LineStyle;
			}

            /// <summary>
            /// Copies the format from one border to the specified border.
            /// </summary>
            /// <param name="border">Target Border.</param>
            public void CopyTo(Microsoft.Office.Interop.Excel.Border border)
			{
				// LineStyle is written first. When it is null, DBNull or -4142, color index and
				// line style are then set to none and Weight is not applied; otherwise weight,
				// color and style are written, with style last.
				border.LineStyle = LineStyle;
				if ((LineStyle == null) || (Convert.IsDBNull(LineStyle)) || ((int)LineStyle == -4142))
				{					
					border.ColorIndex = XlColorIndex.xlColorIndexNone;
					border.LineStyle = XlLineStyle.xlLineStyleNone;
				}
				else
				{
					border.Weight = Weight;
					border.ColorIndex = ColorIndex;
					border.LineStyle = LineStyle;
				}
			}
			//////////////////////////////////////////////////////////////////////////////////////////////////
			protected Border(SerializationInfo info, StreamingContext context) : base (info,context)
			{
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////
		[Serializable(),
		Persistable(Flags=PersistType.Public | PersistType.Instance | PersistType.Fields)]
		public class Borders : PersistObject
		{
			public Border[] Items;

            public Borders(Microsoft.Office.Interop.Excel.Borders borders)
			{
				// Item i is read through the i-th value Enum.GetValues returns for XlBordersIndex,
				// and CopyTo writes it back through the same index, so items and edges stay
				// paired. Items gets borders.Count entries, which must not exceed the number of
				// enum values.
				XlBordersIndex[] indexes = (XlBordersIndex[])Enum.GetValues(typeof(XlBordersIndex));

				Items = new Border[borders.Count];
				for (int i = 0; i < Items.Length; i++)
				{
					Items[i] = new Border(borders[indexes[i]]);
				}
			}

            /// <summary>
            /// Copies the format from one borders to the specified borders.
            /// </summary>
            /// <param name="borders">Target Borders.</param>
			public void CopyTo(Microsoft.Office.Interop.Excel.Borders borders)
			{
				XlBordersIndex[] indexes = (XlBordersIndex[])Enum.GetValues(typeof(XlBordersIndex));
				for (int i = 0; i < Items.Length; i++)
				{
					Items[i].CopyTo(borders[indexes[i]]);
				}
			}
			//////////////////////////////////////////////////////////////////////////////////////////////////
			protected Borders(SerializationInfo info, StreamingContext context) : base (info,context)
			{
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////
		[Serializable(),
		Persistable(Flags=PersistType.Public | PersistType.Instance | PersistType.Fields)]
		public class Interior : PersistObject
		{
			public object ColorIndex;
			public object Pattern;
			public object PatternColor;
			public object PatternColorIndex;

            public Interior(Microsoft.Office.Interop.Excel.Interior interior)
			{
				ColorIndex = interior.ColorIndex;
				Pattern = interior.Pattern;
				PatternColor = interior.PatternColor;
				PatternColorIndex = interior.PatternColorIndex;
			}

            /// <summary>
            /// Copies the format from this interior to the specified interior.
            /// </summary>
            /// <param name="interior">Target Interior.</param>
            public void CopyTo(Microsoft.Office.Interop.Excel.Interior interior)
			{
				//the following settings fail on a chart object
				try
				{
					// One try covers all four assignments, so the first that fails skips the rest.
					interior.ColorIndex = ColorIndex;
                    interior.Pattern = Pattern;
                    interior.PatternColor = PatternColor;
                    interior.PatternColorIndex = PatternColorIndex;
				}
				catch{}
			}
			//////////////////////////////////////////////////////////////////////////////////////////////////
			protected Interior(SerializationInfo info, StreamingContext context) : base (info,context)
			{
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////
		[Serializable(),
		Persistable(Flags=PersistType.Public | PersistType.Instance | PersistType.Fields)]
		public class Font : PersistObject
		{
			public object Background;
			public object Bold;
			public object ColorIndex;
			public object Italic;
			public object Name;
			public object OutlineFont;
			public object Shadow;
			public object Size;
			public object Strikethrough;
			public object Subscript;
			public object Superscript;
			public object Underline;
			
			public Font(Microsoft.Office.Interop.Excel.Font font)
			{
				Background = font.Background;
				Bold = font.Bold;
				ColorIndex = font.ColorIndex;
				Italic = font.Italic;
				Name = font.Name;
				OutlineFont = font.OutlineFont;
				Shadow = font.Shadow;
				Size = font.Size;
				Strikethrough = font.Strikethrough;
				Subscript = font.Subscript;
				Superscript = font.Superscript;
				Underline = font.Underline;
			}

            /// <summary>
            /// Copies the format from this font to the specified font.
            /// </summary>
            /// <param name="font">Target Font.</param>
            public void CopyTo(Microsoft.Office.Interop.Excel.Font font)
			{
				//the following settings fail on a chart object
				try
				{
					// Name is applied first; as with Interior, the first failing assignment skips
					// every one after it.
					font.Name=Name;
					font.Background=Background;
					font.Bold=Bold;
					font.ColorIndex=ColorIndex;
					font.Italic=Italic;
					font.OutlineFont=OutlineFont;
					font.Shadow=Shadow;
					font.Size=Size;
					font.Strikethrough=Strikethrough;
					font.Subscript=Subscript;
					font.Superscript=Superscript;
					font.Underline=Underline;
				}

				catch{}
			}
			//////////////////////////////////////////////////////////////////////////////////////////////////
			protected Font(SerializationInfo info, StreamingContext context) : base (info,context)
			{
			}
		}

		/////////////////////////////////////////////////////////////////////////////////////
		[Serializable(),
		Persistable(Flags=PersistType.Public | PersistType.Instance | PersistType.Fields)]
		public class Style : PersistObject
		{
			public bool AddIndent;
			public Borders Borders;
			public Font Font;
			public bool FormulaHidden;
			public XlHAlign HorizontalAlignment;
			public bool IncludeAlignment;
			public bool IncludeBorder;
			public bool IncludeFont;
			public bool IncludeNumber;
			public bool IncludePatterns;
			public bool IncludeProtection;
			public Interior Interior;
			public bool Locked;
			public string Name;
			public string NameLocal;
			public string NumberFormat;
			public string NumberFormatLocal;
			public XlOrientation Orientation;
			public bool ShrinkToFit;
			public XlVAlign VerticalAlignment;
			public bool WrapText;
			public int ReadingOrder;

            public Style(Microsoft.Office.Interop.Excel.Style style)
			{
				IncludeAlignment = style.IncludeAlignment;
				IncludeBorder = style.IncludeBorder;
				IncludeFont = style.IncludeFont;
				IncludeNumber = style.IncludeNumber;
				IncludePatterns = style.IncludePatterns;
				IncludeProtection = style.IncludeProtection;
				// Borders, Font and Interior are captured only when their Include flag is set and
				// stay null otherwise; CopyTo checks the same flags before using them.
				Borders = IncludeBorder ? new Borders(style.Borders) : null;		    
				Font = IncludeFont ? new Font(style.Font) : null;
				Interior = IncludePatterns ? new Interior(style.Interior) : null;
				AddIndent = style.AddIndent;
				FormulaHidden = style.FormulaHidden;
				HorizontalAlignment = (XlHAlign)style.HorizontalAlignment;
				Locked = style.Locked;
				Name = style.Name;
				NameLocal = style.NameLocal;
				NumberFormat = style.NumberFormat;
				NumberFormatLocal = style.NumberFormatLocal;
				Orientation = style.Orientation;
				ShrinkToFit = style.ShrinkToFit;
				VerticalAlignment = style.VerticalAlignment;
				WrapText = style.WrapText;
				ReadingOrder = style.ReadingOrder;
			}

            /// <summary>
            /// Copies the format from this style to the specified style.
            /// </summary>
            /// <param name="style">Target Style.</param>
            public void CopyTo(Microsoft.Office.Interop.Excel.Style style)
			{
				try
				{
					// The warning appears at most once per time ShowBorderWarning is set to true,
					// and only for a style that included borders.
					if (IncludeBorder && ShowBorderWarning) 
					{
						ShowBorderWarning = false;
						BelneLia.ASWXL.Controls.MessageBox.Show(Global.ExcelWin,Global.GetString("RedefineBorders", Global.TgtResStr.messageBox,"Style"),Global.AppDisplayName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
					}
					//borders are not copied
					IncludeBorder = false;
					// With IncludeBorder already cleared, the target's borders are left as they
					// were and its IncludeBorder is later set to false; the cleared value also
					// stays on this snapshot.
					if (IncludeBorder) Borders.CopyTo(style.Borders);
					if (IncludeFont) Font.CopyTo(style.Font);
					if (IncludePatterns) Interior.CopyTo(style.Interior);
					// All assignments share one try, so a failure silently stops the remaining
					// ones; the Include flags are written last.
					style.AddIndent = AddIndent;
					style.FormulaHidden = FormulaHidden;
					style.HorizontalAlignment = HorizontalAlignment;
					style.Locked = Locked;
					style.NumberFormat = NumberFormat;
					style.NumberFormatLocal = NumberFormatLocal;
					style.Orientation = Orientation;
					style.ShrinkToFit = ShrinkToFit;
					style.VerticalAlignment = VerticalAlignment;
					style.WrapText = WrapText;
					style.ReadingOrder = ReadingOrder;
					style.IncludeAlignment = IncludeAlignment;
					style.IncludeBorder = IncludeBorder;
					style.IncludeFont = IncludeFont;
					style.IncludeNumber = IncludeNumber;
					style.IncludePatterns = IncludePatterns;
					style.IncludeProtection = IncludeProtection;
				}
				catch
				{
				}
			}
			//////////////////////////////////////////////////////////////////////////////////////////////////
			protected Style(SerializationInfo info, StreamingContext context) : base (info,context)
			{
			}
		}
	}
	
	///PenTypeData class gets and stores the Pen Types.
///This is a public class as the same is used by ASWXL.Extensions.
	public class PenTypeData 
	{
		public string Name;
		public XlLineStyle LineStyle;
		public XlColorIndex ColorIndex;
		public XlBorderWeight BorderWeight;
		public PenTypes PenType;
		/// <summary>
		/// Stays null for None, which makes DrawItem show the name instead of a line.
		/// </summary>
		private System.Drawing.Pen Pen;

		/// <summary>
		/// Indexed by the numeric value of each PenTypes member, so those values must run from 0 to
		/// one less than the member count. Filled once by the static constructor; GetPenTypes hands
		/// out this same array.
		/// </summary>
		private static PenTypeData[] items;

		static PenTypeData()
		{
			// Each entry gets a display name, an Excel line style and weight, and a black pen
			// whose width and dashes imitate that border. A PenTypes member without a case keeps
			// default fields and a null pen.
			PenTypes[] penTypes = (PenTypes[])Enum.GetValues(typeof(PenTypes));
			items = new PenTypeData[penTypes.Length];
			for (int i = 0; i < penTypes.Length; i++)
			{
				PenTypeData n = new PenTypeData();
				items[(int)penTypes[i]] = n;
				Pen pen = null;
				switch (penTypes[i])
				{
					case PenTypes.None :
						n.Name = "None";
						n.LineStyle = XlLineStyle.xlLineStyleNone;
						n.BorderWeight = XlBorderWeight.xlThin;
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.HairlineContinuous :
						n.Name = "Hairline Continuous";
						n.LineStyle = XlLineStyle.xlContinuous;
						n.BorderWeight = XlBorderWeight.xlHairline;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)1.0);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
						// Dash pattern entries alternate dash and gap lengths measured in pen
						// widths, so {1,1} gives equal dashes and gaps.
						pen.DashPattern = new float[]{1,1};
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.ThinDot :
						n.Name = "Thin Dot";
						n.LineStyle = XlLineStyle.xlDot;
						n.BorderWeight = XlBorderWeight.xlThin;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)1.5);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
						pen.DashPattern = new float[]{1,1};
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.ThinDashDotDot :
						n.Name = "Thin Dash Dot Dot";
						n.LineStyle = XlLineStyle.xlDashDotDot;
						n.BorderWeight = XlBorderWeight.xlThin;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)1.5);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
						pen.DashPattern = new float[]{2,2,5,2,2,2};
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.ThinDashDot :
						n.Name = "Thin Dash Dot";
						n.LineStyle = XlLineStyle.xlDashDot;
						n.BorderWeight = XlBorderWeight.xlThin;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)1.0);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
						pen.DashPattern = new float[]{2,2,5,2};
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.ThinDash :
						n.Name = "Thin Dash";
						n.LineStyle = XlLineStyle.xlDash;
						n.BorderWeight = XlBorderWeight.xlThin;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)1.5);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.ThinContinuous :
						n.Name = "Thin Continuous";
						n.LineStyle = XlLineStyle.xlContinuous;
						n.BorderWeight = XlBorderWeight.xlThin;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)1.0);
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.MediumDashDotDot :
						n.Name = "Medium Dash Dot Dot";
						n.LineStyle = XlLineStyle.xlDashDotDot;
						n.BorderWeight = XlBorderWeight.xlMedium;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)2.0);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
						pen.DashPattern = new float[]{2,2,5,2,2,2};
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.MediumSlantDotDot :
						n.Name = "Medium Slant Dot Dot";
						n.LineStyle = XlLineStyle.xlSlantDashDot;
						n.BorderWeight = XlBorderWeight.xlMedium;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)1.5);
						pen.DashPattern = new float[]{ 2,1,5,1,2,1 };
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.MediumDashDot :
						n.Name = "Medium Dash Dot";
						n.LineStyle = XlLineStyle.xlDashDot;
						n.BorderWeight = XlBorderWeight.xlMedium;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)2.0);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Custom;
						pen.DashPattern = new float[]{2,2,5,2};
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.MediumDash :
						n.Name = "Medium Dash";
						n.LineStyle = XlLineStyle.xlDash;
						n.BorderWeight = XlBorderWeight.xlMedium;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)2.0);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.MediumContinuous :
						n.Name = "Medium Continuous";
						n.LineStyle = XlLineStyle.xlContinuous;
						n.BorderWeight = XlBorderWeight.xlMedium;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)2.0);
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.ThickContinuous :
						n.Name= "Thick Continuous";
						n.LineStyle = XlLineStyle.xlContinuous;
						n.BorderWeight = XlBorderWeight.xlThick;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)3.0);
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
					case PenTypes.Double :
						n.Name= "Double";
						n.LineStyle = XlLineStyle.xlDouble;
						n.BorderWeight = XlBorderWeight.xlThick;
						pen = new System.Drawing.Pen(System.Drawing.Color.Black,(float)3.0);
						pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
						// CompoundArray splits the pen width into bands, here 0 to 0.2 and 0.8 to
						// 1 of the 3-pixel width, so two thin lines are drawn with a gap between
						// them.
						pen.CompoundArray = new float[]{0,0.2f,0.8f,1};
						n.Pen = pen;
						n.PenType = penTypes[i];
						break;
				}
			}
		}

		private PenTypeData()
		{
		}

        /// <summary>
        /// returns the Pen Types.
        /// </summary>
		public static PenTypeData GetPenType(PenTypes penType)
		{
			// Indexes by the enum value; a value outside the array throws
			// IndexOutOfRangeException.
			return items[(int)penType];
		}

        public static PenTypeData[] GetPenTypes()
		{
			return items;
		}

		public static PenTypeData FindClosestPenType(XlLineStyle LineStyle, XlBorderWeight BorderWeight)
		{
			// Starts from the entry at index 0 and keeps it for xlLineStyleNone. Otherwise it
			// scans in index order, taking each entry with the same line style and stopping at the
			// first that also has the same weight. Without an exact weight, the last matching
			// style wins, and without any match, index 0 is returned. Example: among the entries
			// set up above only Thin Dot uses xlDot, so xlDot with xlMedium gives Thin Dot.
			PenTypeData result = items[0];
			if (LineStyle != XlLineStyle.xlLineStyleNone)
			{
				foreach (PenTypeData n in items)
				{
					if (n.LineStyle == LineStyle)
					{
						result = n;
						if (n.BorderWeight == BorderWeight)
							break;
					}
				}
			}
			return result;
		}

        /// <summary>
        /// Draws this pen type as a list item.
        /// </summary>
		public void DrawItem(DrawItemEventArgs e)
		{
			// After the background comes one of three cases. A disabled item is filled with the
			// control color. PenType 0 or a missing pen shows the name, inset 20 pixels per side.
			// Otherwise a line is drawn 20 pixels in from each side at mid-height.
			e.DrawBackground();
			DrawItemState st = e.State;
			if ((st & DrawItemState.Disabled) == DrawItemState.Disabled) 
			{
				e.Graphics.FillRectangle(new SolidBrush(SystemColors.Control), e.Bounds);
			} 
			else if ((int)PenType == 0 || Pen == null)
			{
				System.Drawing.Rectangle r = e.Bounds;
				r.Inflate(-20,0);
				e.Graphics.DrawString(Name, e.Font, Brushes.Black, r, StringFormat.GenericDefault);
			} 
			else if (PenType == PenTypes.MediumSlantDotDot) 
			{
				// Drawn as two lines one pixel apart, the upper shifted one pixel right of the
				// lower. Example: bounds X 0, Width 100, Height 16 give a line from 22 to 82 at y
				// 7 and one from 21 to 81 at y 8.
				int x1 = e.Bounds.X + 20;
				int x2 = e.Bounds.X + e.Bounds.Width - 20;
				int y = e.Bounds.Y + e.Bounds.Height / 2 - 1;
				x1 += 2; x2 += 2;
				e.Graphics.DrawLine(Pen, x1, y, x2, y);
				x1--; x2--; y++;
				e.Graphics.DrawLine(Pen, x1, y, x2, y);
			} 
			else 
			{
				int x1 = e.Bounds.X + 20;
				int x2 = e.Bounds.X + e.Bounds.Width - 20;
				// With the same bounds this gives one line from 20 to 80 at y 8.
				int y = e.Bounds.Y + e.Bounds.Height / 2 ;
				e.Graphics.DrawLine(Pen, x1, y, x2, y);
			}
			e.DrawFocusRectangle();
		}

        /// <summary>
        /// Overriding the ToString() method to get the name of the Pen.
        /// </summary>
		public override string ToString()
		{
			return Name;
		}
	}
}
