/*
 * Describes one straight guide line. The line starts at the Left and Top of Margin, runs for
 * Length along Orientation, and is stroked with Pen.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace BelneLia.AlbeDex.Modules.Configuration.Controls
{
    public class AlignmentLine : DependencyObject
    {
        #region Dependency Property

        /// <summary>
        /// Only Left and Top are read when drawing, as the start point. Right and Bottom have no
        /// effect, and the default is a zero thickness.
        /// </summary>
        public static readonly DependencyProperty MarginProperty = DependencyProperty.Register("Margin",
            typeof(Thickness), typeof(AlignmentLine),
            new UIPropertyMetadata(new Thickness()));

        /// <summary>
        /// This is given no explicit default, so it starts at the double default of 0.
        /// </summary>
        public static readonly DependencyProperty LengthProperty = DependencyProperty.Register("Length",
            typeof(double), typeof(AlignmentLine), new UIPropertyMetadata());

        public static readonly DependencyProperty PenProperty = DependencyProperty.Register("Pen",
            typeof(Pen), typeof(AlignmentLine), new UIPropertyMetadata());

        /// <summary>
        /// The default is Vertical, so a line with no orientation set runs down from its start
        /// point.
        /// </summary>
        public static readonly DependencyProperty OrientationProperty = DependencyProperty.Register("Orientation",
            typeof(Orientation), typeof(AlignmentLine),
            new FrameworkPropertyMetadata(Orientation.Vertical, FrameworkPropertyMetadataOptions.AffectsArrange));
        #endregion

        #region Param

        public Thickness Margin
        {
            get { return (Thickness)GetValue(MarginProperty); }
            set { SetValue(MarginProperty, value); }
        }

        public double Length
        {
            get { return (double)GetValue(LengthProperty); }
            set { SetValue(LengthProperty, value); }
        }

        public Pen Pen
        {
            get { return (Pen)GetValue(PenProperty); }
            set { SetValue(PenProperty, value); }
        }

        public Orientation Orientation
        {
            get { return (Orientation)GetValue(OrientationProperty); }
            set { SetValue(OrientationProperty, value); }
        }
        #endregion
    }
}
