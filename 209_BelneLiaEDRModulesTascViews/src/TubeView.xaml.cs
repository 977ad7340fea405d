/*
 * Code-behind for the tube tab page; it only loads the XAML-defined content through
 * InitializeComponent and adds nothing beyond what EDRTabPage provides.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows.Controls;
using BelneLia.EDR.Infrastructure.Utility;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TubeView.xaml
    /// </summary>
    public partial class TubeView : EDRTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public TubeView()
        {
            InitializeComponent();            
        }
    }

}
