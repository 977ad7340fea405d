/*
 * Code-behind that sizes the GenericGeometry control to fit its tab page. The constructor builds
 * the XAML content and then subscribes a SizeChanged handler. That handler caps the control's
 * maximum width and height at the new size less 30.
 */
using System.Windows;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    /// <summary>
    /// Interaction logic for GenericGeometryView.xaml
    /// </summary>
    public partial class GenericGeometryView : EDRTabPage
    {
        public GenericGeometryView()
        {
            InitializeComponent();
            EDRTabPage.SizeChanged += EDRTabPage_SizeChanged;
        }

        void EDRTabPage_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            // For example, a 640 by 480 resize caps GenericGeometry at 610 by 450. Any dimension
            // below 30 is clamped to 0 rather than set negative.
            const double offset = 30;
            var width = e.NewSize.Width - offset;
            var height = e.NewSize.Height - offset;
            GenericGeometry.MaxWidth = width > 0 ? width : 0;
            GenericGeometry.MaxHeight = height > 0 ? height : 0;
        }
    }
}
