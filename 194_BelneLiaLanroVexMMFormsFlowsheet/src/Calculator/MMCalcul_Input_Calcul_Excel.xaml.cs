/*
 * Declares an empty view model and a tab page tied to it. The page's constructor sets
 * ViewModelType to that view model's type before InitializeComponent builds the XAML content.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using Microsoft.Practices.Unity;
using Infragistics;
using System.Windows.Interop;
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    public class MMCalcul_Input_Calcul_Excel_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The constructor adds nothing beyond what MMTabPageViewModel sets up.
        /// </summary>
        public MMCalcul_Input_Calcul_Excel_ViewModel()
        {
        }
    }
    /// <summary>
    /// Interaction logic for MMCalcul_Input_Calcul_Excel.xaml
    /// </summary>
    /// 

    [ProgId("MMCalcul.MMCalcul_Input_Calcul_Excel")]
    public partial class MMCalcul_Input_Calcul_Excel : MMTabPage
    {
        public MMCalcul_Input_Calcul_Excel()
        {
            this.ViewModelType = typeof(MMCalcul_Input_Calcul_Excel_ViewModel);
            InitializeComponent();
        }
    }
}
