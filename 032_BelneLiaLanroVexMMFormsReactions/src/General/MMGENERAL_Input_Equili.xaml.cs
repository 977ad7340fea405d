/*
 * A tab page exposed to COM under a ProgID, pairing itself with its view model type before loading
 * its XAML layout.
 */
using System.Runtime.InteropServices;
using System.Windows;

namespace BelneLia.LanroVex.MMForms.Reactions.Reactions.General
{
    #region GeneratedCode
    [ProgId("MMGENERAL.MMGENERAL_Input_Equili")]
    public partial class MMGENERAL_Input_Equili : MMControls.MMTabPage
    {
        public MMGENERAL_Input_Equili()
        {
            // This is assigned before InitializeComponent, so the type is already set while the
            // markup loads.
            this.ViewModelType = typeof(MMGENERAL_Input_Equili_ViewModel);
            InitializeComponent();
        }
    }
    #endregion
}
