/*
 * Code-behind for a tab page whose constructor sets MMUtil_Summary_Overview_ViewModel as the base
 * view model type before building the content declared in its XAML.
 */
using System.Runtime.InteropServices;

using System.Windows;
using System.Windows.Controls;

using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;


namespace BelneLia.LanroVex.MMForms.Results_Summary.Utility_Sum
{
    /// <summary>
    /// Interaction logic for MMUtil_Summary_Overview.xaml
    /// </summary>
    [ProgId("MMUtil_Sum.MMUtil_Summary_Overview")]
    public partial class MMUtil_Summary_Overview : MMTabPage
    {
        public MMUtil_Summary_Overview()
        {
            base.ViewModelType = typeof(MMUtil_Summary_Overview_ViewModel);
            InitializeComponent();
        }
    }
}
