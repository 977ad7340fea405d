/*
 * Code-behind for a tab page that assigns MMCalcul_Input_Stream_ViewModel as its view model type
 * and then loads the page's XAML layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator
{
    /// <summary>
    /// Interaction logic for MMCalcul_Input_Stream.xaml
    /// </summary>
    [ProgId("MMCalcul.MMCalcul_Input_Stream")]
    public partial class MMCalcul_Input_Stream : MMTabPage
    {
        public MMCalcul_Input_Stream()
        {
            ViewModelType = typeof(MMCalcul_Input_Stream_ViewModel);
            InitializeComponent();
        }
    }
}
