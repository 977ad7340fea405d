/*
 * Carries a track event's visibility, text, and per-axis values and tolerances, alongside the
 * mouse position and frame. Values can be replaced only for axes already present and only with the
 * same runtime type. Tolerances can only be read.
 */
using System;
using System.Windows;
using System.Collections.Generic;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// EventArgs class that provides all required track info, and forces
	/// the initial track state to Unhandled
	/// </summary>
	public class PlotTrackEventArgs : PlotEventArgs
	{
		public PlotTrackEventArgs(bool visible, Point position, Dictionary<PlotAxisID, object> values, Dictionary<PlotAxisID, object> tolerances, IPlotFrame frame, string text) : base(position, frame)
		{
			_visible = visible;
			// The caller's dictionary is kept by reference, so SetAxisValue changes the caller's
			// own dictionary.
			_values = values;
			_tolerances = tolerances;
			_text = text;
		}
           
		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		public bool Visible
		{
			get { return _visible; }
			set { _visible = value; }
		}

		public object GetAxisValue(PlotAxisID axisId)
		{
			// An axis that is not in the dictionary gives null, the same result as an axis stored
			// with a null value.
			if (_values.ContainsKey(axisId))
				return _values[axisId];
			return null;
		}

		public void SetAxisValue(PlotAxisID axisId, object value)
		{
			if (_values.ContainsKey(axisId))
			{
				// Types must match exactly, so an int cannot replace a double. Both the new and
				// the stored value must be non-null, or GetType throws.
				if (value.GetType() != _values[axisId].GetType())
					throw new ArgumentException("Type mismatch", "value");
				_values[axisId] = value;
			}
			else
				throw new ArgumentException("Axis Id not recognised", "axisId");
		}                                      

		public object GetAxisTolerance(PlotAxisID axisId)
		{
			if (_tolerances.ContainsKey(axisId))
				return _tolerances[axisId];
			return null;
		}

		bool _visible;
		readonly Dictionary<PlotAxisID, object> _values;
		readonly Dictionary<PlotAxisID, object> _tolerances;
		string _text;
	}
}
