/*
 * Code-behind for a tab page. The constructor sets ViewModelType to MMPropEsti_Cmp_Unif_ViewModel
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
    /// Interaction logic for MMPropEsti_Cmp_Unif.xaml.
    /// </summary>
    [System.Runtime.InteropServices.ProgId("MMPropEsti.MMPropEsti_Cmp_Unif")]
    public partial class MMPropEsti_Cmp_Unif : MMTabPage
    {
        #region constructor
        
        public MMPropEsti_Cmp_Unif()
        {
            this.ViewModelType = typeof(MMPropEsti_Cmp_Unif_ViewModel);
            InitializeComponent();
        }
        
        #endregion constructor
    }
}
