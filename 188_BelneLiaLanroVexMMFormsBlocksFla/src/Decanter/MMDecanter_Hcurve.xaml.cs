/*
 * Backs an H-curve tab page for the decanter with a view model that mixes three kinds of declared
 * values. Parameter properties are named after themselves, variable properties are bound to node
 * ids under @main.CC Nodes and @main.Output.Prop Data, and three tab-item properties refer to
 * those variables by '@' name. Every public property is a getter over GetValue with its matching
 * static declaration. On the first data update the view model maps two parameters to other names,
 * and the form class sets this view model type before loading its XAML.
 */
using System.Windows.Controls;
using BelneLia.WpfControls.Engineering;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Runtime.InteropServices;
using Microsoft.Practices.Composite.Events;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Decanter
{
    public class MMDecanter_Hcurve_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// These are read-only getters whose backing declarations appear further down. C# resolves
        /// a reference to a static field no matter where it sits in the class.
        /// </summary>
        public object dummy1
        {
            get { return GetValue(dummy1_Property); }
        }
        public object _123Res1
        {
            get { return GetValue(_123Res1_Property); }
        }
        public object _123Res2
        {
            get { return GetValue(_123Res2_Property); }
        }
        public object _123Res3
        {
            get { return GetValue(_123Res3_Property); }
        }
        public object HCV
        {
            get { return GetValue(HCV_Property); }
        }
        public object _123POUT
        {
            get { return GetValue(_123POUT_Property); }
        }
        public object _123ROW
        {
            get { return GetValue(_123ROW_Property); }
        }
        public object _123CCIC
        {
            get { return GetValue(_123CCIC_Property); }
        }
        public object _123CCNP
        {
            get { return GetValue(_123CCNP_Property); }
        }
        public object _123CCLS
        {
            get { return GetValue(_123CCLS_Property); }
        }
        public object UENTSETUP
        {
            get { return GetValue(UENTSETUP_Property); }
        }
        public object UENTADDI
        {
            get { return GetValue(UENTADDI_Property); }
        }
        public object dummy2
        {
            get { return GetValue(dummy2_Property); }
        }
        public object _123PropRes
        {
            get { return GetValue(_123PropRes_Property); }
        }
        public object HCURVE
        {
            get { return GetValue(HCURVE_Property); }
        }
        public object tab0_var
        {
            get { return GetValue(tab0_var_Property); }
        }
        public object tab1_var
        {
            get { return GetValue(tab1_var_Property); }
        }
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }

        /// <summary>
        /// Calls the base update first, then redirects the parameter _123PropRes to HCURVE and
        /// _123ROW to ROWSTAT. This happens only on the initial update, so later refreshes skip
        /// these two calls.
        /// </summary>
        protected override void OnUpdateData()
        {
            base.OnUpdateData();
            if (this.IsInitialUpdate)
            {
                ResolveUpdateParameter("_123PropRes", "HCURVE");
                ResolveUpdateParameter("_123ROW", "ROWSTAT");
            }
        }
        /// <summary>
        /// Each CxvParameterProperty passes its own property name as Parameter. These literals are
        /// not nameof, so renaming a property without also changing its string would split the two.
        /// </summary>
        public static readonly CxvPropertyDeclaration dummy1_Property = CxvPropertyDeclaration.Register(nameof(dummy1), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "dummy1" });
        public static readonly CxvPropertyDeclaration _123Res1_Property = CxvPropertyDeclaration.Register(nameof(_123Res1), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123Res1" });
        public static readonly CxvPropertyDeclaration _123Res2_Property = CxvPropertyDeclaration.Register(nameof(_123Res2), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123Res2" });
        public static readonly CxvPropertyDeclaration _123Res3_Property = CxvPropertyDeclaration.Register(nameof(_123Res3), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123Res3" });
        public static readonly CxvPropertyDeclaration HCV_Property = CxvPropertyDeclaration.Register(nameof(HCV), typeof(MMDecanter_Hcurve_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.HCV.@id" });
        public static readonly CxvPropertyDeclaration _123POUT_Property = CxvPropertyDeclaration.Register(nameof(_123POUT), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123POUT" });
        /// <summary>
        /// _123ROW is one of the two parameters redirected in OnUpdateData, in its case to ROWSTAT.
        /// </summary>
        public static readonly CxvPropertyDeclaration _123ROW_Property = CxvPropertyDeclaration.Register(nameof(_123ROW), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123ROW" });
        public static readonly CxvPropertyDeclaration _123CCIC_Property = CxvPropertyDeclaration.Register(nameof(_123CCIC), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123CCIC" });
        public static readonly CxvPropertyDeclaration _123CCNP_Property = CxvPropertyDeclaration.Register(nameof(_123CCNP), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123CCNP" });
        public static readonly CxvPropertyDeclaration _123CCLS_Property = CxvPropertyDeclaration.Register(nameof(_123CCLS), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123CCLS" });
        public static readonly CxvPropertyDeclaration UENTSETUP_Property = CxvPropertyDeclaration.Register(nameof(UENTSETUP), typeof(MMDecanter_Hcurve_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTSETUP.@id" });
        public static readonly CxvPropertyDeclaration UENTADDI_Property = CxvPropertyDeclaration.Register(nameof(UENTADDI), typeof(MMDecanter_Hcurve_ViewModel), new CxvVariableProperty { DataPath = "@main.CC Nodes.UENTADDI.@id" });
        public static readonly CxvPropertyDeclaration dummy2_Property = CxvPropertyDeclaration.Register(nameof(dummy2), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "dummy2" });
        public static readonly CxvPropertyDeclaration _123PropRes_Property = CxvPropertyDeclaration.Register(nameof(_123PropRes), typeof(MMDecanter_Hcurve_ViewModel), new CxvParameterProperty { Parameter = "_123PropRes" });
        public static readonly CxvPropertyDeclaration HCURVE_Property = CxvPropertyDeclaration.Register(nameof(HCURVE), typeof(MMDecanter_Hcurve_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.Prop Data.HCURVE.@id" });
        /// <summary>
        /// The tab declarations name earlier properties with '@' strings. The first tab lists HCV
        /// under CompleteDataPaths and UENTSETUP under EnteredDataPaths, the second lists UENTADDI
        /// as entered, and the third lists HCURVE as accessible. Static initializers run in textual
        /// order, so these four are registered before the tab entries that cite them, and the '@'
        /// names must match the property names exactly.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register(nameof(tab0_var), typeof(MMDecanter_Hcurve_ViewModel), new CxvTabItemProperty { CompleteDataPaths = { "@HCV" }, EnteredDataPaths = { "@UENTSETUP" } });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register(nameof(tab1_var), typeof(MMDecanter_Hcurve_ViewModel), new CxvTabItemProperty { EnteredDataPaths = { "@UENTADDI" } });
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register(nameof(tab2_var), typeof(MMDecanter_Hcurve_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@HCURVE" } });
    }


    [System.Runtime.InteropServices.ProgId("MMDecanter.MMDecanter_Hcurve")]
    public partial class MMDecanter_Hcurve
    {
        public MMDecanter_Hcurve()
        {
            // ViewModelType is set before InitializeComponent, so it is in place when the XAML
            // content is created.
            this.ViewModelType = typeof(MMDecanter_Hcurve_ViewModel);
            InitializeComponent();
        }
    }
}
