/*
 * Code-behind for a tab page whose data comes from MMESP_Input_Dielec_ViewModel. The view-model
 * type is assigned before the XAML loads.
 */
using System.Windows;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using System.Runtime.InteropServices;

namespace BelneLia.LanroVex.MMForms.Blocks.Solids.Esp
{
    [ProgId("MMEsp.MMESP_Input_Dielec")]
    public partial class MMESP_Input_Dielec : MMTabPage
    {
        #region Constructor

        public MMESP_Input_Dielec()
        {
            ViewModelType = typeof(MMESP_Input_Dielec_ViewModel);

            InitializeComponent();
        }

        #endregion
    }
}
