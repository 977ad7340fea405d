/*
 * Hands the img1 image of the gussets-and-bolts tab page to ColorManager.CtrlImgBorder once the
 * page is loaded. The constructor hooks that handler and then builds the XAML controls.
 */
namespace BelneLia.EDR.Modules.TeamsViews
{
    using BelneLia.EDR.Infrastructure.CommonControls;
    using BelneLia.EDR.Infrastructure.CommonTools;
    using ATVInterfacesVB;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for GussetsBoltsView.xaml
    /// </summary>
    public partial class GussetsBoltsView : EDRTabPage
    {
        /// <summary>
        /// Initializes a new instance of the GussetsBoltsView class.
        /// </summary>
        public GussetsBoltsView()
        {
            this.Loaded += this.Window_Loaded;
            this.InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // The list holds one item because CtrlImgBorder takes a list of images.
            List<Image> img = new List<Image>();
            img.Add(this.img1);
            ColorManager.CtrlImgBorder(img);
        }
    }
}
