/*
 * The view model behind the pressure tab maps its controls to inputs under @main.Input. The static
 * constructor registers six declarations once, and each getter reads its value through GetValue.
 * The PR_VOIDFR binding has no condition. The PR_SPAREA binding and all three PR_STICH bindings
 * share one enabling test on the PRSECRET node, and a group box's visibility follows the
 * GEPRSTICHL2 node.
 */
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    public class MMRadfrac_PakRat_Pressu_ViewModel : MMTabPageViewModel
    {
        static MMRadfrac_PakRat_Pressu_ViewModel()
        {
            // Bound with no enabled or visible condition attached.
            lbtuPR_VOIDFR_var1_Property = CxvPropertyDeclaration.Register(
                "lbtuPR_VOIDFR_var1",
                typeof(MMRadfrac_PakRat_Pressu_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_VOIDFR.@id",
                });

            // Enabled state follows a test on the PRSECRET node, the same node that gates the
            // three PR_STICH fields below, so all four switch together.
            lbtu1_0_var1_Property = CxvPropertyDeclaration.Register(
                "lbtu1_0_var1",
                typeof(MMRadfrac_PakRat_Pressu_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_SPAREA.@id",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.PRSECRET.@id",
                    },
                });

            // Uses IsVisibleCondition rather than IsEnabledCondition, so the GEPRSTICHL2 test
            // governs whether the group box is shown, not whether it accepts input.
            MMGroupBox_2_state_Property = CxvPropertyDeclaration.Register(
                "MMGroupBox_2_state",
                typeof(MMRadfrac_PakRat_Pressu_ViewModel),
                new CxvGroupBoxProperty()
                {
                    IsVisibleCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.GEPRSTICHL2.@id",
                    },
                });

            // First of three parallel bindings for PR_STICH1 to PR_STICH3. Each repeats the
            // PRSECRET test, so changing that condition means changing it in all three and in
            // lbtu1_0_var1.
            txtPR_STICH1_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtPR_STICH1_0_var1",
                typeof(MMRadfrac_PakRat_Pressu_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_STICH1.@id",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.PRSECRET.@id",
                    },
                });

            txtPR_STICH2_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtPR_STICH2_0_var1",
                typeof(MMRadfrac_PakRat_Pressu_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_STICH2.@id",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.PRSECRET.@id",
                    },
                });

            txtPR_STICH3_0_var1_Property = CxvPropertyDeclaration.Register(
                "txtPR_STICH3_0_var1",
                typeof(MMRadfrac_PakRat_Pressu_ViewModel),
                new CxvVariableProperty()
                {
                    DataPath = "@main.Input.PR_STICH3.@id",
                    IsEnabledCondition = new CxvLogicalTest()
                    {
                        DataPath = "@main.CC Nodes.PRSECRET.@id",
                    },
                });
        }
        /// <summary>
        /// Set only in the static constructor, which runs before any instance can read them.
        /// </summary>
        public static readonly CxvPropertyDeclaration lbtuPR_VOIDFR_var1_Property;
        public static readonly CxvPropertyDeclaration lbtu1_0_var1_Property;
        public static readonly CxvPropertyDeclaration MMGroupBox_2_state_Property;
        public static readonly CxvPropertyDeclaration txtPR_STICH1_0_var1_Property;
        public static readonly CxvPropertyDeclaration txtPR_STICH2_0_var1_Property;
        public static readonly CxvPropertyDeclaration txtPR_STICH3_0_var1_Property;

        /// <summary>
        /// Each getter returns the value GetValue yields for its declaration, typed as object.
        /// </summary>
        public object lbtuPR_VOIDFR_var1 => GetValue(lbtuPR_VOIDFR_var1_Property);
        public object lbtu1_0_var1 => GetValue(lbtu1_0_var1_Property);
        public object MMGroupBox_2_state => GetValue(MMGroupBox_2_state_Property);
        public object txtPR_STICH1_0_var1 => GetValue(txtPR_STICH1_0_var1_Property);
        public object txtPR_STICH2_0_var1 => GetValue(txtPR_STICH2_0_var1_Property);
        public object txtPR_STICH3_0_var1 => GetValue(txtPR_STICH3_0_var1_Property);
    }
}
