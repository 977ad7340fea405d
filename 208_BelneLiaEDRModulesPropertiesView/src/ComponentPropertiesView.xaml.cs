/*
 * Keeps the CompPropGrd grid inside the view as it is resized. On each size change, the grid's
 * maximum width and height are set to the view's new size minus 35.
 */
using System.Windows;

namespace BelneLia.EDR.Modules.PropertiesViews
{
    /// <summary>
    /// Interaction logic for ComponentPropertiesView.
    /// </summary>
    public partial class ComponentPropertiesView
    {
        public ComponentPropertiesView()
        {
            InitializeComponent();
            SizeChanged += ComponentPropertiesView_SizeChanged;
        }

        private void ComponentPropertiesView_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // A 35-unit margin is taken from each side. Values at or below zero are clamped to 0,
            // so a 30-wide view gives the grid a MaxWidth of 0 rather than -5.
            var width = e.NewSize.Width - 35;
            var height = e.NewSize.Height - 35;

            if (width > 0)
            {
                CompPropGrd.MaxWidth = width;
            }
            else
            {
                CompPropGrd.MaxWidth = 0;
            }
            
            if (height > 0)
            {
                CompPropGrd.MaxHeight = height;
            }
            else
            {
                CompPropGrd.MaxHeight = 0;
            }
        }
    }
}
