/*
 * Code-behind for a tab page whose constructor names MMDataFit_Result_Summar_ViewModel as its view
 * model type and then loads the XAML layout; the ProgId attribute gives the page a COM identifier.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;
using System.Windows.Automation;
using BelneLia.LanroVex.MMControls.CompositeEvents;
using System.Windows.Media.Effects;
using System.Windows.Threading;

namespace BelneLia.LanroVex.MMForms.ModelAnalysis.Data_Fit.Regression
{
    /// <summary>
    /// Interaction logic for MMDataFit_Result_Summar.xaml
    /// </summary>
    [ProgId("MMDataFit.MMDataFit_Result_Summar")]
    public partial class MMDataFit_Result_Summar : MMTabPage
    {
        public MMDataFit_Result_Summar()
        {
			// The view model type is assigned before InitializeComponent, so it is already set
			// while the XAML is being loaded.
			ViewModelType = typeof(MMDataFit_Result_Summar_ViewModel);
            InitializeComponent();
        }
    }
}
