/*
 * Tab page that shows four stream entries from "@main.Input.User Table" (vapor, aqueous, organic
 * and solids) through a view model of read-only variable properties, each set to display in lower
 * case. Eflash2 names that view model as its ViewModelType and then loads its markup.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.User.OLIFLASH
{
    using System.Windows;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.LanroVex.MMControls;
    using System.Runtime.InteropServices;
    public class Eflash2_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        /// <summary>
        /// DisplayedCase Lower is set on each of the four registrations here, so a new stream
        /// property would need it too to display the same way.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText4_var1_Property = CxvPropertyDeclaration.Register("MMLBUText4_var1", typeof(Eflash2_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.SOLIDS_STREAM",
            DisplayedCase=CxsDisplayedCase.Lower,
        });
        /// <summary>
        /// Read-only: the value comes only from GetValue, with no setter.
        /// </summary>
        public object MMLBUText4_var1
        { 
            get { return GetValue(MMLBUText4_var1_Property); } 
        }
        public static readonly CxvPropertyDeclaration MMLBUText3_var1_Property = CxvPropertyDeclaration.Register("MMLBUText3_var1", typeof(Eflash2_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.ORGANIC_STREAM",
            DisplayedCase=CxsDisplayedCase.Lower,
        });
        public object MMLBUText3_var1
        { 
            get { return GetValue(MMLBUText3_var1_Property); } 
        }
        /// <summary>
        /// The name "MMLBUText2_var1" is also registered by Eflash3_ViewModel; each call passes its
        /// own owner type.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(Eflash2_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.AQUEOUS_STREAM",
            DisplayedCase=CxsDisplayedCase.Lower,
        });
        public object MMLBUText2_var1
        { 
            get { return GetValue(MMLBUText2_var1_Property); } 
        }
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(Eflash2_ViewModel), new CxvVariableProperty
        {
            DataPath = "@main.Input.User Table.VAPOR_STREAM",
            DisplayedCase=CxsDisplayedCase.Lower,
        });
        public object MMLBUText1_var1
        { 
            get { return GetValue(MMLBUText1_var1_Property); } 
        }
        public Eflash2_ViewModel ()
        {
        }
    }
    [ProgId("Eflash4.Eflash2")]
    public partial class Eflash2 : BelneLia.LanroVex.MMControls.MMTabPage
    {
        /// <summary>
        /// ProgId "Eflash4.Eflash2" shares the "Eflash4" prefix with the other OLIFLASH pages.
        /// </summary>
        public Eflash2()
        {
            ViewModelType = typeof(Eflash2_ViewModel);
            InitializeComponent();
        }
    }
}
