using System.Windows;

// ReSharper disable once CheckNamespace
namespace BelneLia.LanroVex.MMControls.Plotting
{
    /// <summary>
    /// One curve of a spec plot. Its values are asked for through the plot control's point query, with
    /// this series in the arguments.
    /// </summary>
    public class SpecPlotDataSeries : DependencyObject
    {
        public static readonly DependencyProperty TitleProperty =
            DependencyProperty.Register("Title", typeof(string), typeof(SpecPlotDataSeries),
                new PropertyMetadata((d, e) => ((SpecPlotDataSeries)d).ParentPlotControl?.InvalidateData()));

        /// <summary>The curve's name in the legend (and on its own y axis).</summary>
        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        /// <summary>The plot the series belongs to; set while it is in the plot data's series collection.</summary>
        internal SpecPlotControl ParentPlotControl { get; set; }
    }
}
