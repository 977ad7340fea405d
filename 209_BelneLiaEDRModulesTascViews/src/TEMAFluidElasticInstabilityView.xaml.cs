/*
 * Loads the tab's XAML and implements the IEDRPrintable page hooks as empty methods, so loading
 * and unloading the page do no work.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls;
using BelneLia.EDR.Infrastructure.Interfaces;
using System.Windows;

namespace BelneLia.EDR.Modules.TascViews
{
    /// <summary>
    /// Interaction logic for TEMAFluidElasticInstabilityView.xaml
    /// </summary>
    public partial class TEMAFluidElasticInstabilityView : EDRTabPage, IEDRPrintable
    {
        #region ctor
        public TEMAFluidElasticInstabilityView()
        {
            InitializeComponent();
        }
        #endregion

        #region EDRPage

        public void LoadPage()
        {
        }

        public void UnloadPage()
        {
        }
        #endregion

    }
}
