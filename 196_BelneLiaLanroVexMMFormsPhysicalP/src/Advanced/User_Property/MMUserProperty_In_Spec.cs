/*
 * Sets this tab page's view model type to MMUserProperty_In_Spec_ViewModel in its constructor,
 * then builds the controls through InitializeComponent.
 */
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.PhysicalProperties.Advanced.User_Property
{
    [ProgId("MMUserProperty.MMUserProperty_In_Spec")]
    public partial class MMUserProperty_In_Spec : MMTabPage
    {
        #region Constructors
        public MMUserProperty_In_Spec()
        {
            base.ViewModelType = typeof(MMUserProperty_In_Spec_ViewModel);
            InitializeComponent();
        }
        #endregion

    }
}
