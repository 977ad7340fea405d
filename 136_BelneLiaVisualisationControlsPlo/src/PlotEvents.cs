using System;
using System.Collections.Generic;
using System.Windows;


namespace BelneLia.Visualisation.Controls.Plot
{
	/// <summary>
	/// a set of custom context menu actions keyed by their display text
	/// </summary>
	public class PlotCustomMenuActions : Dictionary<string, object>
	{
		/// <summary>
		/// construct an empty set of actions
		/// </summary>
		public PlotCustomMenuActions()
		{
		}
	}

	/// <summary>
	/// Provides event arguments to listeners to IPlot.GetActions, a candidate place to populate context 
	/// menus with actions that perform a certain task. It has the following getter properties:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="Actions"/> Property contains the actions populated by the listener</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="ContextMenuItems"/> Property contains the default items to include</description>
	///		</item>
	/// </list>
	/// It inherits PlotEventArgs thus these <i>getter</i> properties are also supported:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="SelectedFrame"/> property holds the IPlotframe that the event occured on</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="MousePosition"/> property holds the cursor position that triggered the event</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="PlotControl"/> property holds the PlotCtrl that generated the event</description>
	///		</item>
	///	</list>
	/// </summary>
	public class PlotGetActionsEventArgs : PlotEventArgs
	{
		/// <summary>
		/// get or set the default items to show on the context menu
		/// </summary>
		public ContextMenuItems ContextMenuItems
		{
			get
			{
				return _contextMenuItems;
			}
			set
			{
				_contextMenuItems = value;
			}
		}

		/// <summary>
		/// the action that was selected by the user
		/// </summary>
		public PlotCustomMenuActions Actions
		{
			get
			{
				if (_actions == null)
				{
					// Created on first read, so a listener can add actions without creating the
					// collection.
					_actions = new PlotCustomMenuActions();
				}
				return _actions;
			}
		}

		/// <summary>
		/// True if Actions contains no objects
		/// </summary>
		public bool IsEmpty
		{
			get
			{
				// Checks the field directly, so asking for IsEmpty does not create the collection.
				return _actions == null || _actions.Count == 0;
			}
		}


		/// <summary>
		/// call this constructor to notify that a contextual menu should be computed before
		/// being shown to the user
		/// </summary>
		public PlotGetActionsEventArgs(Point position, IPlotFrame frame, ContextMenuItems contextMenuItems)
			: base(position, frame)
		{
			_contextMenuItems = contextMenuItems;
		}

		/// <summary>
		/// the action that was selected by the user
		/// </summary>
		private PlotCustomMenuActions _actions;

		/// <summary>
		/// the default items to show on the context menu
		/// </summary>
		private ContextMenuItems _contextMenuItems;
	}

	/// <summary>
	/// Provides event arguments to listeners to IPlot.DoAction, a candidate place to perform actions emitted
	/// by and contextual menu actions that perform a certain task. It has the following getter properties:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="Action"/> Property contains the action to perform</description>
	///		</item>
	/// </list>
	/// It inherits PlotEventArgs thus these <i>getter</i> properties are also supported:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="SelectedFrame"/> property holds the IPlotframe that the event occured on</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="MousePosition"/> property holds the cursor position that triggered the event</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="PlotControl"/> property holds the PlotCtrl that generated the event</description>
	///		</item>
	///	</list>
	/// </summary>
	public class PlotDoActionEventArgs : PlotEventArgs
	{
		/// <summary>
		/// the action that was selected by the user
		/// </summary>
		public object Action
		{
			get
			{
				return _action;
			}
		}


		/// <summary>
		/// call this constructor after a user has selected a context menu action
		/// and thus the application may now respond
		/// </summary>
		public PlotDoActionEventArgs(Point position, IPlotFrame frame, object action)
			: base(position, frame)
		{
			_action = action;
		}

		/// <summary>
		/// the action that was selected by the user
		/// </summary>
		private readonly object _action;
	}

	/// <summary>
	/// Provides event arguments to listeners to IPlot.Click
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="Handled"/> Property indicates if the click was handled or not</description>
	///		</item>
	/// </list>
	/// It inherits PlotEventArgs thus these <i>getter</i> properties are also supported:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="SelectedFrame"/> property holds the IPlotframe that the event occured on</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="MousePosition"/> property holds the cursor position that triggered the event</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="PlotControl"/> property holds the PlotCtrl that generated the event</description>
	///		</item>
	///	</list>
	/// </summary>
	public class PlotClickEventArgs : PlotEventArgs
	{
		/// <summary>
		/// the handled state of this click message
		/// </summary>
		public bool Handled
		{
			get
			{
				return _handled;
			}
			set
			{
				_handled = value;
			}
		}


		/// <summary>
		/// call this constructor to notify that a mouse click event has occurred
		/// </summary>
		public PlotClickEventArgs(Point position, IPlotFrame frame)
			: base(position, frame)
		{
		}

		/// <summary>
		/// the handled state of this click message
		/// </summary>
		private bool _handled;
	}

	/// <summary>
	/// Provides event arguments to listeners to IPlot.CreateScooter that may be raised during
	/// operations that require a reference line to be invoked. It has the following getter properties:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="Scooter"/> Property contains a reference to the scooter</description>
	///		</item>
	/// </list>
	/// It inherits PlotEventArgs thus these <i>getter</i> properties are also supported:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="SelectedFrame"/> property holds the IPlotframe that the event occured on</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="MousePosition"/> property holds the cursor position that triggered the event</description>
	///		</item>
	///		<item>
	///			<description> The <see cref="PlotControl"/> property holds the PlotCtrl that generated the event</description>
	///		</item>
	///	</list>
	/// </summary>
	public class PlotScooterEventArgs : PlotEventArgs
	{
		/// <summary>
		/// the scooter raised by the user from the tree view
		/// </summary>
		public IGraphScooter Scooter
		{
			get
			{
				return _scooter;

			}
		}


		/// <summary>
		/// call this constructor to notify that a scooter should be created in which case this constructor
		/// should be called
		/// </summary>
		public PlotScooterEventArgs(Point position, IPlotFrame frame, IGraphScooter scooter)
			: base(position, frame)
		{
			_scooter = scooter;
		}

		/// <summary>
		/// the scooter item to title and value templates as applicable
		/// </summary>
		private readonly IGraphScooter _scooter;
	}

	/// <summary>
	/// Provides event arguments to listeners to IPlot.CreateSlice that may be raised during
	/// operations that require a slice to be invoked. It has the following getter properties:
	/// <list type="bullet">
	///		<item>
	///			<description> The <see cref="Slice"/> Property contains a reference to the new slice object</description>
	///		</item>
	/// </list>
	/// It inherits PlotEventArgs thus these <i>getter</i> properties are also supported:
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
	///	</list>
	/// </summary>
	public class PlotSliceEventArgs : PlotEventArgs
	{
		/// <summary>
		/// the slice to which the event refers
		/// </summary>
		public IGraphSlice Slice
		{
			get
			{
				return _slice;

			}
		}


		/// <summary>
		/// call this constructor to notify that a slice is about to be created
		/// </summary>
		public PlotSliceEventArgs(Point position, IPlotFrame frame, IGraphSlice slice)
			: base(position, frame)
		{
			_slice = slice;
		}

		/// <summary>
		/// the slice to which the event refers
		/// </summary>
		private readonly IGraphSlice _slice;
	}


	/// <summary>
	/// Provides event arguments to listeners to IGraphAxis.ValueTextFormat, a candidate place to 
	/// format the x, y and z values that are to be displayed on the graph as labels.  
	/// Only values for the non-hidden axis on the graph are passed out on the event.
	/// 
	/// <list type="bullet">
	///		<item>
	///			<description> <see cref="XValue"/> the raw x coordinate value to convert to text, null if not applicable
	///			(Read Only Property)</description>
	///		</item>
	///		<item>
	///			<description> <see cref="YValue"/> the raw y coordinate values to convert to text, null if not applicable
	///			(Read Only Property)</description>
	///		</item>
	///		<item>
	///			<description> <see cref="ZValue"/> the raw z coordinate values to convert to text, null if not applicable
	///			(Read Only Property)</description>
	///		</item>
	///		<item>
	///			<description> <see cref="XValueText"/> the text representation of the x coordinate value to use as the label, defaults
	///			to an empty string, applicable only for a non-hidden horizontal axis</description>
	///		</item>
	///		<item>
	///			<description> <see cref="YValueText"/> the text representation of the y coordinate value to use as the label, defaults
	///			to an empty string, applicable only for a non-hidden vertical axis</description>
	///		</item>
	///		<item>
	///			<description> <see cref="ZValueText"/> the text representation of the z coordinate value to use as the label, defaults
	///			to an empty string, applicable only for a non-hidden depth axis</description>
	///		</item>
	/// </list>
	/// 
	/// </summary>
	public class ValueTextFormatEventArgs : EventArgs
	{
		/// <summary>
		/// the raw x value supplied by the infrastructure
		/// </summary>
		public object XValue
		{
			get
			{
				return _xValue;
			}
		}

		/// <summary>
		/// the raw y value supplied by the infrastructure
		/// </summary>
		public object YValue
		{
			get
			{
				return _yValue;
			}
		}

		/// <summary>
		/// the raw z value supplied by the infrastructure
		/// </summary>
		public object ZValue
		{
			get
			{
				return _zValue;
			}
		}

		/// <summary>
		/// the string representation of XValue as set by user in implementation of the IGraphAxis.ValueTextFormat event 
		/// </summary>
		public string XValueText { get; set; }

		/// <summary>
		/// the string representation of YValue as set by user in implementation of the IGraphAxis.ValueTextFormat event 
		/// </summary>
		public string YValueText { get; set; }

		/// <summary>
		/// the string representation of ZValue as set by user in implementation of the IGraphAxis.ValueTextFormat event 
		/// </summary>
		public string ZValueText { get; set; }

		/// <summary>
		/// Constructor that accepts raw x value from infrastructure, while a default string has been pre-generated highlevel
		/// </summary>
		public ValueTextFormatEventArgs(object xValue, object yValue, object zValue, string xValueText, string yValueText, string zValueText)
		{
			_xValue = xValue;
			_yValue = yValue;
			_zValue = zValue;

			XValueText = xValueText;
			YValueText = yValueText;
			ZValueText = zValueText;
		}

		/// <summary>
		/// the raw x value to be used in the calculation of the text value
		/// </summary>
		private readonly object _xValue;

		/// <summary>
		/// the raw y value to be used in the calculation of the text value
		/// </summary>
		private readonly object _yValue;

		/// <summary>
		/// the raw z value to be used in the calculation of the text value
		/// </summary>
		private readonly object _zValue;

	}
}
