/*
 * A tab page that records MMPresRelief_Dynam1_FireCr_ViewModel as its view model type and then
 * loads its XAML markup through InitializeComponent, with the type assigned before the markup is
 * loaded.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;
using System.Windows.Interop;
using System.Windows.Forms;
using BelneLia.WpfControls.Engineering;
using System.Windows;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows.Controls;
using System.Windows.Markup;
using BelneLia.LanroVex.Localization;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    /// <summary>
    /// Interaction logic for MMPresRelief_Dynam1_FireCr.xaml
    /// </summary>
    [ProgId("MMPresRelief.MMPresRelief_Dynam1_FireCr")]
    public partial class MMPresRelief_Dynam1_FireCr : MMTabPage
    {
        public MMPresRelief_Dynam1_FireCr()
        {
            this.ViewModelType = typeof(MMPresRelief_Dynam1_FireCr_ViewModel);
            this.InitializeComponent();
        }
    }
}
