/*
 * Defines a tab page's view model and the tab control that uses it. The view model declares
 * parameter properties, each reading the caller-supplied parameter of the same name. It also
 * declares variable properties bound to nodes under "@main.CC Nodes" and to output curve data.
 * Three tab-item properties refer back to those variables by "@" plus the property name. On its
 * first data update the view model pairs two of the parameters with fixed names. The control sets
 * its view model type and then loads its XAML content.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Unity;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using BelneLia.LanroVex.MMControls;
using CxsViewModel = BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Multifrac
{
    /// <summary>
    /// Every property here is get-only and reads through GetValue with its static declaration. The
    /// declaration type chosen for each one decides whether the value comes from a parameter, a
    /// data path or tab state.
    /// </summary>
    public class MMMultifrac_ICSHcu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// In each parameter declaration the Parameter string equals the property name, so renaming
        /// a property means changing both strings together.
        /// </summary>
        public readonly static CxsViewModel.CxvPropertyDeclaration dummy1_Property = CxsViewModel.CxvPropertyDeclaration.Register("dummy1", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "dummy1" });
        public object dummy1
        {
            get { return GetValue(dummy1_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration _123Res1_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123Res1", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123Res1" });
        public object _123Res1
        {
            get { return GetValue(_123Res1_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration _123Res2_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123Res2", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123Res2" });
        public object _123Res2
        {
            get { return GetValue(_123Res2_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration _123Res3_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123Res3", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123Res3" });
        public object _123Res3
        {
            get { return GetValue(_123Res3_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration _123POUT_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123POUT", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123POUT" });
        public object _123POUT
        {
            get { return GetValue(_123POUT_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration _123ROW_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123ROW", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123ROW" });
        public object _123ROW
        {
            get { return GetValue(_123ROW_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration _123CCIC_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123CCIC", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123CCIC" });
        public object _123CCIC
        {
            get { return GetValue(_123CCIC_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration _123CCNP_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123CCNP", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123CCNP" });
        public object _123CCNP
        {
            get { return GetValue(_123CCNP_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration _123CCLS_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123CCLS", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123CCLS" });
        public object _123CCLS
        {
            get { return GetValue(_123CCLS_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration ICH2_Property = CxsViewModel.CxvPropertyDeclaration.Register("ICH2", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.ICH2.@id" });
        public object ICH2
        {
            get { return GetValue(ICH2_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration dummy2_Property = CxsViewModel.CxvPropertyDeclaration.Register("dummy2", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "dummy2" });
        public object dummy2
        {
            get { return GetValue(dummy2_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration UENTICHADD_Property = CxsViewModel.CxvPropertyDeclaration.Register("UENTICHADD", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.UENTICHADD.@id" });
        public object UENTICHADD
        {
            get { return GetValue(UENTICHADD_Property); }
        }
        /// <summary>
        /// tab0_var lists this property as a complete path next to ICH2.
        /// </summary>
        public readonly static CxsViewModel.CxvPropertyDeclaration ICHCV_Property = CxsViewModel.CxvPropertyDeclaration.Register("ICHCV", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvVariableProperty() { DataPath = "@main.CC Nodes.ICHCV.@id" });
        public object ICHCV
        {
            get { return GetValue(ICHCV_Property); }
        }
        /// <summary>
        /// OnUpdateData pairs this parameter with "ICH_HCUR", the same name that ends the HCURVE
        /// output path below.
        /// </summary>
        public readonly static CxsViewModel.CxvPropertyDeclaration _123PropRes_Property = CxsViewModel.CxvPropertyDeclaration.Register("_123PropRes", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvParameterProperty() { Parameter = "_123PropRes" });
        public object _123PropRes
        {
            get { return GetValue(_123PropRes_Property); }
        }
        /// <summary>
        /// An output-side binding under "Prop Data". tab2_var only lists it as accessible, not as
        /// complete or entered.
        /// </summary>
        public readonly static CxsViewModel.CxvPropertyDeclaration HCURVE_Property = CxsViewModel.CxvPropertyDeclaration.Register("HCURVE", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvVariableProperty() { DataPath = "@main.Output.Prop Data.ICH_HCUR.@id" });
        public object HCURVE
        {
            get { return GetValue(HCURVE_Property); }
        }
        /// <summary>
        /// Tab states depend on the properties named in these lists. The first tab lists ICH2 and
        /// ICHCV as complete paths, the second lists UENTICHADD as entered and the third lists
        /// HCURVE as accessible. Each name after "@" matches a property name in this class.
        /// </summary>
        public readonly static CxsViewModel.CxvPropertyDeclaration tab0_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("tab0_var", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvTabItemProperty() { CompleteDataPaths = { "@ICH2", "@ICHCV" } });
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration tab1_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("tab1_var", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvTabItemProperty() { EnteredDataPaths = { "@UENTICHADD" } });
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        public readonly static CxsViewModel.CxvPropertyDeclaration tab2_var_Property = CxsViewModel.CxvPropertyDeclaration.Register("tab2_var", typeof(MMMultifrac_ICSHcu_ViewModel), new CxsViewModel.CxvTabItemProperty() { AccessibleDataPaths = { "@HCURVE" } });
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        /// <summary>
        /// The base update runs first. The two pairings then happen only on the initial update, so
        /// they run once per view model instead of on every refresh.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (IsInitialUpdate)
            {
                // Pairs _123PropRes with "ICH_HCUR", the same node name that HCURVE's data path
                // ends with.
                ResolveUpdateParameter("_123PropRes", "ICH_HCUR");
                // _123ROW, declared above as a parameter property, is paired with "ROWSTAT3".
                ResolveUpdateParameter("_123ROW", "ROWSTAT3");
            }
        }
    }

    /// <summary>
    /// Interaction logic for MMMultifrac_ICSHcu.xaml
    /// </summary>
    [ProgId("MMMultifrac.MMMultifrac_ICSHcu")]
    public partial class MMMultifrac_ICSHcu : MMTabTemplate
    {
        /// <summary>
        /// Exposed under the ProgId attribute value above. The constructor records which view model
        /// type backs this tab.
        /// </summary>
        public MMMultifrac_ICSHcu()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // XAML content is built.
            ViewModelType = typeof(MMMultifrac_ICSHcu_ViewModel);
            InitializeComponent ();
        }
    }
}
