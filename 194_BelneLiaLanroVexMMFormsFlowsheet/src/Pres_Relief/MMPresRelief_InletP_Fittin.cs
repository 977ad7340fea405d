/*
 * Code-behind for a tab page that names its view model type and then loads the page's markup.
 */
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Interaction logic for MMPresRelief_InletP_Fittin.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_InletP_Fittin")]
    public partial class MMPresRelief_InletP_Fittin : MMTabPage
    {
        #region Constructor
        public MMPresRelief_InletP_Fittin() : base()
        {
            // The view model type is assigned ahead of InitializeComponent, so it is already set
            // while the markup loads.
            ViewModelType = typeof(MMPresRelief_InletP_Fittin_ViewModel);
            InitializeComponent();
        }
        #endregion
    }
}
