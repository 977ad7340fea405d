/*
 * Builds a tab page that records its solids summary view model type before initializing its
 * components; that view model is declared outside these lines.
 */
using System.Runtime.InteropServices;
using System.Windows.Controls;
using BelneLia.LanroVex.MMControls;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.Results_Summary.Stream_Sum
{
    [ProgId("MMStreamSum.MMStreamSum_Summar_Solids")]
    public partial class MMStreamSum_Summar_Solids : MMTabPage
    {
        #region fields
        // controls:

        #endregion fields

        #region constructors
        public MMStreamSum_Summar_Solids()
        {
            ViewModelType = typeof (MMStreamSum_Summar_Solids_ViewModel);
            InitializeComponent();
        }
        #endregion constructors
    }
}
