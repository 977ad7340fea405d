/*
 * A WPF tab page registered for COM under a ProgId, which names its view model type and then
 * builds its XAML-defined controls.
 */
#region Namespaces
using MM = BelneLia.LanroVex.MMControls;
using GE = BelneLia.WpfControls.Engineering;
using System.Windows.Controls;
using System.Windows;
using System.Runtime.InteropServices;
#endregion


namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Calculator 
{
    /// <summary>Interaction logic for MMCalcul_Input_Sequen.xaml</summary>
    [ProgId("MMCalcul.MMCalcul_Input_Sequen")]
    public partial class MMCalcul_Input_Sequen : MM.MMTabPage
    {
        #region Constructor

        public MMCalcul_Input_Sequen()
        {
            // The view model type is assigned before InitializeComponent, so it is already set
            // while the XAML content is built.
            this.ViewModelType = typeof(MMCalcul_Input_Sequen_ViewModel);
            InitializeComponent();
        }
        #endregion Constructor
    }
}
