/*
 * Code-behind for the tab page registered for COM under the MMParam_Bi_Cor.MMParam_Bi_Cor_NRTL
 * ProgId. It hands MMParam_Bi_Cor_NRTL_ViewModel to the base page as its view-model type and then
 * loads the markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.ViewModelExtensions;
using BelneLia.LanroVex.Localization.Properties;
using System.Windows.Markup;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using MsgBoxImage = System.Windows.MessageBoxImage;
using MsgBoxButton = System.Windows.MessageBoxButton;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    [ProgId("MMParam_Bi_Cor.MMParam_Bi_Cor_NRTL")]
    public partial class MMParam_Bi_Cor_NRTL : MMTabPage, IComponentConnector {
        /// <summary>
        /// Assigns the view-model type first, then builds the components defined in the markup.
        /// </summary>
        public MMParam_Bi_Cor_NRTL()
        {
            this.ViewModelType = typeof(MMParam_Bi_Cor_NRTL_ViewModel);
            this.InitializeComponent();
        }
    }
}
