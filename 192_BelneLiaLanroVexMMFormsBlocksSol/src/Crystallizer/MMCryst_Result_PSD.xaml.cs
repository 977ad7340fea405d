/*
 * Exposes crystallizer particle-size-distribution results as eleven read-only view-model
 * properties. A static constructor maps each declaration to one node under @main.Output: the
 * MOMENT0 to MOMENT4 nodes, COEFF_VAR, SKEWNESS, STAND_DEV, LENGTH2, FLUID_VEL and SEC_NUC. Each
 * getter returns GetValue for its declaration. The tab page only names this view-model type before
 * building its XAML content.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using RequireNameAttribute = System.Runtime.InteropServices.ProgIdAttribute;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Crystallizer
{
    public partial class MMCryst_Result_PSD_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The field names do not describe the data. Go by the DataPath in the static constructor:
        /// this declaration is bound to COEFF_VAR, not to any volume.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuCondVol_var1_Property;
        public object lbtuCondVol_var1
        {
            get { return GetValue(lbtuCondVol_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuSaltVol_var1_Property;
        public object lbtuSaltVol_var1
        {
            get { return GetValue(lbtuSaltVol_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuLiq1Vol_var1_Property;
        public object lbtuLiq1Vol_var1
        {
            get { return GetValue(lbtuLiq1Vol_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuLiqVol_var1_Property;
        public object lbtuLiqVol_var1
        {
            get { return GetValue(lbtuLiqVol_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuVapVol_var1_Property;
        public object lbtuVapVol_var1
        {
            get { return GetValue(lbtuVapVol_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuReacVol_var1_Property;
        public object lbtuReacVol_var1
        {
            get { return GetValue(lbtuReacVol_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuNetDuty_var1_Property;
        public object lbtuNetDuty_var1
        {
            get { return GetValue(lbtuNetDuty_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuReacDuty_var1_Property;
        public object lbtuReacDuty_var1
        {
            get { return GetValue(lbtuReacDuty_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration lbtuReacTemp_var1_Property;
        public object lbtuReacTemp_var1
        {
            get { return GetValue(lbtuReacTemp_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property;
        public object MMLBUText1_var1
        {
            get { return GetValue(MMLBUText1_var1_Property); }
        }
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property;
        public object MMLBUText2_var1
        {
            get { return GetValue(MMLBUText2_var1_Property); }
        }
        /// <summary>
        /// Runs once, before the first instance is created or a static member is used, and assigns
        /// every declaration field. A field left out here would stay null when its getter passes it
        /// to GetValue.
        /// </summary>
        static MMCryst_Result_PSD_ViewModel()
        {
            lbtuCondVol_var1_Property = CxvPropertyDeclaration.Register("lbtuCondVol_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.COEFF_VAR" });
            lbtuSaltVol_var1_Property = CxvPropertyDeclaration.Register("lbtuSaltVol_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SKEWNESS" });
            // STAND_DEV is also bound as respsd1 on MMCryst_Result_ViewModel, and FLUID_VEL
            // further down is bound as respsd there, so both forms read the same output nodes.
            lbtuLiq1Vol_var1_Property = CxvPropertyDeclaration.Register("lbtuLiq1Vol_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.STAND_DEV" });
            lbtuLiqVol_var1_Property = CxvPropertyDeclaration.Register("lbtuLiqVol_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LENGTH2" });
            // The five moment declarations run from MOMENT4 down to MOMENT0, so the field order is
            // the reverse of the moment index: lbtuVapVol is moment 4 and lbtuReacTemp is moment
            // 0.
            lbtuVapVol_var1_Property = CxvPropertyDeclaration.Register("lbtuVapVol_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MOMENT4" });
            lbtuReacVol_var1_Property = CxvPropertyDeclaration.Register("lbtuReacVol_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MOMENT3" });
            lbtuNetDuty_var1_Property = CxvPropertyDeclaration.Register("lbtuNetDuty_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MOMENT2" });
            lbtuReacDuty_var1_Property = CxvPropertyDeclaration.Register("lbtuReacDuty_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MOMENT1" });
            lbtuReacTemp_var1_Property = CxvPropertyDeclaration.Register("lbtuReacTemp_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MOMENT0" });
            MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.FLUID_VEL" });
            MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof (MMCryst_Result_PSD_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.SEC_NUC" });
        }
    }

    [RequireName("MMCryst.MMCryst_Result_PSD")]
    public partial class MMCryst_Result_PSD : MMTabPage
    {
        public MMCryst_Result_PSD()
        {
            // The view-model type is assigned before InitializeComponent builds the XAML content,
            // so it is already set while that content is created.
            ViewModelType = typeof (MMCryst_Result_PSD_ViewModel);
            InitializeComponent();
        }
    }
}
