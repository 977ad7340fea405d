/*
 * Sets up the MMZieglerna_React_Param view, registered for COM under a ProgId, by naming its
 * view-model type and then loading its XAML layout.
 */
using System.Runtime.InteropServices;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.Zieglernatta
{
    /// <summary>
    /// Interaction logic for MMZieglerna_React_Param.xaml
    /// </summary>
    [ProgId("MMZieglerna.MMZieglerna_React_Param")]
    public partial class MMZieglerna_React_Param
    {
        #region Constructor

        public MMZieglerna_React_Param()
        {
            // Assigned before InitializeComponent, so the view-model type is already set while the
            // XAML markup loads.
            ViewModelType = typeof (MMZieglerna_React_Param_ViewModel);
            InitializeComponent();
        }

        #endregion
    }
}
