/*
 * Creates a view whose content comes entirely from its XAML, loaded by InitializeComponent in the
 * constructor, with no data context handling, printing or resize logic written in code.
 */
using ATVInterfacesVB;

using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    ///  Interaction logic for LayoutLimitsPassLanesView.xaml 
    /// </summary>
    public partial class LayoutLimitsPassLanesView 
    {
        #region Constructor(s)

        public LayoutLimitsPassLanesView()
        {
            this.InitializeComponent();

        }

        #endregion
    }
}
