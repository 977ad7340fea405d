/*
 * Code-behind for a tab page. The constructor sets ViewModelType to MMPropEsti_Cmp_Tdep_ViewModel
 * before InitializeComponent loads the markup, which ties the page to that view model.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa;


namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Estimation
{
    /// <summary>
    /// Interaction logic for MMPropEsti_Cmp_Tdep.xaml.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPropEsti.MMPropEsti_Cmp_Tdep")]
    public partial class MMPropEsti_Cmp_Tdep : MMTabPage
    {
        #region constructor
        
        public MMPropEsti_Cmp_Tdep()
        {
            this.ViewModelType = typeof(MMPropEsti_Cmp_Tdep_ViewModel);
            InitializeComponent();
        }
        
        #endregion constructor
    }
}
