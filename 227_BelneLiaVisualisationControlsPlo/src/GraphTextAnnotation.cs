using System;
using System.Windows;
using System.Windows.Media;

namespace BelneLia.Visualisation.Controls.Plot
{
    /// <summary>
    /// Concrete class for graph annotations that displays annotation content at a specified position on a graph.
    /// <para>Annotations will be displayed:</para>
    /// <list type="number">
    /// <item>aligned <see cref="Point">relative</see> to the actual rectangle where the graph is drawn (the <see cref="IGraph.CoreArea"/>, or <see cref="AnnotationRelativeTo.Graph"/>); or</item>
    /// <item>aligned <see cref="Point">relative</see> to the axes on which the graph data is plotted (the <see cref="IGraph.RenderArea"/>, or <see cref="AnnotationRelativeTo.Axes"/>); or</item>
    /// <item>aligned to the graph axes at a specified series <see cref="RDataPoint.X">x</see> and <see cref="RDataPoint.Y">y</see> data coordinate (<see cref="AnnotationPositionType.Data"/>).</item>
    /// </list>
    /// <para>The annotation position may updated by calling one of the overloads on <see cref="SetPosition(Point, AnnotationRelativeTo)"/>
    /// specifying either a fractional <see cref="Point"/> position or a series data point.</para>
    /// </summary>
    public class GraphTextAnnotation : GraphAnnotation, IGraphTextAnnotation
    {
        private FontFamily _typeface;
        private String _text = String.Empty;
        private Double _pointSize = 8.5;
        private Color _colour = Colors.Black;
        private Brush _background = PlotSupport.TransparentBrush;
        
        /// <summary>CTOR</summary>
        public GraphTextAnnotation()
        {}
        /// <summary>CTOR</summary>
        public GraphTextAnnotation(IGraph graph) : base(graph)
        {}

        /// <summary>The text displayed by the annotation</summary>
        public String Text
        {
            get { return _text; }
            set
            {
                if (_text == value) return;
                _text = value;
                RefreshRequired = true;
            }
        }
        /// <summary>The font typeface of <see cref="Text"/></summary>
        public FontFamily FontFamily
        {
            // A null typeface falls back to PlotSupport.SystemMessageTypeface on every read, so
            // assigning null restores the default.
            get { return _typeface == null ? PlotSupport.SystemMessageTypeface : _typeface; }
            set
            {
                if (_typeface == value) return;
                _typeface = value;
                RefreshRequired = true;
            }
        }
        /// <summary>The point size of the <see cref="FontFamily"/> to draw the text with</summary>
        public Double PointSize
        {
            get { return _pointSize; }
            set
            {
                if (_pointSize == value) return;
                _pointSize = value;
                RefreshRequired = true;
            }
        }
        /// <summary>The colour for drawing <see cref="Text"/></summary>
        public Color Colour
        {
            get { return _colour; }
            set
            {
                if (_colour == value) return;
                _colour = value;
                RefreshRequired = true;
            }
        }
        /// <summary>The background brush colour for the <see cref="GraphAnnotation.Content"/>.
        /// <para>This brush will be bounded by the content's <see cref="Rect">rectangle</see></para></summary>
        public Brush BackgroundColour
        {
            get { return _background; }
            set
            {
                if (_background == value) return;
                _background = value;
                RefreshRequired = true;
            }
        }
        /// <summary>Build the visual representation of the annotation's <see cref="GraphAnnotation.Content"/></summary>
        /// <param name="refreshAll">Indicates whether all content should be redrawn, or only dirty elements</param>
        protected override void DrawContent(Boolean refreshAll)
        {
            // Content is rebuilt only when the caller forces it or a property has changed since
            // the last build; otherwise the previous content is kept.
            if (!refreshAll && !RefreshRequired) return;
            GraphAnnotationVisual content = Content;
            // The FontFamily property is passed rather than _typeface so that the fallback
            // applies.
            content.AddText(_text, FontFamily, _pointSize, _colour, _background, new Point(1, 1));
            // The flag is cleared only after the text is added, so a throw from AddText leaves the
            // annotation dirty for the next draw.
            RefreshRequired = false;
        }
    }
}
