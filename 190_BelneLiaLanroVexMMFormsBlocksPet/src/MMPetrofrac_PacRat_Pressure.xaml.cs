/*
 * Exposes fourteen input values of a packing rating pressure tab as view model properties, and
 * attaches that view model to its XAML tab page. Each property pairs a static
 * CxvPropertyDeclaration with a getter that reads through GetValue using that declaration. Each
 * declaration is registered with the property name, the owning type and a CxvVariableProperty
 * whose DataPath points under @main.Input. Four of the declarations also carry an
 * IsEnabledCondition built on the same @main.CC Nodes.PRSECRET path. The page constructor names
 * the view model type before the markup is initialized.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Petrofrac
{
    /// <summary>
    /// ViewModel containing the data logic for the packing rating pressure page
    /// </summary>
    public class MMPetrofrac_PacRat_Pressu_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// nameof keeps the registered name equal to the property below, so renaming the property
        /// renames the registration too; every declaration in this class follows that pattern. This
        /// one adds an IsEnabledCondition test on the PRSECRET node, the same test used by the
        /// three STICH declarations.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_SPArea_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuPR_SPArea_var1),typeof(MMPetrofrac_PacRat_Pressu_ViewModel),new CxvVariableProperty(){DataPath = "@main.Input.PR_SPAREA.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PRSECRET.@id" }});
        public object lbtuPR_SPArea_var1
        {
            // There is no setter, so the class's own code cannot assign this property, and its
            // value is whatever GetValue returns for the declaration.
            get { return GetValue(lbtuPR_SPArea_var1_Property); }
        }

        /// <summary>
        /// Unlike the area declaration above, this one has no IsEnabledCondition, so no enabled
        /// test is attached to this value.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_Voidfr_var1_Property = CxvPropertyDeclaration.Register(nameof(lbtuPR_Voidfr_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_VOIDFR.@id" });
        public object lbtuPR_Voidfr_var1
        {
            get { return GetValue(lbtuPR_Voidfr_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_STICH2_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_STICH2_0_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_STICH2.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PRSECRET.@id" } });
        public object txtPR_STICH2_0_var1
        {
            get { return GetValue(txtPR_STICH2_0_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_STICH3_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_STICH3_0_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_STICH3.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PRSECRET.@id" } });
        public object txtPR_STICH3_0_var1
        {
            get { return GetValue(txtPR_STICH3_0_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_STICH1_0_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_STICH1_0_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_STICH1.@id", IsEnabledCondition = new CxvLogicalTest() { DataPath = "@main.CC Nodes.PRSECRET.@id" } });
        public object txtPR_STICH1_0_var1
        {
            get { return GetValue(txtPR_STICH1_0_var1_Property); }
        }

        /// <summary>
        /// From here to the end, the declarations carry only a DataPath. Changing a path string
        /// changes which input node the property reads, while the property name stays fixed because
        /// it comes from nameof.
        /// </summary>
        public static readonly CxvPropertyDeclaration txtPR_C1W_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_C1W_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_C1W.@id" });
        public object txtPR_C1W_1_var1
        {
            get { return GetValue(txtPR_C1W_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_M1W_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_M1W_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_M1W.@id" });
        public object txtPR_M1W_1_var1
        {
            get { return GetValue(txtPR_M1W_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_POWC_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_POWC_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_POWC.@id" });
        public object txtPR_POWC_1_var1
        {
            get { return GetValue(txtPR_POWC_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_POWM_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_POWM_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_POWM.@id" });
        public object txtPR_POWM_1_var1
        {
            get { return GetValue(txtPR_POWM_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_A1W_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_A1W_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_A1W.@id" });
        public object txtPR_A1W_1_var1
        {
            get { return GetValue(txtPR_A1W_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_A2W_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_A2W_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_A2W.@id" });
        public object txtPR_A2W_1_var1
        {
            get { return GetValue(txtPR_A2W_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_A3W_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_A3W_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_A3W.@id" });
        public object txtPR_A3W_1_var1
        {
            get { return GetValue(txtPR_A3W_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_A4W_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_A4W_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_A4W.@id" });
        public object txtPR_A4W_1_var1
        {
            get { return GetValue(txtPR_A4W_1_var1_Property); }
        }

        public static readonly CxvPropertyDeclaration txtPR_A5W_1_var1_Property = CxvPropertyDeclaration.Register(nameof(txtPR_A5W_1_var1), typeof(MMPetrofrac_PacRat_Pressu_ViewModel), new CxvVariableProperty() { DataPath = "@main.Input.PR_A5W.@id" });
        public object txtPR_A5W_1_var1
        {
            get { return GetValue(txtPR_A5W_1_var1_Property); }
        }

    }

    /// <summary>
    /// Interaction logic for MMPetrofrac_PacRat_Pressu.xaml
    /// </summary>
    [ProgId("MMPetrofrac.MMPetrofrac_PacRat_Pressu")]
    public partial class MMPetrofrac_PacRat_Pressu : BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// MM constructor
        /// </summary>
        public MMPetrofrac_PacRat_Pressu()
        {
            // This is set before InitializeComponent, so the view model type is already assigned
            // while the XAML content is being created.
            ViewModelType = typeof(MMPetrofrac_PacRat_Pressu_ViewModel);
            // Builds the controls declared in the XAML half of this partial class.
            this.InitializeComponent();
        }
    }
}
