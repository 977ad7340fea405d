using System;
using System.Globalization;
using BelneLia.CydaRa;
using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// View model of the BatchSep flowsheet beside the forms: shows the state of the column, pot
    /// and reflux drum on their icons and the running operating step, and fits the icons to the
    /// flowsheet column.
    /// </summary>
    public class MMBatchSep_Flowsheet_ViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// The phases a flowsheet stream may carry.
        /// </summary>
        [Flags]
        public enum ValidPhases
        {
            Vapor = 1,
            Liquid = 2,
            Liquid1 = 4,
            Liquid2 = 8
        }

        private BatchSepFlowsheetDataProvider dataProvider;

        /// <summary>
        /// The number of column stages (NSTAGE); 0 while the block has none.
        /// </summary>
        public int NumStages
        {
            get { return CxsConverter.ValueToInt32(ExpandDataPathAndGet("@main.Input.NSTAGE", "value")) ?? 0; }
        }

        /// <summary>
        /// Reads the column, pot and drum state from the engine and sets it on the animation
        /// parameters of the icons; a value the engine does not have leaves the icon as it is.
        /// </summary>
        internal void InitializeIconDisplay()
        {
            var view = View as MMBatchSep_Flowsheet;
            if (view == null)
                return;
            if (dataProvider == null)
                dataProvider = new BatchSepFlowsheetDataProvider(this);
            dataProvider.Reinitialize();
            foreach (IconCtrl.IconCtrl icon in view.smartIconContainer.Icons)
            {
                SetAnimation(icon, "TopTemperature", dataProvider.TryGetColumnTopTemperature());
                SetAnimation(icon, "BottomTemperature", dataProvider.TryGetColumnBottomTemperature());
                SetAnimation(icon, "Temperature", dataProvider.TryGetPotTemperature());
                SetAnimation(icon, "LiquidLevel", dataProvider.TryGetPotLiquidLevelPercentage());
                SetAnimation(icon, "DrumLiquidLevel", dataProvider.TryGetDrumLiquidLevelPercentage());
            }
            view.CurrentOperatingStepText.Text = dataProvider.GetCurrentOperatingStepName();
            CenterAndZoomToFit();
        }

        /// <summary>
        /// Centres the icons in the flowsheet and zooms them to fit.
        /// </summary>
        internal void CenterAndZoomToFit()
        {
            var view = View as MMBatchSep_Flowsheet;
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
