using System;
using System.Windows;
using System.Windows.Media;
using BelneLia.LanroVex.MMControls.Plotting;

namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// This class represents a text annotation that can be displayed on the SpecPlot.
    /// </summary>
    public class SpecPlotTextAnnotation : DependencyObject
    {
        /// <summary>
        /// The text inputted by the user.
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            // Like every setter here, this must run on the thread that created the object, because
            // it is a DependencyObject.
            set { SetValue(TextProperty, value); }
        }

        /// <summary>
        /// The position of the annotation.
        /// The co-ordinate system here is in terms of units and not in pixels.
        /// </summary>
        public Point Position
        {
            get { return (Point)GetValue(PositionProperty); }
            set { SetValue(PositionProperty, value); }
        }

        /// <summary>
        /// The background color of the text annotation.
        /// </summary>
        /// <remarks>Currently, this value is used only to set background
        /// color for the black and white printing version of SpecPlot.
        /// </remarks>
        public Brush BackgroundColor
        {
            get { return (Brush)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }

        /// <summary>
        /// The alignment of the annotation with respect
        /// to the position co-ordinates (stored by the Position attribute).
        /// </summary>
        public HorizontalAlignment HorizontalAlignment
        {
            get { return (HorizontalAlignment)GetValue(HorizontalAlignmentProperty); }
            set { SetValue(HorizontalAlignmentProperty, value); }
        }

        /// <summary>
        /// The alignment of the annotation with respect
        /// to the position co-ordinates (stored by the Position attribute).
        /// </summary>
        public VerticalAlignment VerticalAlignment
        {
            get { return (VerticalAlignment)GetValue(VerticalAlignmentProperty); }
            set { SetValue(VerticalAlignmentProperty, value); }
        }

        /// <summary>
        /// Any custom data.
        /// </summary>
        public object Tag
        {
            get { return GetValue(TagProperty); }
            set { SetValue(TagProperty, value); }
        }

        /// <summary>
        /// Data series that "owns" this annotation.
        /// </summary>
        public SpecPlotDataSeries OwnerDataSeries { get; private set; }

        #region Format Attributes
        private SpecPlotFontAttributes _fontAttributes;

        /// <summary>
        /// Returns the text formatting.
        /// </summary>
        public SpecPlotFontAttributes FontAttributes
        {
            get
            {
                // Created on first read and subscribed exactly once, since the field is assigned
                // only here. Every font change made through this property therefore reaches the
                // chart.
                if (_fontAttributes == null)
                {
                    _fontAttributes = new SpecPlotFontAttributes();
                    _fontAttributes.PropertyChanged += _fontAttributes_PropertyChanged;
                }

                return _fontAttributes;
            }
        }
        #endregion

        /// <summary>
        /// Parent SpecPlotAttributes that contains this.
        /// </summary>
        internal SpecPlotAttributes ParentAttributes { get; set; }

        #region Dependency Properties
        /// <summary>
        /// No default value is given, so Text starts null, Position starts at (0,0) and the
        /// alignments start at Left and Top.
        /// </summary>
        public static readonly DependencyProperty TextProperty =
            DependencyProperty.Register("Text", typeof(string), typeof(SpecPlotTextAnnotation),
                new PropertyMetadata(OnDependencyPropertyChanged));

        public static readonly DependencyProperty PositionProperty =
            DependencyProperty.Register("Position", typeof(Point), typeof(SpecPlotTextAnnotation),
                new PropertyMetadata(OnDependencyPropertyChanged));

        public static readonly DependencyProperty BackgroundColorProperty =
            DependencyProperty.Register("BackgroundColor", typeof(Brush), typeof(SpecPlotTextAnnotation),
                new PropertyMetadata(OnDependencyPropertyChanged));

        public static readonly DependencyProperty HorizontalAlignmentProperty =
            DependencyProperty.Register("HorizontalAlignment", typeof(HorizontalAlignment), typeof(SpecPlotTextAnnotation),
                new PropertyMetadata(OnDependencyPropertyChanged));

        public static readonly DependencyProperty VerticalAlignmentProperty =
            DependencyProperty.Register("VerticalAlignment", typeof(VerticalAlignment), typeof(SpecPlotTextAnnotation),
                new PropertyMetadata(OnDependencyPropertyChanged));

        /// <summary>
        /// Registered without a change callback, so changes to Tag never reach ParentAttributes and
        /// never cause a redraw.
        /// </summary>
        public static readonly DependencyProperty TagProperty =
            DependencyProperty.Register("Tag", typeof(object), typeof(SpecPlotTextAnnotation));

        #endregion

        /// <summary>
        /// The owner is required and cannot be replaced after construction. A null owner throws
        /// ArgumentNullException.
        /// </summary>
        public SpecPlotTextAnnotation(SpecPlotDataSeries ownerDataSeries)
        {
            if (ownerDataSeries == null)
            {
                throw new ArgumentNullException("ownerDataSeries");
            }

            OwnerDataSeries = ownerDataSeries;
        }

        private void NotifyPropertyChanged()
        {
            // ParentAttributes stays null until the annotation is attached to SpecPlotAttributes.
            // Changes made before then are not reported.
            if (ParentAttributes != null)
            {
                ParentAttributes.OnTextAnnotationPropertyChanged(this);
            }
        }

        private void _fontAttributes_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            NotifyPropertyChanged();
        }

        /// <summary>
        /// Shared callback for Text, Position, BackgroundColor and both alignments. WPF calls it
        /// only when the new value differs from the old one, so setting an equal value does not
        /// cause a redraw.
        /// </summary>
        private static void OnDependencyPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            (d as SpecPlotTextAnnotation).NotifyPropertyChanged();
        }
    }
}
