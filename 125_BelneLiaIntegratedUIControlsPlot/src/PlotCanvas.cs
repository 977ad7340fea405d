using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Collections.Generic;
using System;

// Missing XML comments
#pragma warning disable 1591

namespace BelneLia.IntegratedUI.Controls.Plot
{
    /// <summary>
    /// Keeps its own list of child visuals, so only visuals added through AddChildVisual are
    /// counted, hit and arranged.
    /// </summary>
    public class PlotCanvas : Canvas
	{
		#region Public Events
		#endregion

        #region Public Properties and such like
		/// <summary>
		/// Create a new instance of a plot Canvas
		/// Defaults to transparent background and centred alignment
		/// </summary>
        public PlotCanvas()
        {
            Background = Brushes.Transparent;
            HorizontalAlignment = HorizontalAlignment.Center;
            VerticalAlignment = VerticalAlignment.Center;
        }

        /// <summary>
        /// Adds a child Visual to our canvas (and established a logical link for it too)
        /// </summary>
        /// <param name="visual">Visual object to be added to the visual tree</param>
        public void AddChildVisual(Visual visual)
        {
            // The visual is linked both in the visual tree and as a logical child so that it
            // renders and takes part in events.
            AddVisualChild(visual);
            AddLogicalChild(visual);
			_visuals.Add(visual);
        }

		public void ClearVisualChildren()
		{
			foreach (Visual visual in _visuals)
			{
				RemoveVisualChild(visual);
				RemoveLogicalChild(visual);
			}
			_visuals.Clear();
		}

		protected override int VisualChildrenCount
		{
			get
			{
				return _visuals.Count;
			}
		}

		protected override Visual GetVisualChild(int index)
		{
			if ((index < 0) || (index >= _visuals.Count))
				throw new ArgumentOutOfRangeException("index");
			return _visuals[index];
		}

		public List<Visual> ChildVisuals 
		{
			get { return _visuals; }
		}

		public void RemoveChildVisual(Visual visual)
		{
			// A visual that is not in the list is ignored rather than raising an error.
			if (_visuals.Contains(visual))
			{
				RemoveVisualChild(visual);
				RemoveLogicalChild(visual);
				_visuals.Remove(visual);
			}
		}

		public Plot Plot
		{
			get { return _plot; }
			set { _plot = value; }
		}
        #endregion

		#region Private Variables
		/// <summary>
		/// Holds a list of visual child objects belonging to this Canvas
		/// </summary>
		List<Visual> _visuals = new List<Visual>();
		Plot _plot;
		#endregion


		/// <summary>
		/// Each child is arranged at its Canvas Left/Top using its own Width and Height, so
		/// children must have those set to get a size.
		/// </summary>
		protected override Size ArrangeOverride(Size arrangeSize)
		{
			for (int i = 0; i < VisualChildrenCount; i++)
			{
				FrameworkElement element = GetVisualChild(i) as FrameworkElement;
				if (element != null)
					element.Arrange(new Rect(double.IsNaN(Canvas.GetLeft(element)) ? 0 : Canvas.GetLeft(element), double.IsNaN(Canvas.GetTop(element)) ? 0 : Canvas.GetTop(element), element.Width, element.Height));
			}
			return base.ArrangeOverride(arrangeSize);
		}
	}
}
