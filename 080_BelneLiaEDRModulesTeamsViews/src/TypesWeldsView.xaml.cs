/*
 * Code-behind for a tab page whose only logic runs on Loaded, where it passes the images img1,
 * img2 and img3 together to ColorManager.CtrlImgBorder.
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
    /// Interaction logic for TypesWeldsView.xaml
    /// </summary>
    public partial class TypesWeldsView : EDRTabPage
    {
        /// <summary>
        /// Initial Form Load Process
        /// </summary>
        public TypesWeldsView()
        {
            // Loaded fires after construction, so the named images set by InitializeComponent
            // already exist when the handler runs.
            this.Loaded += new RoutedEventHandler(Window_Loaded);
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            var list = new List<Image>();
            list.Add(this.img1);
            list.Add(this.img2);
            list.Add(this.img3);
            ColorManager.CtrlImgBorder(list);
        }
    }
}
