/*
 * Defines the view model and page for a Flash2 results tab that shows eight output values read
 * from paths under @main.Output. Each value is declared twice: once as its own registered property
 * with a get-only accessor, and once as an entry in the Grid_Data fixed vector, which adds a label
 * and a resource key for that row. The page class only names the view model type and then loads
 * its markup. All data access therefore goes through the declarations registered in the view
 * model.
 */
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Flash2
{
    public class MMFlash2_Result_Summar_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// Each registration ties a property name, this owner type and a data path together. The
        /// getter below only reads through the inherited GetValue with that declaration and there
        /// is no setter, so this class offers these values to bindings for reading only.
        /// </summary>
        public readonly static CxvPropertyDeclaration lbtuBTemp_display_Property = CxvPropertyDeclaration.Register("lbtuBTemp_display", typeof(MMFlash2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_TEMP" });
        public object lbtuBTemp_display { get { return GetValue(lbtuBTemp_display_Property); } }

        public readonly static CxvPropertyDeclaration lbtuBPres_display_Property = CxvPropertyDeclaration.Register("lbtuBPres_display", typeof(MMFlash2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_PRES" });
        public object lbtuBPres_display { get { return GetValue(lbtuBPres_display_Property); } }

        public readonly static CxvPropertyDeclaration lbtuVFRAC_display_Property = CxvPropertyDeclaration.Register("lbtuVFRAC_display", typeof(MMFlash2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.B_VFRAC" });
        public object lbtuVFRAC_display { get { return GetValue(lbtuVFRAC_display_Property); } }

        public readonly static CxvPropertyDeclaration lbtuMVFRAC_display_Property = CxvPropertyDeclaration.Register("lbtuMVFRAC_display", typeof(MMFlash2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.MVFRAC" });
        public object lbtuMVFRAC_display { get { return GetValue(lbtuMVFRAC_display_Property); } }

        public readonly static CxvPropertyDeclaration lbtuHeatDuty_display_Property = CxvPropertyDeclaration.Register("lbtuHeatDuty_display", typeof(MMFlash2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QCALC" });
        public object lbtuHeatDuty_display { get { return GetValue(lbtuHeatDuty_display_Property); } }

        public readonly static CxvPropertyDeclaration lbtuNetDuty_display_Property = CxvPropertyDeclaration.Register("lbtuNetDuty_display", typeof(MMFlash2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.QNET" });
        public object lbtuNetDuty_display { get { return GetValue(lbtuNetDuty_display_Property); } }

        public readonly static CxvPropertyDeclaration lbtuLiqRatio_display_Property = CxvPropertyDeclaration.Register("lbtuLiqRatio_display", typeof(MMFlash2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.LIQ_RATIO" });
        public object lbtuLiqRatio_display { get { return GetValue(lbtuLiqRatio_display_Property); } }

        /// <summary>
        /// Bindings must use the name lbtuPdrop_var1 exactly as registered. In every declaration in
        /// this class, the string passed to Register matches the name of the accessor that reads
        /// it.
        /// </summary>
        public readonly static CxvPropertyDeclaration lbtuPdrop_var1_Property = CxvPropertyDeclaration.Register("lbtuPdrop_var1", typeof(MMFlash2_Result_Summar_ViewModel), new CxvVariableProperty { DataPath = "@main.Output.PDROP" });
        public object lbtuPdrop_var1 { get { return GetValue(lbtuPdrop_var1_Property); } }

        /// <summary>
        /// Items are added in the order written, from outlet temperature down to pressure drop.
        /// Each item repeats a path already used by a single property above, so changing a path
        /// means editing both places to keep the grid rows and the separate fields pointing at the
        /// same output.
        /// </summary>
        public static CxvPropertyDeclaration Grid_Data_Property = CxvPropertyDeclaration.Register("Grid_Data", typeof(MMFlash2_Result_Summar_ViewModel),
             new CxvFixedVectorProperty
             {
                 Items = {
                      new CxvVariableProperty { DataPath = "@main.Output.B_TEMP", Label = "Outlet temperature:", LabelResourceKey = "MMFlash2_Result_Summar_ViewModel_Label_Outlet_temperature", },
                      new CxvVariableProperty { DataPath = "@main.Output.B_PRES", Label = "Outlet pressure:", LabelResourceKey = "MMFlash2_Result_Summar_ViewModel_Label_Outlet_pressure", },
                      new CxvVariableProperty { DataPath = "@main.Output.B_VFRAC", Label = "Vapor fraction(Mole):", LabelResourceKey = "MMFlash2_Result_Summar_ViewModel_Label_Vapor_fraction", },
                      new CxvVariableProperty { DataPath = "@main.Output.MVFRAC", Label = "Vapor fraction(Mass):", LabelResourceKey = "MMFlash2_Result_Summar_ViewModel_Label_MassVapor_fraction", },
                      new CxvVariableProperty { DataPath = "@main.Output.QCALC", Label = "Heat duty:", LabelResourceKey = "MMFlash2_Result_Summar_ViewModel_Label_Vapor_Heat_duty", },
                      new CxvVariableProperty { DataPath = "@main.Output.QNET", Label = "Net duty:", LabelResourceKey = "MMFlash2_Result_Summar_ViewModel_Label_Vapor_Net_duty", },
                      new CxvVariableProperty { DataPath = "@main.Output.LIQ_RATIO", Label = "1st liquid / Total liquid:", LabelResourceKey = "MMFlash2_Result_Summar_ViewModel_Label_Total_liquid", },
                      new CxvVariableProperty { DataPath = "@main.Output.PDROP", Label = "Pressure Drop:", LabelResourceKey = "MMFsplit_Input_Flasho_ViewModel__ogrSelpres_MultiMap_Pressure_drop_var", },
                     }
             });
        /// <summary>
        /// Exposes the whole vector as one object, so a grid can bind to every row at once.
        /// </summary>
        public object Grid_Data { get { return GetValue(Grid_Data_Property); } }
    }

    /// <summary>
    /// Interaction logic for MMFlash2_Result_Summar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMFlash2.MMFlash2_Result_Summar")]
    public partial class MMFlash2_Result_Summar : MMTabPage
    {
        public MMFlash2_Result_Summar()
        {
            // ViewModelType is assigned before InitializeComponent, so the type is already set
            // while the markup loads; keep this order when adding code to the constructor.
            ViewModelType = typeof(MMFlash2_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
