/*
 * For the group event type only, the defaults of its normal and selected border and background
 * brushes become transparent, and focus and hit testing are turned off. As a result, a group event
 * draws no box of its own and cannot be focused or clicked.
 */
namespace BelneLia.Visualisation.Controls.Gantt.Primitive
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media;

    /// <summary>
    /// Represents a group event displayed on the chart.
    /// </summary>
    public class GanttGroupEvent : GanttEvent
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes static members of the <see cref="GanttGroupEvent"/> class.
        /// </summary>
        static GanttGroupEvent()
        {
            BorderBrushProperty.OverrideMetadata(typeof(GanttGroupEvent), new FrameworkPropertyMetadata(Brushes.Transparent));
            BackgroundProperty.OverrideMetadata(typeof(GanttGroupEvent), new FrameworkPropertyMetadata(Brushes.Transparent));
            SelectedBackgroundProperty.OverrideMetadata(typeof(GanttGroupEvent), new FrameworkPropertyMetadata(Brushes.Transparent));
            SelectedBorderBrushProperty.OverrideMetadata(typeof(GanttGroupEvent), new FrameworkPropertyMetadata(Brushes.Transparent));
            // These are only default values, so a local or style-set value still takes precedence
            // over them.
            Control.FocusableProperty.OverrideMetadata(typeof(GanttGroupEvent), new FrameworkPropertyMetadata(false));
            Control.IsHitTestVisibleProperty.OverrideMetadata(typeof(GanttGroupEvent), new FrameworkPropertyMetadata(false));
        }

        #endregion
    }
}
