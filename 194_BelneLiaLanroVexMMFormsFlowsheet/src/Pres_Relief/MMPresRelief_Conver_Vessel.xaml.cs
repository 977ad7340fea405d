/*
 * Code-behind for a tab page bound to MMPresRelief_Conver_Vessel_ViewModel; its constructor sets
 * that view model type and then loads the markup.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.FlowsheetingOptions.Pres_Relief
{
    [ProgId("MMPresRelief.MMPresRelief_Conver_Vessel")]
    public partial class MMPresRelief_Conver_Vessel : MMTabPage
    {
        public MMPresRelief_Conver_Vessel()
        {
            // ViewModelType is assigned before InitializeComponent, so it is already set while the
            // markup loads.
            this.ViewModelType = typeof(MMPresRelief_Conver_Vessel_ViewModel);
            
            InitializeComponent();
            
        }
    } 
}
