/*
 * Lets a plot control select individual visual elements and show that selection. Attached
 * properties tag an element with a selection type and the brush to show when it is selected.
 * ProcessMouseDown walks up from the clicked element to the nearest tagged ancestor and keeps it
 * in a static field. ProcessMouseUp then either hands that element to PlotCtrl.SelectedElement or
 * drops it, so a mouse down must come first. The field is static, so every PlotCtrl shares it. The
 * Resolve methods climb the same tree to find the frame, axis, series or annotation that owns an
 * element.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Shapes;

namespace BelneLia.Visualisation.Controls.Plot
{
	public sealed class PlotSelection : DependencyObject
	{
		/// <summary>
		/// Unknown is the default and means the element is untagged. Callers find selectable
		/// elements by testing GetElementType != Unknown, so only elements given another type can
		/// be selected.
		/// </summary>
		public static readonly DependencyProperty ElementTypeProperty =
			DependencyProperty.RegisterAttached("ElementType", typeof(PlotSelectedElementType), typeof(PlotSelection),
				new PropertyMetadata(PlotSelectedElementType.Unknown, OnElementTypePropertyChanged));

		/// <summary>
		/// This brush replaces the element's background (or stroke) while it is selected. It is
		/// LightGray unless set per element.
		/// </summary>
		public static readonly DependencyProperty SelectedBackgroundProperty =
			DependencyProperty.RegisterAttached("SelectedBackground", typeof(Brush), typeof(PlotSelection),
				new PropertyMetadata(Brushes.LightGray));

		/// <summary>
		/// Holds the element's own brush from before its first selection, so RemoveSelectedEffect
		/// can put it back.
		/// </summary>
		private static readonly DependencyProperty LastEffectProperty =
			DependencyProperty.RegisterAttached("LastEffect", typeof(object), typeof(PlotSelection),
				new PropertyMetadata((PropertyChangedCallback) null));

		// Source of the last mouse down event needed to determine which object was selected by the user.
		private static FrameworkElement _selectionTarget;

		public static void SetElementType(FrameworkElement target, PlotSelectedElementType value)
		{
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}

			target.SetValue(ElementTypeProperty, value);
		}

		public static PlotSelectedElementType GetElementType(FrameworkElement target)
		{
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}

			return (PlotSelectedElementType) target.GetValue(ElementTypeProperty);
		}

		private static void OnElementTypePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
		{
		}

		public static void SetSelectedBackground(FrameworkElement target, Brush value)
		{
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}

			target.SetValue(SelectedBackgroundProperty, value);
		}

		public static Brush GetSelectedBackground(FrameworkElement target)
		{
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}

			return (Brush) target.GetValue(SelectedBackgroundProperty);
		}

		private static void SetLastEffect(FrameworkElement target, object value)
		{
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}

			target.SetValue(LastEffectProperty, value);
		}

		private static object GetLastEffect(FrameworkElement target)
		{
			if (target == null)
			{
				throw new ArgumentNullException("target");
			}

			return target.GetValue(LastEffectProperty);
		}

		internal static void ProcessMouseDown(PlotCtrl pc, object originalSource)
		{
			if (!pc.AllowElementSelection)
			{
				return;
			}

			// The search stops below pc and takes the first tagged element. It yields null when
			// nothing tagged is hit, for example a click on plain frame background.
			_selectionTarget = GetAncestor<FrameworkElement>(originalSource as DependencyObject, pc,
				x => GetElementType(x) != PlotSelectedElementType.Unknown);
		}

		internal static void ProcessMouseUp(PlotCtrl pc, bool selectIt)
		{
			if (!pc.AllowElementSelection)
			{
				return;
			}

			// The target is cleared whether or not it was used. A later mouse up with no new mouse
			// down therefore selects nothing.
			if (selectIt)
			{
				pc.SelectedElement = _selectionTarget;
			}

			_selectionTarget = null;
		}

		internal static void AddSelectedEffect(FrameworkElement target)
		{
			var elementType = GetElementType(target);
			if (elementType != PlotSelectedElementType.Unknown)
			{
				// The brush is saved only when nothing is stored yet. Selecting the same element
				// twice thus keeps the true original instead of the selected brush.
				if (GetLastEffect(target) == null)
				{
					SetLastEffect(target, GetBackground(target));
				}

				SetBackground(target, GetSelectedBackground(target));
				// Axis scales and data series are also dimmed to half opacity. Other tagged types
				// only change their brush.
				switch (elementType)
				{
					case PlotSelectedElementType.XAxisScales:
					case PlotSelectedElementType.YAxisScales:
					case PlotSelectedElementType.DataSeries:
						target.Opacity = 0.5;
						break;
				}
			}
		}

		internal static void RemoveSelectedEffect(FrameworkElement target)
		{
			var elementType = GetElementType(target);
			if (elementType != PlotSelectedElementType.Unknown)
			{
				// If no brush was saved, the cast yields null and the background is cleared.
				var background = GetLastEffect(target) as Brush;
				SetBackground(target, background);
				switch (elementType)
				{
					case PlotSelectedElementType.XAxisScales:
					case PlotSelectedElementType.YAxisScales:
					case PlotSelectedElementType.DataSeries:
						target.Opacity = 1.0;
						break;
				}
			}
		}

		internal static IPlotFrame ResolvePlotFrame(FrameworkElement target)
		{
			PlotFrameVisual pfv;

			// There is no upper limit, so the search runs to the tree root and returns null if no
			// frame visual encloses the target.
			pfv = GetAncestor<PlotFrameVisual>(target);
			return pfv?.PlotFrame;
		}

		internal static IGraphAxis ResolveGraphAxis(FrameworkElement target)
		{
			AxisAnnotatorVisual av;
			IGraphAxisAccessible ga;

			av = GetAncestor<AxisAnnotatorVisual>(target);
			if (av != null)
			{
				// An axis is only returned when the annotator implements IGraphAxisAccessible.
				// Otherwise the result is null.
				ga = av.AxisAnnotator as IGraphAxisAccessible;
				if (ga != null)
				{
					return ga.Axis;
				}
			}

			return null;
		}

		internal static IDataSeries ResolveDataSeries(FrameworkElement target)
		{
			DataSeriesVisual ds;

			ds = GetAncestor<DataSeriesVisual>(target);
			return ds?.DataSeries;
		}

		internal static IGraphAnnotation ResolveGraphAnnotation(FrameworkElement target)
		{
			GraphAnnotationVisual ds;

			ds = GetAncestor<GraphAnnotationVisual>(target);
			return ds?.GraphAnnotation;
		}

		/// <summary>
		/// For shapes the stroke stands in for the background, so selection recolours the outline.
		/// </summary>
		private static Brush GetBackground(FrameworkElement target)
		{
			if (target is Control)
			{
				return ((Control) target).Background;
			}

			if (target is TextBlock)
			{
				return ((TextBlock) target).Background;
			}

			if (target is Border)
			{
				return ((Border) target).Background;
			}

			if (target is Panel)
			{
				return ((Panel) target).Background;
			}

			if (target is Shape)
			{
				return ((Shape) target).Stroke;
			}

			return null;
		}

		/// <summary>
		/// Targets of any other type are left unchanged.
		/// </summary>
		private static void SetBackground(FrameworkElement target, Brush background)
		{
			if (target is Control)
			{
				target.SetValue(Control.BackgroundProperty, background);
			}
			else if (target is TextBlock)
			{
				target.SetValue(TextBlock.BackgroundProperty, background);
			}
			else if (target is Border)
			{
				target.SetValue(Border.BackgroundProperty, background);
			}
			else if (target is Shape)
			{
				target.SetValue(Shape.StrokeProperty, background);
			}
			else if (target is Panel)
			{
				target.SetValue(Panel.BackgroundProperty, background);
			}
		}

		internal static T GetAncestor<T>(DependencyObject descendant,
			DependencyObject upperLimit = null,
			Func<T, bool> filter = null)
			where T : DependencyObject
		{
			if (descendant != null)
			{
				var parent = descendant;
				// upperLimit itself is never tested. With a null limit the walk continues until a
				// parent is null.
				while (parent != null && parent != upperLimit)
				{
					var tDescendant = parent as T;
					if (tDescendant != null)
					{
						if (filter == null)
						{
							return tDescendant;
						}

						// A candidate that fails the filter does not end the search. The walk
						// keeps climbing to its parent.
						if (filter(tDescendant))
						{
							return tDescendant;
						}
					}

					// VisualTreeHelper.GetParent is used for Visual objects, and the logical tree
					// otherwise, so non-visual content can still reach its container.
					if (parent is Visual)
					{
						parent = VisualTreeHelper.GetParent(parent);
					}
					else
					{
						parent = LogicalTreeHelper.GetParent(parent);
					}
				}
			}

			return null;
		}
	}
}
