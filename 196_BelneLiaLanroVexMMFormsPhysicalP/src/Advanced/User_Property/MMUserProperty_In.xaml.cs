/*
 * A tab template view whose view model reads two data paths, the MAIN node as spec and ENTUNITS as
 * units. It builds two tab-item properties from them: spec is listed as a complete data path and
 * units as an entered data path. On the first data update it resolves the update parameters
 * "NotNeedType" and "NotNull".
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using Microsoft.Practices.Unity;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.User_Property
{
    /// <summary>
    /// Interaction logic for MMUserProperty_In.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMUserProperty.MMUserProperty_In")]
    public partial class MMUserProperty_In : MMTabTemplate
    {
        public MMUserProperty_In()
        {
            this.ViewModelType = typeof(MMUserProperty_In_ViewModel);
            this.InitializeComponent();
        }
    }


    public class MMUserProperty_In_ViewModel : MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration spec_Property = CxvPropertyDeclaration.Register("spec", typeof(MMUserProperty_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.MAIN" });
        public static readonly CxvPropertyDeclaration units_Property = CxvPropertyDeclaration.Register("units", typeof(MMUserProperty_In_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.ENTUNITS" });
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMUserProperty_In_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@spec" } });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMUserProperty_In_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@units" } });
        public object spec { get { return GetValue(spec_Property); } }
        public object units { get { return GetValue(units_Property); } }
        public object tab0_var { get { return GetValue(tab0_var_Property); } }
        public object tab1_var { get { return GetValue(tab1_var_Property); } }
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            // The base update runs first, and the IsInitialUpdate guard limits the
            // ResolveUpdateParameter call to the first update only.
            if (this.IsInitialUpdate)
            {
                base.ResolveUpdateParameter("NotNeedType", "NotNull");
            }
        }
    }
}
