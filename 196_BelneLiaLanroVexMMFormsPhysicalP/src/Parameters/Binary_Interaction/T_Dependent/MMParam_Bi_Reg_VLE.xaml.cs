/*
 * Code-behind for the MMParam_Bi_Reg_VLE tab page: the constructor sets ViewModelType to
 * MMParam_Bi_Reg_VLE_ViewModel before InitializeComponent loads the page's XAML content.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_Interaction.T_Dependent
{
    [ProgId("MMParam_Bi_Cor.MMParam_Bi_Reg_VLE")]
    public partial class MMParam_Bi_Reg_VLE : MMTabPage
    {
        public MMParam_Bi_Reg_VLE()
        {
            ViewModelType = typeof(MMParam_Bi_Reg_VLE_ViewModel);
            this.InitializeComponent();
        }
    }
}
