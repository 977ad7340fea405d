/*
 * Code-behind for a COM-registered tab page. It gives the base page
 * MMParam_Bi_Cor_Inp_Param_ViewModel as its view-model type and then loads the markup.
 */
using System.Runtime.InteropServices;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    [ProgId("MMParam_Bi_Cor.MMParam_Bi_Cor_Inp_Param")]
    public partial class MMParam_Bi_Cor_Inp_Param : MMTabPage, IComponentConnector {
        /// <summary>
        /// The view-model type is assigned before InitializeComponent loads the markup.
        /// </summary>
        public MMParam_Bi_Cor_Inp_Param()
        {
            this.ViewModelType = typeof(MMParam_Bi_Cor_Inp_Param_ViewModel);
            this.InitializeComponent();
        }
    }
}
