/*
 * Code-behind for a tab page, registered under a COM ProgId, that names
 * MMRadfrac_TraRat_Holdup_ViewModel as its view model type and then loads its XAML-defined layout.
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Controls;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;
using BelneLia.WpfControls.Engineering;

namespace BelneLia.LanroVex.MMForms.Blocks.Radfrac
{
    [ProgId("MMRadfrac.MMRadfrac_TraRat_Holdup")]
    public partial class MMRadfrac_TraRat_Holdup : MMTabPage
    {
        #region Constructors

        public MMRadfrac_TraRat_Holdup()
        {
            ViewModelType = typeof(MMRadfrac_TraRat_Holdup_ViewModel);
            InitializeComponent();
        }

        #endregion

    }
}
