using System;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// Encapsulates event arguments for plot element selection changed events.
	/// </summary>
	public class PlotElementSelectionChangedEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the target element of the <see cref="OldSelectedElement"/>
		/// </summary>
		public FrameworkElement OldSelectedElement { get; private set; }

		/// <summary>
		/// Gets the target element of the <see cref="NewSelectedElement"/>
		/// </summary>
		public FrameworkElement NewSelectedElement { get; private set; }

		/// <summary>
		/// Gets the plot frame which owns the <see cref="NewSelectedElement"/>
		/// </summary>
		public IPlotFrame NewSelectedElementLinkedPlotFrame { get { return NewElementInfo.TargetElementLinkedPlotFrame; } }

		/// <summary>
		/// Gets the plot element type of the <see cref="NewSelectedElement"/>
		/// </summary>
		public PlotSelectedElementType NewSelectedElementType { get { return NewElementInfo.TargetElementType; } }

		/// <summary>
		/// Gets the linked axis of <see cref="NewSelectedElement"/>
		/// </summary>
		public IGraphAxis NewSelectedElementLinkedAxis { get { return NewElementInfo.TargetElementLinkedAxis; } }

		/// <summary>
		/// Gets the linked data series of <see cref="NewSelectedElement"/>
		/// </summary>
		public IDataSeries NewSelectedElementLinkedDataSeries { get { return NewElementInfo.TargetElementLinkedDataSeries; } }

		/// <summary>
		/// Gets the linked graph annotation of <see cref="NewSelectedElement"/>
		/// </summary>
		public IGraphAnnotation NewSelectedElementLinkedGraphAnnotation { get { return NewElementInfo.TargetElementLinkedGraphAnnotation; } }

		private PlotElementInfo _newElementInfo = null;
		private PlotElementInfo NewElementInfo
		{
			get
			{
				if (_newElementInfo == null)
				{
					// The element info is built on first use and kept, so the linked frame, axis,
					// series and annotation are resolved at most once per event.
					_newElementInfo = new PlotElementInfo(NewSelectedElement);
				}
				return _newElementInfo;
			}
		}

		/// <summary>
		/// Constructs a new instance of the <see cref="PlotElementSelectionChangedEventArgs"/> class using the specified <paramref name="oldSelected"/> and <paramref name="newSelected"/> values.
		/// </summary>
		/// <param name="oldSelected">The old selected element.</param>
		/// <param name="newSelected">The new selected element.</param>
		public PlotElementSelectionChangedEventArgs(FrameworkElement oldSelected, FrameworkElement newSelected)
		{
			OldSelectedElement = oldSelected;
			NewSelectedElement = newSelected;
		}
	}

	/// <summary>
	/// Encapsulates plot element information for a given element in a <see cref="PlotCtrl"/> or <see cref="IPlot"/> hierarchy.
	/// </summary>
	public class PlotElementInfo
	{
		private IPlotFrame _plotFrame = null;
		private IGraphAxis _linkedAxis = null;
		private IDataSeries _linkedDataSeries = null;
		private IGraphAnnotation _linkedGraphAnnotation = null;

		/// <summary>
		/// Gets the target element.
		/// </summary>
		public FrameworkElement TargetElement { get; private set; }

		/// <summary>
		/// Gets the plot frame associated with the <see cref="TargetElement"/>.
		/// </summary>
		public IPlotFrame TargetElementLinkedPlotFrame
		{
			get
			{
				if (TargetElement == null)
				{
					return null;
				}

				// Only a non-null result is cached; a null result is looked up again on each read.
				if (_plotFrame == null)
				{
					_plotFrame = PlotSelection.ResolvePlotFrame(TargetElement);
				}
				return _plotFrame;
			}
		}

		/// <summary>
		/// Gets the type of the <see cref="TargetElement"/>.
		/// </summary>
		public PlotSelectedElementType TargetElementType
		{
			get
			{
				// Not cached, so the element type is worked out again on every read.
				if (TargetElement != null)
				{
					return PlotSelection.GetElementType(TargetElement);
				}

				return PlotSelectedElementType.Unknown;
			}
		}

		/// <summary>
		/// Gets the graph axis associated with the <see cref="TargetElement"/>
		/// </summary>
		public IGraphAxis TargetElementLinkedAxis
		{
			get
			{
				if (TargetElement == null)
				{
					return null;
				}

				if (_linkedAxis == null)
				{
					_linkedAxis = PlotSelection.ResolveGraphAxis(TargetElement);
				}
				return _linkedAxis;
			}
		}

		/// <summary>
		/// Gets the data series associated with the <see cref="TargetElement"/>
		/// </summary>
		public IDataSeries TargetElementLinkedDataSeries
		{
			get
			{
				if (TargetElement == null)
				{
					return null;
				}

				if (_linkedDataSeries == null)
				{
					_linkedDataSeries = PlotSelection.ResolveDataSeries(TargetElement);
				}
				return _linkedDataSeries;
			}
		}

		/// <summary>
		/// Gets the graph annotation associated with the <see cref="TargetElement"/>
		/// </summary>
		public IGraphAnnotation TargetElementLinkedGraphAnnotation
		{
			get
			{
				if (TargetElement == null)
				{
					return null;
				}

				if (_linkedGraphAnnotation == null)
				{
					_linkedGraphAnnotation = PlotSelection.ResolveGraphAnnotation(TargetElement);
				}
				return _linkedGraphAnnotation;
			}
		}

		/// <summary>
		/// Constructs a new instance of the <see cref="PlotElementInfo"/> class with the specified <paramref name="targetElement"/> value.
		/// </summary>
		/// <param name="targetElement">The target element.</param>
		public PlotElementInfo(FrameworkElement targetElement)
		{
			TargetElement = targetElement;
		}

		/// <summary>
		/// Creates a new <see cref="PlotElementInfo"/> object using the specified <paramref name="mouseEventArgs"/> value
		/// and resolves the topmost element within a <see cref="PlotCtrl"/> or <see cref="IPlot"/> hierarchy.
		/// </summary>
		/// <param name="mouseEventArgs">The mouse event arguments representing the click event for which to raise targeted hit testing.</param>
		/// <param name="container">An optional container in which limit the item search.</param>
		/// <returns>
		/// A new <see cref="PlotElementInfo"/> instance.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><paramref name="mouseEventArgs"/> is null.</exception>
		public static PlotElementInfo CreateFrom(System.Windows.Input.MouseEventArgs mouseEventArgs, PlotCtrl container = null)
		{
			if (mouseEventArgs == null)
			{
				throw new ArgumentNullException("mouseEventArgs");
			}

			// Walks up from the hit element to the nearest one with a known element type, limited
			// by container when one is given; the result may be null, and the info then returns
			// null and Unknown.
			var ancestor = PlotSelection.GetAncestor<FrameworkElement>(mouseEventArgs.OriginalSource as DependencyObject, container, x => PlotSelection.GetElementType(x) != PlotSelectedElementType.Unknown);
			return new PlotElementInfo(ancestor);
		}
	}
	/// <summary>
	/// Encapsulates event arguments for events that concern a child Y axis.
	/// </summary>
	public class ChildYAxisEventArgs : EventArgs
	{
		/// <summary>
		/// Gets the child yAxis.
		/// </summary>
		/// <value>
		/// The child YAxis.
		/// </value>
		public IGraphAxis ChildYAxis { get; private set; }

		/// <summary>
		/// Initializes a new instance of the <see cref="ChildYAxisEventArgs"/> class.
		/// </summary>
		/// <param name="childYAxis">The child Y axis.</param>
		public ChildYAxisEventArgs(IGraphAxis childYAxis)
		{
			ChildYAxis = childYAxis;
		}
	}
}
