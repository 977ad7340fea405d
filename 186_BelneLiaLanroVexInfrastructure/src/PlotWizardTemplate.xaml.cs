/*
 * Hosts plot-wizard content in a window. On load, content that implements IPlotWizardTemplate
 * supplies the caption and the default and minimum sizes through ref setters, then the public
 * taskbar and SizeToContent fields are applied. While the window is shown the pointer is forced to
 * an arrow, and the previous override cursor is restored on close.
 */
using System.Windows;
using System.Windows.Input;

namespace BelneLia.LanroVex.Infrastructure
{
    public partial class PlotWizardTemplate
    {
        /// <summary>
        /// Both public fields are read only in Window_Loaded, so they must be set before the window
        /// loads.
        /// </summary>
        public bool _ShowInTaskbar;
        public SizeToContent _SizeToContent = SizeToContent.WidthAndHeight;
        private Cursor _externalCursor;

        #region Constructors and Destructors

        public PlotWizardTemplate()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var content = Content as IPlotWizardTemplate;
            if (content != null)
            {
                var caption = string.Empty;
                var defaultHeight = 0.0;
                var defaultWidth = 0.0;
                var minHeight = 0.0;
                var minWidth = 0.0;
                content.SetCaption(ref caption);
                content.SetDefaultHeight(ref defaultHeight);
                content.SetDefaultWidth(ref defaultWidth);
                content.SetMinHeight(ref minHeight);
                content.SetMinWidth(ref minWidth);
                Title = caption;
                // A default size of zero or less keeps the window's current Height or Width.
                // Minimum sizes are applied as returned, so they stay 0 if the content leaves them
                // unchanged.
                if (defaultHeight > 0)
                    Height = defaultHeight;
                if (defaultWidth > 0)
                    Width = defaultWidth;
                MinHeight = minHeight;
                MinWidth = minWidth;
                SizeToContent = _SizeToContent;
            }
            ShowInTaskbar = _ShowInTaskbar;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            //Set the mouse pointer to an arrow while the window is shown
            _externalCursor = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Arrow;
        }

        protected override void OnClosed(System.EventArgs e)
        {
            // Restores the override cursor saved in Window_Loaded, which may be null.
            Mouse.OverrideCursor = _externalCursor; //restore the mouse pointer
            base.OnClosed(e);
        }

        #endregion
    }
}
