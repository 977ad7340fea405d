/*
 * Code-behind for a tab page registered for COM under a ProgId: its constructor names
 * MMPolycur_Result_Csd_ViewModel as the page's view-model type and then loads the XAML content.
 */
using BelneLia.LanroVex.MMControls;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Poly_Curve
{
    /// <summary>
    /// Interaction logic for MMPolycur_Result_Csd.xaml
    /// </summary>
    [ProgId("MMPolycur.MMPolycur_Result_Csd")]
    public partial class MMPolycur_Result_Csd : MMTabPage
    {
        #region (constructors)
        #region .MMPolycur_Result_Csd()

        public MMPolycur_Result_Csd()
        {
            // The view-model type is assigned before InitializeComponent, so it is already set
            // when the markup is loaded.
            ViewModelType = typeof(MMPolycur_Result_Csd_ViewModel);
            InitializeComponent();
        }
        #endregion
        #endregion
    }
}
