using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.IntegratedUI.Controls.Plot
{
	/// <summary>
	/// An annotation that can be used to display (simple) text directly on a plot frame
	/// Color and background color are customisable, along with text size.
	/// </summary>
    public class GraphTextAnnotation : GraphAnnotation, IGraphTextAnnotation
	{
		/// <summary>
		/// Just defer all parameter setting to the base class
		/// and let it worry about initialising/maintaining state
		/// </summary>
		public GraphTextAnnotation() {} 
		public GraphTextAnnotation(IGraph graph) : base(graph) {}

		#region IGraphAnnotationText methods
		public string Text
		{
			get { return _text; }
			set 
			{ 
				if (_text != value) 
				{
					_text = value;
					RefreshRequired = true;
				}
			}
		} 
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Typeface Typeface
		{
			// While no typeface has been set, the system message typeface is returned.
			get { return (_typeface == null) ? PlotSupport.SystemMessageTypeface : _typeface; }
			set
			{
				if (_typeface != value)
				{
					_typeface = value;
					RefreshRequired = true;
				}
			}
		}
		public double PointSize
		{
			get { return _pointSize; }
			set
			{
				if (_pointSize != value)
				{
					_pointSize = value;
					RefreshRequired = true;
				}
			}
		}

		public Color Colour
		{
			get { return _colour; }
			set 
			{ 
				if (_colour != value)
				{
					_colour = value;
					RefreshRequired = true;
				}
			}
		}

		public Brush BackgroundColour
		{
			get { return _background; }
			set 
			{ 
				if (_background != value)
				{
					_background = value;
					RefreshRequired = true;
				}
			}
		}
		#endregion

		/// <summary>
		/// Draw/update the contents of this annotation based on available information
		/// </summary>
		protected override void DrawContent(bool refreshAll)
		{
			if (refreshAll || RefreshRequired)
			{
				GraphAnnotationVisual visual = Content;
				using (DrawingContext dc = visual.RenderOpen())
				{
					// Draw text on given background color (inflate bounds a bit)
					FormattedText text = PlotSupport.MakeFormattedText(_text, Typeface, _pointSize, _colour);
					// The background runs 1 px beyond the text on each side; e.g. text 40x12 gives
					// a 42x14 rectangle with the text drawn at (1,1).
					dc.DrawRectangle(_background, null, new Rect(0, 0, text.Width + 2, text.Height + 2));
					dc.DrawText(text, new Point(1, 1));
				}
				// Cleared only after a draw, so later changes are picked up by the next call.
				RefreshRequired = false;
			}
		}
		#region Private Variables
		Typeface _typeface;
		string _text = string.Empty;
		double _pointSize = 8.5;
		Color _colour = Colors.Black;
		Brush _background = Brushes.Transparent;
		#endregion
	}
}
