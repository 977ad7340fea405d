using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.Flash_HX.Heatx
{
    /// <summary>
    /// Interaction logic for MMHeatx_hetranui.xaml
    /// </summary>
    public partial class MMHeatx_Hetranui : MMTabPage
    {
        #region Globals


        #endregion

        #region Form Initialization

        #endregion

        #region Form Events

        #endregion

        #region Methods





        #endregion

        #region General Data Interaction and Display Updates



        #endregion
    }
}
