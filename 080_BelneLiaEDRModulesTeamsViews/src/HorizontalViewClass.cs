/*
 * Passes the img2 and img1 images of the horizontal tab page to ColorManager.CtrlImgBorder when
 * the page's Loaded event fires. The constructor hooks that event and then builds the XAML
 * controls.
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
    /// Interaction logic for HorizontalView.xaml
    /// </summary>
    public partial class HorizontalView: EDRTabPage
    {
        /// <summary>
        /// Initializes a new instance of the HorizontalView class.
        /// </summary>
        public HorizontalView()
        {
            this.Loaded += this.Window_Loaded;
            this.InitializeComponent();
        }

        /// <summary>
        /// This runs after InitializeComponent, so the img1 and img2 fields are already assigned
        /// from the XAML.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {

            List<Image> img = new List<Image>();
            img.Add(this.img2);
            img.Add(this.img1);
            ColorManager.CtrlImgBorder(img);

       }


    }
}
