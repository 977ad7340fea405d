using System.Runtime.InteropServices;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.User.User
{
    //  VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL    VIEWMODEL

    public class MMUser_Input_Calcul_ViewModel : MMTabPageViewModel
    {
        // Properties =================================================================================================
        public static readonly CxvPropertyDeclaration MMCheckBox3_flashfeeds_Property = CxvPropertyDeclaration.Register("MMCheckBox3_flashfeeds", typeof(MMUser_Input_Calcul_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.FLASH_FEEDS", // Path to the variable
                TrueValue = "YES", // Value used when the property is true
                FalseValue = "NO", // Value used when the property is false
                DefaultValue = false, // Value used when the variable's value cannot be determined
            });

        /// <summary>
        /// "YES" maps to checked and "NO" to unchecked. When the value cannot be determined, the
        /// box shows unchecked.
        /// </summary>
        public object MMCheckBox3_flashfeeds
        {
            get { return this.GetValue(MMCheckBox3_flashfeeds_Property); }
        }

        public static readonly CxvPropertyDeclaration MMCheckBox2_bypassuser_Property = CxvPropertyDeclaration.Register("MMCheckBox2_bypassuser", typeof(MMUser_Input_Calcul_ViewModel),
            new CxvBooleanProperty()
            {
                DataPath = "@main.Input.BYPASS_USER", // Path to the variable
                TrueValue = "YES", // Value used when the property is true
                FalseValue = "NO", // Value used when the property is false
                DefaultValue = true, // Value used when the variable's value cannot be determined
            });

        /// <summary>
        /// Unlike flash feeds, this defaults to true, so with no determinable value the box shows
        /// checked, the "YES" side.
        /// </summary>
        public object MMCheckBox2_bypassuser
        {
            get { return this.GetValue(MMCheckBox2_bypassuser_Property); }
        }
    }

    //  XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    XAML VIEW    

    [ProgId("MMUser.MMUser_Input_Calcul")]
    public partial class MMUser_Input_Calcul : MMTabPage
    {
        /// <summary>
        /// This uses the same order as the input page, view model type first and then the markup,
        /// but derives from MMTabPage rather than MMTabTemplate.
        /// </summary>
        public MMUser_Input_Calcul()
        {
            this.ViewModelType = typeof(MMUser_Input_Calcul_ViewModel);

            this.InitializeComponent();
        }
    }
}
