/*
 * Code-behind for this pressure-relief form's summary tab page. The ProgId attribute gives the
 * class a COM name, and the constructor assigns MMPresRelief_Dynam2_Summar_ViewModel as the view
 * model type before loading the XAML.
 */
using BelneLia.CydaRa;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.CydaRa.CxsViewModel.ViewData;
using BelneLia.LanroVex.Localization.Properties;
using BelneLia.LanroVex.MMControls;
using Infragistics.Windows.DataPresenter;
using Microsoft.Practices.Unity;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Interaction logic for MMPresRelief_Dynam2_Summar.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPresRelief.MMPresRelief_Dynam2_Summar")]
    public partial class MMPresRelief_Dynam2_Summar : MMTabPage
    {
        public MMPresRelief_Dynam2_Summar()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup
            // loads.
            ViewModelType = typeof(MMPresRelief_Dynam2_Summar_ViewModel);
            this.InitializeComponent();
        }
    }
}
