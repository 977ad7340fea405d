/*
 * Code-behind for the tab page's XAML view, which pairs the page with its view-model type and
 * loads its markup. The ProgId attribute gives the class a COM-style identifier.
 */
namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Transfer
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;
    using Microsoft.Practices.Unity;
    using BelneLia.LanroVex.MMControls;
    using Infragistics.Windows.DataPresenter;

    /// <summary>
    /// Interaction logic for MMTransfer_Input_Eoopti.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMTransfer.MMTransfer_Input_Eoopti")]
    public partial class MMTransfer_Input_Eoopti : MMTabPage
    {
        /// <summary>
        /// ViewModelType is assigned before InitializeComponent, so the type is already set while
        /// the XAML is being loaded.
        /// </summary>
        public MMTransfer_Input_Eoopti()
        {
            // Add any constructor code after InitializeComponent()
            this.ViewModelType = typeof(MMTransfer_Input_Eoopti_ViewModel);
            this.InitializeComponent();

        }

    }
}
