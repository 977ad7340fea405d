/*
 * Hosts a tab-template control that sets its ViewModelType to MMDataFit_Input_ViewModel before
 * InitializeComponent loads its markup, and is registered under a ProgId.
 */
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
    /// <summary>
    /// Interaction logic for MMDataFit_Input.xaml
    /// </summary>
    [ProgId("MMDataFit.MMDataFit_Input")]
    public partial class MMDataFit_Input :  BelneLia.LanroVex.MMControls.MMTabTemplate 
    {
        public MMDataFit_Input()
        {
            ViewModelType = typeof(MMDataFit_Input_ViewModel);
            InitializeComponent();
        }
    }
}
