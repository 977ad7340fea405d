/*
 * Code-behind for the vent property tab page. The ProgId attribute gives the class a COM name, and
 * the constructor assigns MMPresRelief_Dynam2_VentPr_ViewModel as the view model type before
 * loading the XAML.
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
    /// Interaction logic for MMPresRelief_Dynam2_VentPr.xaml
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPresRelief.MMPresRelief_Dynam2_VentPr")]
    public partial class MMPresRelief_Dynam2_VentPr : MMTabPage
    {
        public MMPresRelief_Dynam2_VentPr()
        {
            // Assigned before InitializeComponent, so the type is already set while the markup
            // loads.
            ViewModelType = typeof(MMPresRelief_Dynam2_VentPr_ViewModel);
            this.InitializeComponent();
        }
    }
}
