/*
 * Tab page that shows two step settings from "@main.Input.User Table", NUMBER_STEPS and TIME_STEP,
 * through a view model of two read-only registered properties. Eflash3 assigns that view-model
 * type and then loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.OLIFLASH
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    public class Eflash3_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// Uses the same registered name as a property in Eflash2_ViewModel, kept apart by the
        /// owner type passed as the second argument. Here it reads NUMBER_STEPS, with no
        /// DisplayedCase setting.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(Eflash3_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.NUMBER_STEPS"
        });
        public object MMLBUText2_var1
        { 
            get { return GetValue(MMLBUText2_var1_Property); } 
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(Eflash3_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.TIME_STEP"
        });
        public object MMLBUText1_var1
        { 
            get { return GetValue(MMLBUText1_var1_Property); } 
        }
        public Eflash3_ViewModel ()
        {
        }
    }
    [ProgId("Eflash4.Eflash3")]
    public partial class Eflash3 : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public Eflash3()
        {
            ViewModelType = typeof(Eflash3_ViewModel);
            InitializeComponent();
        }
    }
}
