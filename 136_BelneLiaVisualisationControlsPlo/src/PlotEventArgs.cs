using System;
using System.Windows;
using System.Collections.Generic;

namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// PlotEventArgs contain event data for events that involve a plot frame, it provides the 
	/// following attributes.
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="SelectedFrame"/> property holds the IPlotframe that the event occured on</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="MousePosition"/> property holds the cursor position that triggered the event</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="PlotControl"/> property holds the PlotCtrl that generated the event, if applicable</description>
	///		</item>
	/// </list>
	/// </summary>
	public class PlotEventArgs : EventArgs
	{
		/// <summary>
		/// get the mouse position at which the event was initiated on
		/// the plot, in client coords
		/// </summary>
		public Point MousePosition
		{
			get
			{
				return _position;
			}
		}

		/// <summary>
		/// get the plot frame last selected by the user
		/// </summary>
		public IPlotFrame SelectedFrame
		{
			get
			{
				return _frame;
			}
		}

		/// <summary>
		/// the container associated with the highlevel view
		/// </summary>
		public PlotCtrl PlotControl
		{
			get
			{
				return _plotCtrl;
			}
			internal set
			{
				_plotCtrl = value;
			}
		}


		/// <summary>
		/// validating and creating the initial PlotEventArgs
		/// </summary>
		public PlotEventArgs(Point position, IPlotFrame frame)
		{
			_position = position;
			_frame = frame;
		}

		/// <summary>
		/// the plot in client coordinates where track text should be rendered
		/// on the plot
		/// </summary>
		private readonly Point _position;

		/// <summary>
		/// the frame selected by the user
		/// </summary>
		private readonly IPlotFrame _frame;

		/// <summary>
		/// the parent PlotCtrl Container, if any
		/// </summary>
		private PlotCtrl _plotCtrl;
	}


	/// <summary>
	/// PlotTrackEventArgs contain event data for events that will result in a tracking tooltip
	/// being rendered, it contains the following attributes
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="Text"/> property can be used to set custom tooltip text</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="Visible"/> property can be used to hide/show the tooltip</description>
	///		</item>
	/// </list>
	/// It inherits PlotEventArgs thus these <i>getter</i> properties are also supported:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="SelectedFrame"/> property holds the IPlotframe that the event occured on</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="MousePosition"/> property holds the cursor position that establishes where to display the tooltip</description>
	///		</item>
	///	</list>
	/// </summary>
	public class PlotTrackEventArgs : PlotEventArgs
	{
		/// <summary>
		/// get or set the text shown on the track
		/// </summary>
		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				_text = value;
			}
		}

		/// <summary>
		/// get or set an indicator of the track is visible or not
		/// </summary>
		public bool Visible
		{
			get
			{
				return _visible;
			}
			set
			{
				_visible = value;
			}
		}


		/// <summary>
		/// gets the value of the given axis located at the point where the track was last drawn,
		/// null if the axis is not recognised
		/// </summary>
		public object GetAxisValue(PlotAxisID axisId)
		{
			// Returns null for an axis with no entry; an entry holding null also returns null.
			if (_values.ContainsKey(axisId))
			{
				return _values[axisId];
			}

			return null;
		}

		/// <summary>
		/// sets the value of the given axis located at the point where the track was last drawn,
		/// the value must be of the same type as the existing value
		/// </summary>
		public void SetAxisValue(PlotAxisID axisId, object value)
		{
			if (_values.ContainsKey(axisId))
			{
				// The type must match the stored value's type exactly; a null value or null stored
				// entry throws NullReferenceException here.
				if (value.GetType() != _values[axisId].GetType())
				{
					throw new ArgumentException("Type mismatch", "value");
				}
				_values[axisId] = value;
			}
			else
			{
				// Only axes given in the constructor can be set; no new axes are added.
				throw new ArgumentException("Axis Id not recognised", "axisId");
			}
		}

		/// <summary>
		/// tolerance distances (in coordinate Units) for a given axis
		/// this is provided to support a picking tolerance algorithm - where a data point only
		/// has to be in the proximity to the track
		/// </summary>
		public object GetAxisTolerance(PlotAxisID axisId)
		{
			// Null when no tolerance was supplied for this axis.
			if (_tolerances.ContainsKey(axisId))
			{
				return _tolerances[axisId];
			}
			else
			{
				return null;
			}
		}


		/// <summary>
		/// Constructor that captures the event state and associated data
		/// </summary>
		public PlotTrackEventArgs(bool visible, Point position, Dictionary<PlotAxisID, object> values,
			Dictionary<PlotAxisID, object> tolerances, IPlotFrame frame, string text)
			: base(position, frame)
		{
			_visible = visible;
			// The dictionaries are kept by reference, not copied, so SetAxisValue changes the
			// caller's dictionary as well.
			_values = values;
			_tolerances = tolerances;
			_text = text;
		}

		/// <summary>
		/// the next track text to be rendered to the user, defaults to null in which case
		/// use the values from index
		/// </summary>
		private string _text;

		/// <summary>
		/// indicator if track should be visible or not
		/// </summary>
		private bool _visible;

		/// <summary>
		/// pixel tolerances to help pick a point that is adjacent to the position and for which 
		/// the tooltip values are to be rendered
		/// </summary>
		private readonly Dictionary<PlotAxisID, object> _tolerances;

		/// <summary>
		/// the values to be shown in the tooltip for each axis
		/// </summary>
		private readonly Dictionary<PlotAxisID, object> _values;

	}

	/// <summary>
	/// PlotZoomEventArgs contain event data for any action that results in a zoom on the 
	/// graph, it supports the following properties
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="ZoomArea"/> property holds a the coordinates to the new zoom level</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="IsZoomReset"/> indicator if zoom has been reset or not</description>
	///		</item>
	/// </list>
	/// It inherits PlotEventArgs thus these <i>getter</i> properties are also supported:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="SelectedFrame"/> property holds the IPlotframe that the event occured on</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="MousePosition"/> property holds the cursor position that triggered the event, if applicable</description>
	///		</item>
	///	</list>
	/// </summary>
	public class PlotZoomEventArgs : PlotEventArgs
	{
		/// <summary>
		/// the region displayed on the graph after a zoom has occurred
		/// </summary>
		public Rect ZoomArea
		{
			get
			{
				return _zoomArea;
			}
		}

		/// <summary>
		/// general flag to indicate if the plot is in a zoomed state or not
		/// </summary>
		public bool IsZoomReset
		{
			get
			{
				return _isZoomReset;
			}
		}


		/// <summary>
		/// Constructor that captures the event state and associated data
		/// </summary>
		public PlotZoomEventArgs(Point position, IPlotFrame frame, Rect zoomArea, bool isZoomReset)
			: base(position, frame)
		{
			_zoomArea = zoomArea;
			_isZoomReset = isZoomReset;
		}

		/// <summary>
		/// the value of the axis that should be visible after the zoom
		/// </summary>
		private Rect _zoomArea;

		/// <summary>
		/// flag indicating if plot is in reset state
		/// </summary>
		private bool _isZoomReset;
	}

	/// <summary>
	/// Carries only the new visible area from a scroll, with no frame or mouse position.
	/// </summary>
	internal class GraphScrollEventArgs : EventArgs
	{
		public Rect ZoomArea
		{
			get
			{
				return _zoomArea;
			}
		}

		public GraphScrollEventArgs(Rect zoomArea)
		{
			_zoomArea = zoomArea;
		}

		/// <summary>
		/// the value of the axis that should be visible after the zoom
		/// </summary>
		private Rect _zoomArea;
	}
}
