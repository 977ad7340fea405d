/*
 * Tab page that shows two values from "@main.Input.User Table", P_ESTIMATE and T_ESTIMATE, through
 * a view model of two registered, read-only variable properties. Eflash1 points ViewModelType at
 * that view model, then loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.OLIFLASH
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    public class Eflash1_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Registered under its own name with Eflash1_ViewModel as the owner type; the getter below
        /// only reads it through GetValue, since there is no setter.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var10_Property = CxvPropertyDeclaration.Register("MMLBUText2_var10", typeof(Eflash1_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.P_ESTIMATE"
        });
        public object MMLBUText2_var10
        { 
            get { return GetValue(MMLBUText2_var10_Property); } 
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_var9_Property = CxvPropertyDeclaration.Register("MMLBUText1_var9", typeof(Eflash1_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.T_ESTIMATE"
        });
        public object MMLBUText1_var9
        { 
            get { return GetValue(MMLBUText1_var9_Property); } 
        }
        /// <summary>
        /// Empty: the class's only state is the static registrations above.
        /// </summary>
        public Eflash1_ViewModel ()
        {
        }
    }
    [ProgId("Eflash4.Eflash1")]
    public partial class Eflash1 : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public Eflash1()
        {
            ViewModelType = typeof(Eflash1_ViewModel);
            InitializeComponent();
        }
    }
}
