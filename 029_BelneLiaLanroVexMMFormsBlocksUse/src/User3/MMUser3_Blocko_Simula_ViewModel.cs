/*
 * Declares three boolean settings that a check-box page binds to. Each is registered once as a
 * static CxvPropertyDeclaration that pairs a data path under @main.Input with the strings stored
 * for true and false. The registrations are shared by all instances, while each read-only accessor
 * asks the instance's GetValue for the current value of its declaration. The INTER path is also
 * bound by MMUser3_Parame_Contro_ViewModel, under the name MMCheckBox1_var1.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Only getters are exposed, each typed object, so C# callers receive whatever GetValue returns
    /// and must cast it themselves.
    /// </summary>
    public class MMUser3_Blocko_Simula_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        ///   Property Definition for the 'MMCheckBox4_Inter' property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox4_Inter_Property =
            CxvPropertyDeclaration.Register("MMCheckBox4_Inter",
                                            typeof(MMUser3_Blocko_Simula_ViewModel),
                                            new CxvBooleanProperty
                                            {
                                                DataPath="@main.Input.INTER",
                                                TrueValue="YES",
                                                FalseValue="NO",
                                                DefaultValue=false
                                            });

        /// <summary>
        ///   Property Definition for the 'chkBalance_var1' property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkBalance_var1_Property =
            CxvPropertyDeclaration.Register("chkBalance_var1",
                                            typeof(MMUser3_Blocko_Simula_ViewModel),
                                            new CxvBooleanProperty
                                            {
                                                DataPath = "@main.Input.ENERGY_BAL",
                                                TrueValue = "YES",
                                                FalseValue = "NO"
                                            });

        /// <summary>
        ///   Property Definition for the 'chkRestart_var1' property
        /// </summary>
        public static readonly CxvPropertyDeclaration chkRestart_var1_Property =
            CxvPropertyDeclaration.Register("chkRestart_var1",
                                            typeof(MMUser3_Blocko_Simula_ViewModel),
                                            new CxvBooleanProperty
                                            {
                                                DataPath = "@main.Input.RESTART",
                                                TrueValue = "NO",
                                                FalseValue = "YES"
                                            });

        /// <summary>
        ///   Property Accessor for 'MMCheckBox4_Inter'.
        /// </summary>
        public object MMCheckBox4_Inter
        {
            // The INTER declaration is the only one of the three that sets DefaultValue,
            // explicitly to false.
            get { return this.GetValue(MMCheckBox4_Inter_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'chkBalance_var1'.
        /// </summary>
        public object chkBalance_var1
        {
            // The ENERGY_BAL declaration uses the usual YES for true and NO for false but gives no
            // DefaultValue of its own.
            get { return this.GetValue(chkBalance_var1_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'chkRestart_var1'.
        /// </summary>
        public object chkRestart_var1
        {
            // This mapping runs opposite to the other two: the RESTART declaration pairs TrueValue
            // with NO and FalseValue with YES. A true value here therefore corresponds to RESTART
            // holding NO, and false to YES.
            get { return this.GetValue(chkRestart_var1_Property); }
        }
    }
}
