/*
 * When the view is loaded, passes its two image controls to ColorManager so their borders are
 * styled.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonTools;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for DetailsView.xaml
    /// </summary>
    public partial class DetailsView : EDRTabPage
    {
        public DetailsView()
        {
            // Loaded fires only after construction, once the view is in the visual tree, so img1
            // and img2 exist by then even though the handler is attached before
            // InitializeComponent.
            this.Loaded += new RoutedEventHandler(Window_Loaded);
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            List<Image> ImageControls = new List<Image>();
            ImageControls.Add(img1);
            ImageControls.Add(img2);
            ColorManager.CtrlImgBorder(ImageControls);
        }
    }
}
