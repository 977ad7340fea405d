/*
 * Extends the base annotation with text content whose font, colour, background and decorations
 * each flag a rebuild only when they change. DrawContent replaces the content's children with the
 * text whenever the caller or a pending change asks for it, then clears the flag. Save writes the
 * settings as one unformatted XML element. Parse reads that form back into a new annotation
 * without a graph, so Initialise is needed before a data position can be set.
 */
using System;
using System.Windows;
using System.Windows.Media;
using System.Xml.Linq;
using System.Windows.Markup;

namespace BelneLia.Visualisation.Controls.Plot
{
    public class GraphTextAnnotation : GraphAnnotation, IGraphTextAnnotation
    {
        /// <summary>
        /// Starts empty rather than null, although Parse can set it to null when the Text attribute
        /// is missing.
        /// </summary>
        private string _text = string.Empty;
        private FontFamily _typeface;
        private double _pointSize = 8.5;
        private Color _colour = Colors.Black;
        private Brush _background = PlotSupport.TransparentBrush;
        /// <summary>
        /// Null means no style or weight is passed when drawing, and Save omits the attribute.
        /// </summary>
        private FontStyle? _fontStyle;
        private FontWeight? _fontWeight;
        private TextDecorationCollection _textDecorations;

        public GraphTextAnnotation()
        {
        }

        public GraphTextAnnotation(IGraph graph) : base(graph)
        {
        }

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

        public FontFamily FontFamily
        {
            // Falls back to PlotSupport.SystemMessageTypeface when no family has been set, so Save
            // always has a FontFamily to write.
            get { return (_typeface != null) ? _typeface : PlotSupport.SystemMessageTypeface; }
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

        public FontStyle? FontStyle
        {
            get { return _fontStyle; }
            set
            {
                if (_fontStyle != value)
                {
                    _fontStyle = value;
                    RefreshRequired = true;
                }
            }
        }

        public FontWeight? FontWeight
        {
            get { return _fontWeight; }
            set
            {
                if (_fontWeight != value)
                {
                    _fontWeight = value;
                    RefreshRequired = true;
                }
            }
        }

        public TextDecorationCollection TextDecorations
        {
            get { return _textDecorations; }
            set
            {
                if (_textDecorations != value)
                {
                    _textDecorations = value;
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

        protected override void DrawContent(bool refreshAll)
        {
            if (refreshAll || RefreshRequired)
            {
                // Earlier children are removed first so repeated rebuilds do not stack text; the
                // text sits at (1, 1) inside the visual.
                GraphAnnotationVisual visual = Content as GraphAnnotationVisual;
                visual.Children.Clear();
                visual.AddText(_text, FontFamily, _pointSize, _colour, _background, new Point(1, 1), FontStyle, FontWeight, TextDecorations);
                RefreshRequired = false;
            }
        }

        public string Save()
        {
            XElement annotationElement = new XElement("GraphTextAnnotation");
            // Text is omitted when null or empty, while FontFamily and PointSize are always
            // written.
            if (!String.IsNullOrEmpty(Text))
            {
                annotationElement.SetAttributeValue("Text", Text);
            }
            annotationElement.SetAttributeValue("FontFamily", FontFamily.Source);
            annotationElement.SetAttributeValue("PointSize", PointSize);
            if (FontStyle.HasValue)
            {
                annotationElement.SetAttributeValue("FontStyle", PlotSupport.ConvertToString(FontStyle));
            }
            if (FontWeight.HasValue)
            {
                annotationElement.SetAttributeValue("FontWeight", PlotSupport.ConvertToString(FontWeight));
            }
            if (TextDecorations != null)
            {
                annotationElement.SetAttributeValue("TextDecorations", PlotSupport.ConvertToString(TextDecorations));
            }

            // Color.ToString produces a hex colour string that ColorConverter reads back in Parse.
            annotationElement.SetAttributeValue("Color", Colour.ToString());
            annotationElement.SetAttributeValue("BackgroundColour", BackgroundColour.ToString());
            // DisableFormatting keeps the element on a single line without indentation.
            return annotationElement.ToString(SaveOptions.DisableFormatting);
        }

        public static GraphTextAnnotation Parse(string xml)
        {
            // Built without a graph, and every value is assigned through the setters, so each one
            // flags a refresh.
            GraphTextAnnotation annotation = new GraphTextAnnotation();
            try
            {
                XElement annotationElement = XElement.Parse(xml);
                annotation.Text = (string)annotationElement.Attribute("Text");
            
                string typefaceString = (string)annotationElement.Attribute("FontFamily");
                if (!string.IsNullOrEmpty(typefaceString))
                {
                    annotation.FontFamily = new System.Windows.Media.FontFamily(typefaceString);
                }

                // The explicit double conversion throws when the attribute is missing, which ends
                // parsing here through the catch below.
                var pointSizeValue = (double)annotationElement.Attribute("PointSize");
                if (!System.Double.IsNaN(pointSizeValue))
                {
                    annotation.PointSize = pointSizeValue;
                }

                // Optional attributes are applied only when present and non-empty; otherwise the
                // defaults stay.
                string fontStyleString = (string)annotationElement.Attribute("FontStyle");
                if (!String.IsNullOrEmpty(fontStyleString))
                {
                    annotation.FontStyle = PlotSupport.CreateFontStyle(fontStyleString);
                }
                string fontWeightString = (string)annotationElement.Attribute("FontWeight");
                if (!String.IsNullOrEmpty(fontWeightString))
                {
                    annotation.FontWeight = PlotSupport.CreateFontWeight(fontWeightString);
                }

                string textDecorationsString = (string)annotationElement.Attribute("TextDecorations");
                if (!String.IsNullOrEmpty(textDecorationsString))
                {
                    annotation.TextDecorations = PlotSupport.CreateTextDecorations(textDecorationsString);
                }

                string colourString = (string)annotationElement.Attribute("Color");
                if (!String.IsNullOrEmpty(colourString))
                {
                    annotation.Colour = (Color)ColorConverter.ConvertFromString(colourString);
                }
                string backgroundString = (string)annotationElement.Attribute("BackgroundColour");
                if (!String.IsNullOrEmpty(backgroundString))
                {
                    annotation.BackgroundColour = (Brush)new BrushConverter().ConvertFromString(backgroundString);
                }
            }
            catch
            {
            }
            // Any parse or conversion failure is swallowed, so the returned annotation keeps the
            // values set before the failure and defaults for the rest.
            return annotation;
        }
    }
}
