/*
 * Code-behind for a results summary tab page: the constructor records
 * MMHeater_Result_Summar_ViewModel as the view-model type and then loads the layout defined in
 * XAML.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heater
{
    /// <summary>
    /// Interaction logic for MMHeater_Result_Summar.xaml
    /// </summary>
    [ProgId("MMHeater.MMHeater_Result_Summar")]
    public partial class MMHeater_Result_Summar : MMTabPage
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public MMHeater_Result_Summar() 
        {
            // This is assigned before InitializeComponent, matching the order used by the other
            // heater pages in this folder.
            this.ViewModelType = typeof(MMHeater_Result_Summar_ViewModel);
            InitializeComponent();

        }
    }
}
