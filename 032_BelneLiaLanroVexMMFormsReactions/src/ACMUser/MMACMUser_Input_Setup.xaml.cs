/*
 * Declares the view model for a setup tab page and the page class that attaches it. Each property
 * couples a GetValue getter with a registered declaration bound to a path under @main.Input. INTER
 * is bound twice: once as a check box that stores YES or NO, and once as a string list. Both
 * controls therefore read and write the same input value.
 */
using System.Windows;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.ACMUser
{
    public class MMACMUser_Input_Setup_ViewModel : MMTabPageViewModel
    {
        public object MMCheckBox4_Inter
        {
            get
            {
                return this.GetValue(MMACMUser_Input_Setup_ViewModel.MMCheckBox4_Inter_Property);
            }

        }

        public static readonly CxvPropertyDeclaration MMCheckBox4_Inter_Property = CxvPropertyDeclaration.Register("MMCheckBox4_Inter", typeof(MMACMUser_Input_Setup_ViewModel), new CxvBooleanProperty
        {
            DataPath = "@main.Input.INTER", TrueValue = "YES", FalseValue = "NO", DefaultValue = false
        }

        );
        public object MMComboAEMethod_AEMETHOD
        {
            get
            {
                return this.GetValue(MMACMUser_Input_Setup_ViewModel.MMComboAEMethod_AEMETHOD_Property);
            }

        }

        public static readonly CxvPropertyDeclaration MMComboAEMethod_AEMETHOD_Property = CxvPropertyDeclaration.Register("MMComboAEMethod_AEMETHOD", typeof(MMACMUser_Input_Setup_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.StringList, DataPath = "@main.Input.AE_METHOD"
        }

        );
        public object MMComboAEMethod_INTER
        {
            get
            {
                return this.GetValue(MMACMUser_Input_Setup_ViewModel.MMComboAEMethod_INTER_Property);
            }

        }

        public static readonly CxvPropertyDeclaration MMComboAEMethod_INTER_Property = CxvPropertyDeclaration.Register("MMComboAEMethod_INTER", typeof(MMACMUser_Input_Setup_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.StringList, DataPath = "@main.Input.INTER"
        }

        );
        public object MMComboBox1_RXNTYPE
        {
            get
            {
                return this.GetValue(MMACMUser_Input_Setup_ViewModel.MMComboBox1_RXNTYPE_Property);
            }

        }

        public static readonly CxvPropertyDeclaration MMComboBox1_RXNTYPE_Property = CxvPropertyDeclaration.Register("MMComboBox1_RXNTYPE", typeof(MMACMUser_Input_Setup_ViewModel), new CxvVariableProperty
        {
            ExposeAs = CxvVariableTypeCode.StringList, DataPath = "@main.Input.MODEL_ID"
        }

        );
    }

    //// <summary>
    //// Interaction logic for MMACMUser_Input_Setup.xaml
    //// </summary>
    [ProgIdAttribute("MMACMUser.MMACMUser_Input_Setup")]
    public partial class MMACMUser_Input_Setup : MMTabPage
    {
        /// <summary>
        /// The view model type is set before InitializeComponent runs, matching the order used by
        /// the other pages.
        /// </summary>
        public MMACMUser_Input_Setup()
        {
            this.ViewModelType = typeof(MMACMUser_Input_Setup_ViewModel);
            InitializeComponent();
        }

    }

}
