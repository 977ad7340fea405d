/*
 * Tab page whose constructor assigns MMRadfrac_Estima_Liquid_ViewModel as its view model type
 * before InitializeComponent loads the XAML that holds the grdLiquid_comp scroll area.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMRadfrac_Estima_Liquid
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Estima_Liquid")]
    public partial class MMRadfrac_Estima_Liquid : MMTabPage
    {
        #region Constructors and Destructor
        public MMRadfrac_Estima_Liquid()
        {
              base.ViewModelType = typeof(MMRadfrac_Estima_Liquid_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
}
