/*
 * Defines a tab page form and its view model, which exposes the value at "@main.CC Nodes.MAIN" and
 * a tab item built on that value. The form only names its view model type and loads its markup.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Parameters.Pure_Components.T_Dependent
{
    public class MMParam_PureCor_In_ViewModel : MMTabPageViewModel
    {
        #region View Model Properties
        public static readonly CxvPropertyDeclaration para_Property = CxvPropertyDeclaration.Register("para", typeof(MMParam_PureCor_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });
        public object para { get { return this.GetValue(MMParam_PureCor_In_ViewModel.para_Property); } }

        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMParam_PureCor_In_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@para" } });
        public object tab0_var { get { return this.GetValue(MMParam_PureCor_In_ViewModel.tab0_var_Property); } }
        #endregion

    }

    [ProgId("MMParam_PureCor.MMParam_PureCor_In")]
    public partial class MMParam_PureCor_In : MMTabTemplate
    {
        #region Constructor
        public MMParam_PureCor_In()
        {
            // Set before InitializeComponent, so the view model type is already in place while the
            // markup loads.
            this.ViewModelType = typeof(MMParam_PureCor_In_ViewModel);
            InitializeComponent();
        }
        #endregion

    }
}
