/*
 * Registers a tab page under its COM ProgID and, in its constructor, assigns
 * MMBiUNI_Cor_Inp_Param_ViewModel as its view model type before initializing components.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;


namespace  BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Binary_UNIFAC_Group.T_Dependent
{
	//@VISIBLE@ProgID@MMBiUni_Cor.MMBiUNI_Cor_Inp_Param
    //@ViewModelType	Form
    [ProgId("MMBiUni_Cor.MMBiUNI_Cor_Inp_Param")]
    public partial class MMBiUNI_Cor_Inp_Param : MMTabPage
    {
        public MMBiUNI_Cor_Inp_Param()
        {
			this.ViewModelType = typeof(MMBiUNI_Cor_Inp_Param_ViewModel);
            InitializeComponent();
        }
	}
}
