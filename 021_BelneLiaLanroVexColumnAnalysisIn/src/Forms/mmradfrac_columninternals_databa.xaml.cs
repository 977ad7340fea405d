/*
 * Defines a WPF tab page, exposed to COM under a ProgId, whose constructor records which view
 * model type backs it and then builds its controls from the matching XAML markup.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    [System.Runtime.InteropServices.ProgId("MMRadfrac.MMRadfrac_ColumnInternals_DataBa")]
    public partial class MMRadfrac_ColumnInternals_DataBa : MMTabPage
    {
        
        #region Constructors
        
        public MMRadfrac_ColumnInternals_DataBa()
        {
            this.ViewModelType = typeof(MMRadfrac_ColumnInternals_DataBa_ViewModel);
            this.InitializeComponent();
        }
        #endregion  
    }
}
