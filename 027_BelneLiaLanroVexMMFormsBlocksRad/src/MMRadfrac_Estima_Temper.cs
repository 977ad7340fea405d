/*
 * Tab page whose constructor assigns MMRadfrac_Estima_Temper_ViewModel as its view model type
 * before InitializeComponent loads the XAML that holds the grdTemperature scroll area.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMRadfrac_Estima_Temper
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Estima_Temper")]
    public partial class MMRadfrac_Estima_Temper : MMTabPage
    {
        #region Constructors and Destructor
        public MMRadfrac_Estima_Temper()
        {
              base.ViewModelType = typeof(MMRadfrac_Estima_Temper_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
}
