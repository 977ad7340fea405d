/*
 * Binds crystallizer output variables to a tab-template form. The view model's static constructor
 * registers four variable declarations on nodes under @main.Output, then two tab-item declarations
 * that list those variables by their registered names. Each read-only property returns GetValue
 * for its own declaration. The form only names this view-model type before building its XAML
 * content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    public partial class MMCryst_Result_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Assigned once in the static constructor, which C# runs before any instance is created,
        /// so the instance getter below always reads an assigned declaration.
        /// </summary>
        public static readonly CxvPropertyDeclaration resprof_Property;
        public object resprof
        {
            get { return GetValue(resprof_Property); }
        }
        public static readonly CxvPropertyDeclaration respsd_Property;
        public object respsd
        {
            get { return GetValue(respsd_Property); }
        }
        public static readonly CxvPropertyDeclaration respsd1_Property;
        public object respsd1
        {
            get { return GetValue(respsd1_Property); }
        }
        public static readonly CxvPropertyDeclaration resprof1_Property;
        public object resprof1
        {
            get { return GetValue(resprof1_Property); }
        }
        public static readonly CxvPropertyDeclaration tab2_var_Property;
        public object tab2_var
        {
            get { return GetValue(tab2_var_Property); }
        }
        public static readonly CxvPropertyDeclaration tab3_var_Property;
        public object tab3_var
        {
            get { return GetValue(tab3_var_Property); }
        }
        static MMCryst_Result_ViewModel()
        {
            // The property names do not describe the data: resprof reads FRACTION, respsd
            // FLUID_VEL, respsd1 STAND_DEV and resprof1 LENGTH.
            resprof_Property = CxvPropertyDeclaration.Register("resprof", typeof (MMCryst_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FRACTION" });
            respsd_Property = CxvPropertyDeclaration.Register("respsd", typeof (MMCryst_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FLUID_VEL" });
            respsd1_Property = CxvPropertyDeclaration.Register("respsd1", typeof (MMCryst_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STAND_DEV" });
            resprof1_Property = CxvPropertyDeclaration.Register("resprof1", typeof (MMCryst_Result_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LENGTH" });
            // AccessibleDataPaths name the declarations registered above, with an '@' prefix, so
            // tab2 lists FRACTION and LENGTH and tab3 lists FLUID_VEL and STAND_DEV; renaming
            // resprof, resprof1, respsd or respsd1 means changing these strings too.
            tab2_var_Property = CxvPropertyDeclaration.Register("tab2_var", typeof (MMCryst_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@resprof", "@resprof1" } });
            tab3_var_Property = CxvPropertyDeclaration.Register("tab3_var", typeof (MMCryst_Result_ViewModel), new CxvTabItemProperty { AccessibleDataPaths = { "@respsd", "@respsd1" } });
        }
    }
    [RequireName("MMCryst.MMCryst_Result")]
    public partial class MMCryst_Result : MMTabTemplate
    {
        public MMCryst_Result()
        {
            ViewModelType = typeof(MMCryst_Result_ViewModel);
            InitializeComponent();
        }
    }
}
