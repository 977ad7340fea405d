namespace BelneLia.Visualisation.Controls.Trend
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Media.Animation;
    
    using BelneLia.Visualisation.Controls.Plot;
    using BelneLia.Visualisation.Controls.Support.LocalSupport;
    using System.Reflection;
    
    /// <summary>
    /// Interaction logic for LineGrid.xaml - grid for displaying data series
    /// </summary>
    public partial class LineGrid : TrendControlBase
    {
        /// <summary>
        /// Constructs an instance of the LineGrid class
        /// </summary>
        public LineGrid()
        {
            InitializeComponent();

            _local = LocalSupport.GetAssemblyLocalSupport(VisualisationControlsLocalisation.Behaviour, Assembly.GetExecutingAssembly());
            if (_local != null)
            {
                foreach (DataGridColumn column in grid.Columns)
                {
                    // Each header is replaced by its localised text, using the XAML header text as
                    // the key.
                    column.Header = _local.LocaliseDefault(this, column.Header.ToString());
                }
            }
        }

        /// <summary>
        /// Called when the data context changes. 
        /// </summary>
        protected override void OnDataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // This only forwards to the base implementation, which does nothing.
            base.OnDataContextChanged(sender, e);
        }

        /// <summary>
        /// Access to current data series displayed in this grid
        /// </summary>
        public ITrendBase CurrentTrend
        {
            get
            {
                return DataContext as ITrendBase;
            }
            set
            {
                DataContext = value;
            }
        }

        /// <summary>
        /// The localisation support
        /// </summary>
        private LocalSupport _local;
    }
}
