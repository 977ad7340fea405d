/*
 * Tab page that both estimate view models open with their generate command. Its constructor names
 * a view model type, then loads the XAML layout.
 */
namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    using System.Runtime.InteropServices;
    
    using BelneLia.LanroVex.MMControls;
    
    
    /// <summary>
    /// MMRadfrac_Estima_Genera
    /// </summary>
    [ProgId("MMRadfrac.MMRadfrac_Estima_Genera")]
    public partial class MMRadfrac_Estima_Genera : MMTabPage
    {
        #region Constructors and Destructor
        public MMRadfrac_Estima_Genera()
        {
              base.ViewModelType = typeof(MMRadfrac_Estima_Genera_ViewModel);
            this.InitializeComponent();
        }
        #endregion
    }
}
