namespace BelneLia.Visualisation.Controls.Trend
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Base control for the chart controls
    /// </summary>
    public class TrendControlBase : UserControl
    {
        /// <summary>
        /// Construct an instance of the ChartControlBase class
        /// </summary>
        public TrendControlBase()
        {
            // The handler forwards to a virtual so derived controls can react without subscribing
            // themselves.
            DataContextChanged += TrendControlBase_DataContextChanged;
        }

        /// <summary>
        /// Called when the DataContext has been changed of this control
        /// </summary>
        private void TrendControlBase_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            OnDataContextChanged(sender, e);
        }

        /// <summary>
        /// Called when the DataContext has been changed. Performs a no action, overridden by derived classes
        /// </summary>
        /// <param name="sender">Ignored</param>
        /// <param name="e">Ignored</param>
        protected virtual void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        { }
    }
}
