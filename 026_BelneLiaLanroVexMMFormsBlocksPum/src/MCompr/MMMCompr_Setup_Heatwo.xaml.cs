/*
 * Code-behind for a tab page: its constructor names the view model type behind the page, then
 * loads the page's XAML content.
 */
using System.Xaml;
using System.Windows.Controls;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Blocks.Pump_Compr.MCompr
{
    /// <summary>
    /// MMMCompr_Setup_Heatwo Class
    /// </summary>
    [ProgId("MMMCompr.MMMCompr_Setup_Heatwo")]
    public partial class MMMCompr_Setup_Heatwo : MMTabPage
    {
        /// <summary>
        /// Parameterless C'tor needed from Xaml
        /// </summary>
        public MMMCompr_Setup_Heatwo()
        {
            // That view model builds one row per child of each Q or W feed or product stage list
            // under @main.Input, and enables each grid from its matching flag under CC Nodes.
            ViewModelType = typeof(MMMCompr_Setup_Heatwo_ViewModel);
            InitializeComponent();
        }
    }
}
