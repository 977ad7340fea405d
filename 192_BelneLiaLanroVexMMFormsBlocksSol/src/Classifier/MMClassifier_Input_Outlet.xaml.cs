/*
 * Declares the view model for a classifier input tab page with two value fields, bound to
 * @main.Input.FLASH_MAXIT and @main.Input.FLASH_TOL, and the tab page that uses it. The page is
 * registered under a COM ProgID and sets its ViewModelType to this class before
 * InitializeComponent loads its markup.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
    public class MMClassifier_Input_Outlet_ViewModel : BelneLia.LanroVex.MMControls.MMTabPageViewModel
    {
        
        public object MMLBUText1_var1
        {
            get
            {
                return this.GetValue(MMLBUText1_var1_Property);
            }
            
        }
        
        /// <summary>
        /// A read-only getter over a variable declaration bound to FLASH_MAXIT. The binding lives
        /// in the registration, not in the getter.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText1_var1_Property = CxvPropertyDeclaration.Register("MMLBUText1_var1", typeof(MMClassifier_Input_Outlet_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FLASH_MAXIT"
                });
        
        public object MMLBUText2_var1
        {
            get
            {
                return this.GetValue(MMLBUText2_var1_Property);
            }
            
        }
        
        /// <summary>
        /// Follows the same pattern for FLASH_TOL, registered under its own name string and this
        /// owning type.
        /// </summary>
        public static readonly CxvPropertyDeclaration MMLBUText2_var1_Property = CxvPropertyDeclaration.Register("MMLBUText2_var1", typeof(MMClassifier_Input_Outlet_ViewModel), new CxvVariableProperty()
                {
                    DataPath = "@main.Input.FLASH_TOL"
                });
        
    }

}

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Classifier
{
	/// <summary>
	/// Interaction logic for MMClassifier_Input_Outlet.xaml
	/// </summary>
    [ProgIdAttribute("MMClassifier.MMClassifier_Input_Outlet")]
	public partial class MMClassifier_Input_Outlet : BelneLia.LanroVex.MMControls.MMTabPage
    {
        public MMClassifier_Input_Outlet()
        {
            // The view model type is assigned before the markup-generated controls are built.
            this.ViewModelType = typeof(MMClassifier_Input_Outlet_ViewModel);

            this.InitializeComponent();

    	}
    }
}
