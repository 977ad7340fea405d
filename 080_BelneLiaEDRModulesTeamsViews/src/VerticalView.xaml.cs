/*
 * Code-behind for a tab page that, once loaded, passes the images img1 and img2 to
 * ColorManager.CtrlImgBorder as one list.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonTools;
using System.Windows.Controls.Primitives;
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.TeamsViews
{
    /// <summary>
    /// Interaction logic for VerticalView.xaml
    /// </summary>
    public partial class VerticalView : EDRTabPage
    {
        /// <summary>
        /// Initial Form Load Process
        /// </summary>
        public VerticalView()
        {
            // The handler is attached before InitializeComponent, but it only runs on Loaded, when
            // img1 and img2 are already assigned.
            this.Loaded += new RoutedEventHandler(Window_Loaded);
            InitializeComponent();
        }
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var list = new List<Image>();
            list.Add(this.img1);
            list.Add(this.img2);
            ColorManager.CtrlImgBorder(list);
        }
    }
}
