/*
 * Measures and paints a data column header: its text, its background with any selection highlight,
 * a sort-direction arrow and a filter icon, all through a WPF DrawingContext. GetSizeToRenderText
 * measures at layout time. The Render methods take their sizes from the control's ActualWidth and
 * ActualHeight and skip drawing when the header is too small. The two sort arrow shapes are built
 * on first use, frozen and then shared by every header.
 */
using System;
using System.ComponentModel;
using System.Windows.Media;
using System.Threading;
using System.Windows;

namespace BelneLia.Engineering.GridControls.Internal
{
	internal static class HeaderControlHelper
	{
		/// <summary>
		/// Cached arrow triangles, null until GetSortGeometry first needs that direction.
		/// </summary>
		private static PathGeometry _sortAscendingGeometry;
		private static PathGeometry _sortDescendingGeometry;

		/// <summary>
		/// Returns the header text's size plus padding, floored; with no column or an empty header
		/// it returns 0x0. Example: text measured at 50.6 x 15.2 gives Floor(60.6) x Floor(29.2) =
		/// 60 x 29.
		/// </summary>
		public static Size GetSizeToRenderText(DataColumnHeaderControl control, Size availableSize)
		{
			if (control.Column != null)
			{
				string headerText = control.Column.Header;
				if (!string.IsNullOrEmpty(headerText))
				{
					FormattedText formattedText = new FormattedText(headerText, Thread.CurrentThread.CurrentCulture, FlowDirection.LeftToRight,
						new Typeface(control.FontFamily, control.FontStyle, control.FontWeight, control.FontStretch), control.FontSize, control.Foreground);
					// An infinite width means the measure is unconstrained, so no wrap width is
					// set; otherwise text wraps at the width minus 4, kept at 0 or more.
					if(!double.IsInfinity(availableSize.Width))
						formattedText.MaxTextWidth = Math.Max(0, availableSize.Width - 4);

					// Adds 10 of horizontal and 14 of vertical padding around the text.
					return new Size(Math.Floor(formattedText.Width + 10), Math.Floor(formattedText.Height + 14));
				}
			}

			return new Size(0, 0);
		}

		public static void RenderText(DataColumnHeaderControl control, DrawingContext dc)
		{
			if (control.Column != null)
			{
				string headerText = control.Column.Header;
				if (!string.IsNullOrEmpty(headerText))
				{
					FormattedText formattedText = new FormattedText(headerText, Thread.CurrentThread.CurrentCulture, FlowDirection.LeftToRight, 
						new Typeface(control.FontFamily, control.FontStyle, control.FontWeight, control.FontStretch), control.FontSize, control.Foreground);
					// The wrap width follows the rendered width, and because the origin x is 0,
					// centred alignment centres the text across the whole header.
					formattedText.MaxTextWidth = Math.Max(0, control.ActualWidth - 4);
					formattedText.TextAlignment = TextAlignment.Center;

					// Top and Bottom keep a 2 pixel margin; any other alignment centres the text.
					// Example: ActualHeight 30 and text height 16 give Bottom 12 and centred 7.
					double topPosition;
					if (control.Column.HeaderTextVerticalAlignment == VerticalAlignment.Top)
					{
						topPosition = 2;
					}
					else if (control.Column.HeaderTextVerticalAlignment == VerticalAlignment.Bottom)
					{
						topPosition = control.ActualHeight - formattedText.Height - 2;
					}
					else
					{
						topPosition = (control.ActualHeight - formattedText.Height) / 2;
					}

					Point point = new Point(0, topPosition);
					dc.DrawText(formattedText, point);
				}
			}
		}

		public static void RenderBackground(DataColumnHeaderControl control, DrawingContext dc)
		{
			// The hover brush wins over Background; either fill gets a 1 pixel BorderBrush
			// outline, and with neither brush no border is drawn.
			if (control.IsHovered && control.MouseOverBrush != null)
				dc.DrawRectangle(control.MouseOverBrush, new Pen(control.BorderBrush, 1), new Rect(control.RenderSize));
			else if (control.Background != null)
				dc.DrawRectangle(control.Background, new Pen(control.BorderBrush, 1), new Rect(control.RenderSize));

			// The selection highlight is inset 4 pixels left and right and 2 pixels top and
			// bottom; the size check keeps the inset rectangle's width and height positive.
			if (control.Column != null && control.Column.HasSelection && control.ColumnSelectionBrush != null && control.ActualWidth > 8 && control.ActualHeight > 4)
			{
				dc.DrawRectangle(control.ColumnSelectionBrush, null, new Rect(4, 2, control.ActualWidth - 8, control.ActualHeight - 4));
			}
		}

		public static void RenderSortDirectionFlag(DataColumnHeaderControl control, DrawingContext dc)
		{
			if (control.Column != null && control.Column.TargetGridColumn != null && 
				control.ActualWidth > 14 && control.ActualHeight > 10)
			{
				// A null direction means this column is not sorted, so no arrow is drawn.
				ListSortDirection? sortDirection = control.Column.TargetGridColumn.GridControlOwner.SortingInfo.GetSortDirection(control.Column);
				if (sortDirection.HasValue)
				{
					// The arrow is 8 wide, so (ActualWidth - 8) / 2 centres it, 1 pixel below the
					// top. Example: width 100 gives x = 46. Pop removes the transform so later
					// drawing is not shifted.
					TranslateTransform translateTransform = new TranslateTransform((control.ActualWidth - 8) * 0.5, 1);
					translateTransform.Freeze();

					dc.PushTransform(translateTransform);
					dc.DrawGeometry(Brushes.LightBlue, null, GetSortGeometry(sortDirection.Value));
					dc.Pop();
				}
			}
		}

		public static void RenderFilterFlag(DataColumnHeaderControl control, DrawingContext dc)
		{
			// The icon is drawn unless the filter is Hidden (Visible and Collapsed both pass), and
			// only when the owner grid allows filtering and the header is larger than 40x20.
			if (control.Column != null && control.Column.TargetGridColumn != null &&
				control.Column.Filter.Visibility != Visibility.Hidden && control.Column.TargetGridColumn.GridControlOwner.AllowRecordFiltering && 
				control.ActualWidth > 40 && control.ActualHeight > 20)
			{
				ImageSource flag;

				// An empty operand selects the plain icon; any operand selects the one showing a
				// value.
				if (string.IsNullOrEmpty(control.Column.Filter.SelectedOperand))
				{
					flag = ImageSourceHelper.Filter;
				}
				else
				{
					flag = ImageSourceHelper.FilterWithValue;
				}

				// A 14x14 icon 4 pixels from the right edge, centred vertically. Example: a 100x30
				// header places it at (82, 8).
				dc.DrawImage(flag, new Rect(control.ActualWidth - 18, control.ActualHeight / 2 - 7, 
					14, 14));
			}
		}

		/// <summary>
		/// Ascending gives an upward triangle (0,4), (4,0), (8,4); any other value gives the
		/// downward triangle (0,0), (8,0), (4,4). Segments are unstroked and the figure closed, so
		/// only the fill shows. Every piece is frozen so the cached geometry can be shared.
		/// </summary>
		private static Geometry GetSortGeometry(System.ComponentModel.ListSortDirection sortDirection)
		{
			if (sortDirection == System.ComponentModel.ListSortDirection.Ascending)
			{
				if (_sortAscendingGeometry == null)
				{
					PathFigure pathFigure = new PathFigure();
					pathFigure.StartPoint = new Point(0, 4);
					LineSegment lineSegment = new LineSegment(new Point(4, 0), false);
					lineSegment.Freeze();
					pathFigure.Segments.Add(lineSegment);

					lineSegment = new LineSegment(new Point(8, 4), false);
					lineSegment.Freeze();
					pathFigure.Segments.Add(lineSegment);

					pathFigure.IsClosed = true;
					pathFigure.Freeze();

					_sortAscendingGeometry = new PathGeometry();
					_sortAscendingGeometry.Figures.Add(pathFigure);
					_sortAscendingGeometry.Freeze();
				}

				return _sortAscendingGeometry;
			}
			else //descending
			{
				if (_sortDescendingGeometry == null)
				{
					PathFigure pathFigure = new PathFigure();
					pathFigure.StartPoint = new Point(0, 0);
					LineSegment lineSegment = new LineSegment(new Point(8, 0), false);
					lineSegment.Freeze();
					pathFigure.Segments.Add(lineSegment);

					lineSegment = new LineSegment(new Point(4, 4), false);
					lineSegment.Freeze();
					pathFigure.Segments.Add(lineSegment);

					pathFigure.IsClosed = true;
					pathFigure.Freeze();

					_sortDescendingGeometry = new PathGeometry();
					_sortDescendingGeometry.Figures.Add(pathFigure);
					_sortDescendingGeometry.Freeze();
				}

				return _sortDescendingGeometry;
			}
		}
	}
}
