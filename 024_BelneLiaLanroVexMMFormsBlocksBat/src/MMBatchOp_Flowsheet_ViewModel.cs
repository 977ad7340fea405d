using System.Globalization;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// View model of the BatchOp flowsheet beside the forms: shows the state of the pot on its
    /// icons (liquid level, reactor temperature, jacket and coils modes) and fits the icons to the
    /// flowsheet column.
    /// </summary>
    public class MMBatchOp_Flowsheet_ViewModel : MMTabPageViewModel
    {
        private BatchOpFlowsheetDataProvider dataProvider;

        /// <summary>
        /// Reads the pot state from the engine and sets it on the animation parameters of the
        /// icons; a value the engine does not have leaves the icon's parameter as it is.
        /// </summary>
        internal void InitializeIconDisplay()
        {
            var view = View as MMBatchOp_Flowsheet;
            if (view == null)
                return;
            if (dataProvider == null)
                dataProvider = new BatchOpFlowsheetDataProvider(this);
            foreach (IconCtrl.IconCtrl icon in view.smartIconContainer.Icons)
            {
                SetAnimation(icon, "LiquidLevel", dataProvider.TryGetPotLiquidLevelPercentage());
                SetAnimation(icon, "Temperature", dataProvider.TryGetPotTemperature());
                SetAnimation(icon, "JacketMode", dataProvider.TryGetJacketMode());
                SetAnimation(icon, "CoilsMode", dataProvider.TryGetCoilsMode());
            }
            CenterAndZoomToFit();
        }

        /// <summary>
        /// Centres the icons in the flowsheet and zooms them to fit.
        /// </summary>
        internal void CenterAndZoomToFit()
        {
            var view = View as MMBatchOp_Flowsheet;
            if (view != null)
                view.smartIconContainer.ZoomToFit();
        }

        private static void SetAnimation(IconCtrl.IconCtrl icon, string key, double? value)
        {
            if (value.HasValue)
                icon.SetAnimationValue(key, value.Value.ToString(CultureInfo.InvariantCulture));
        }
    }
}
