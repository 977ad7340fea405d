/*
 * Builds a tab control whose view model reads variables and three tab entries from a data tree.
 * The constructor names the view-model type, and the view model registers each variable with a
 * data path and exposes it through a read-only getter. Most paths start at the ccmain alias, which
 * OnUpdateData binds on the first update, before the base update runs, to the node reached from
 * @main by two @parent steps. The tab-item declarations then group the variables by their
 * registered names.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Automation;
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;

    [System.Runtime.InteropServices.ProgId("MMPetrofrac.MMPetrofrac_PumInp_ObjMan")]
    public partial class MMPetrofrac_PumInp_ObjMan : BelneLia.LanroVex.MMControls.MMTabTemplate
    {
        /// <summary>
        /// The view-model type is assigned before InitializeComponent and names the view-model
        /// class declared below.
        /// </summary>
        public MMPetrofrac_PumInp_ObjMan()
        {
            this.ViewModelType = typeof (MMPetrofrac_PumInp_ObjMan_ViewModel);
            InitializeComponent();
        }
    }
}

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    using BelneLia.CydaRa;
    using BelneLia.CydaRa.CxsViewModel;


    public class MMPetrofrac_PumInp_ObjMan_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        public static readonly CxvPropertyDeclaration PA5_Property = CxvPropertyDeclaration.Register("PA5", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty { DataPath = "@ccmain.CC Nodes.PA5" });
        public static readonly CxvPropertyDeclaration PA6_Property = CxvPropertyDeclaration.Register("PA6", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty { DataPath = "@ccmain.CC Nodes.PA6" });
        public static readonly CxvPropertyDeclaration UNPA_Property = CxvPropertyDeclaration.Register("UNPA", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty { DataPath = "@ccmain.CC Nodes.UNPA" });
        public static readonly CxvPropertyDeclaration SubobjectNode_Property = CxvPropertyDeclaration.Register("SubobjectNode", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty { DataPath = "@main" });
        public static readonly CxvPropertyDeclaration CPPASUM_Property = CxvPropertyDeclaration.Register("CPPASUM", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty { DataPath = "@ccmain.CC Nodes.CPPASUM" });
        public static readonly CxvPropertyDeclaration UNPASUM_Property = CxvPropertyDeclaration.Register("UNPASUM", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty { DataPath = "@ccmain.CC Nodes.UNPASUM" });
        public static readonly CxvPropertyDeclaration PA_TEMP_OUT_Property = CxvPropertyDeclaration.Register("PA_TEMP_OUT", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty { DataPath = "@ccmain.Output.PA_TEMP_OUT" });
        public static readonly CxvPropertyDeclaration PA_PRES_OUT_Property = CxvPropertyDeclaration.Register("PA_PRES_OUT", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel), new CxvVariableProperty { DataPath = "@ccmain.Output.PA_PRES_OUT" });
        /// <summary>
        /// The tab lists cite variables by their registered name with an @ prefix, so renaming a
        /// Register call means updating every list that cites it. Here UNPA is listed as entered
        /// data, and PA5, PA6 and SubobjectNode as complete data.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab0_var_Property = CxvPropertyDeclaration.Register("tab0_var", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel),
            new CxvTabItemProperty { EnteredDataPaths = { "@UNPA" }, CompleteDataPaths = { "@PA5", "@PA6", "@SubobjectNode" } });
        public static readonly CxvPropertyDeclaration tab1_var_Property = CxvPropertyDeclaration.Register("tab1_var", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel),
            new CxvTabItemProperty { EnteredDataPaths = { "@UNPASUM" }, CompleteDataPaths = { "@CPPASUM" } });
        /// <summary>
        /// tab2 lists only the two Output variables, and lists them as accessible paths rather than
        /// entered or complete ones.
        /// </summary>
        public static readonly CxvPropertyDeclaration tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof(MMPetrofrac_PumInp_ObjMan_ViewModel),
            new CxvTabItemProperty { AccessibleDataPaths = { "@PA_PRES_OUT", "@PA_TEMP_OUT" } });

        /// <summary>
        /// No setters are declared, so this class only reads these values and never writes them.
        /// </summary>
        public object PA5 { get { return this.GetValue(PA5_Property); } }
        public object PA6 { get { return this.GetValue(PA6_Property); } }
        public object UNPA { get { return this.GetValue(UNPA_Property); } }
        public object SubobjectNode { get { return this.GetValue(SubobjectNode_Property); } }
        public object CPPASUM { get { return this.GetValue(CPPASUM_Property); } }
        public object UNPASUM { get { return this.GetValue(UNPASUM_Property); } }
        public object PA_TEMP_OUT { get { return this.GetValue(PA_TEMP_OUT_Property); } }
        public object PA_PRES_OUT { get { return this.GetValue(PA_PRES_OUT_Property); } }
        public object tab0_var { get { return this.GetValue(tab0_var_Property); } }
        public object tab1_var { get { return this.GetValue(tab1_var_Property); } }
        public object tab2_var { get { return this.GetValue(tab2_var_Property); } }

        protected override void OnUpdateData()
        {
            if (this.IsInitialUpdate)
            {
                ResolveUpdateParameter("ccmain", this.ExpandDataPath("@main.@parent.@parent"));
            }
            base.OnUpdateData();
        }
    }
}
