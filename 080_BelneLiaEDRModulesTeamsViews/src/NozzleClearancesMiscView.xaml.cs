/*
 * Once the page has loaded, its single image gets the shared image border treatment from
 * ColorManager.
 */
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonTools;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for NozzleClearancesMiscView.xaml
    /// </summary>
    public partial class NozzleClearancesMiscView : EDRTabPage
    {
        public NozzleClearancesMiscView()
        {
            // The handler only runs when the page loads, after InitializeComponent has created
            // img1.
            this.Loaded += Window_Loaded;
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            List<Image> images = new List<Image>() { img1 };
            ColorManager.CtrlImgBorder(images);
        }
    }
}
