/*
 * Frames two images of the front-head tab page once it is loaded: the constructor hooks Loaded and
 * builds the XAML controls, and the handler passes the text and img2 images to
 * ColorManager.CtrlImgBorder.
 */
namespace BelneLia.EDR.Modules.TeamsViews
{
    using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
    using BelneLia.EDR.Infrastructure.CommonTools;
    using BelneLia.EDR.Infrastructure.CommonViewModel;
    using ATVInterfacesVB;
    using System.Collections.Generic;
    using System.Windows;
    using System.Windows.Controls;
    using BelneLia.EDR.Infrastructure.CommonControls;

    /// <summary>
    /// Interaction logic for FrontHeadView.xaml
    /// </summary>
    public partial class FrontHeadView : EDRTabPage
    {
        /// <summary>
        /// Initializes a new instance of the FrontHeadView class.
        /// </summary>
        public FrontHeadView()
        {
            // Subscribing before InitializeComponent works, because WPF raises Loaded only later,
            // once the page is in the visual tree.
            this.Loaded += this.Window_Loaded;
            this.InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            List<Image> img = new List<Image>();
            img.Add(this.text);
            img.Add(this.img2);
            ColorManager.CtrlImgBorder(img);
        }
    }
}
