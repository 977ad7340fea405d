/*
 * Declares two check-box settings that read and write YES/NO strings at @main.Input.FLASH_FEEDS
 * and @main.Input.BYPASS_USER. Both declarations are static, each registered once for the type,
 * and both set DefaultValue to false. Each read-only accessor passes its declaration to the
 * instance's GetValue.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.User3
{
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;

    /// <summary>
    /// Instances share the static declarations above, so any change to a DataPath or to the
    /// true/false strings affects every page built on this view model.
    /// </summary>
    public class MMUser3_Input_Calcul_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        ///   Property Definition for the 'MMCheckBox3_flashfeeds' property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox3_flashfeeds_Property =
            CxvPropertyDeclaration.Register("MMCheckBox3_flashfeeds",
                                            typeof(MMUser3_Input_Calcul_ViewModel),
                                            new CxvBooleanProperty
                                            {
                                                DataPath="@main.Input.FLASH_FEEDS",
                                                TrueValue="YES",
                                                FalseValue="NO",
                                                DefaultValue=false
                                            });

        /// <summary>
        ///   Property Definition for the 'MMCheckBox2_bypassuser' property
        /// </summary>
        public static readonly CxvPropertyDeclaration MMCheckBox2_bypassuser_Property =
            CxvPropertyDeclaration.Register("MMCheckBox2_bypassuser",
                                            typeof(MMUser3_Input_Calcul_ViewModel),
                                            new CxvBooleanProperty
                                            {
                                                DataPath="@main.Input.BYPASS_USER",
                                                TrueValue="YES",
                                                FalseValue="NO",
                                                DefaultValue=false
                                            });

        /// <summary>
        ///   Property Accessor for 'MMCheckBox3_flashfeeds'.
        /// </summary>
        public object MMCheckBox3_flashfeeds
        {
            // Reads the FLASH_FEEDS setting through its declaration; the declaration pairs true
            // with YES and false with NO.
            get { return this.GetValue(MMCheckBox3_flashfeeds_Property); }
        }

        /// <summary>
        ///   Property Accessor for 'MMCheckBox2_bypassuser'.
        /// </summary>
        public object MMCheckBox2_bypassuser
        {
            // Reads the BYPASS_USER setting the same way, using the same YES/NO pairing and false
            // default.
            get { return this.GetValue(MMCheckBox2_bypassuser_Property); }
        }
    }
}
