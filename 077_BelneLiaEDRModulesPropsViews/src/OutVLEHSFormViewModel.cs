/*
 * Builds a four-tab report form: vapor-liquid equilibrium, condensation or vaporization details,
 * vapor properties and liquid properties, in that order. Each tab pairs a view that receives the
 * _CHString mode with a FixedReportViewModel whose caption is set before AddTab.
 */
using BelneLia.EDR.Infrastructure;

namespace BelneLia.EDR.Modules.PropsViews
{
    public class OutVLEHSFormViewModel : Infrastructure.FormViewModelBase
    {
        internal bool _isCS = true;
        /// <summary>
        /// Mode string passed to every tab's view; it defaults to "HS".
        /// </summary>
        internal string _CHString = "HS";

        protected override void InitTabsInForm()
        {
            // Only the second tab's caption depends on the mode: "CS" gives "Vaporization
            // Details", and any other value keeps "Condensation Details".
            string condensationDetails = "Condensation Details";
            if (_CHString == "CS")
            {
                condensationDetails = "Vaporization Details";
            }
            
            OutVLEHSVaporLiquidEquilibriumView vaporLiquidView = new OutVLEHSVaporLiquidEquilibriumView(_CHString);
            FixedReportViewModel outVLEHSVaporLiquidEquilibriumVM = new FixedReportViewModel(UnitContainer);
            outVLEHSVaporLiquidEquilibriumVM.TabCaptionDefault = "Vapor-Liquid Equilibrium";
            AddTab(vaporLiquidView, outVLEHSVaporLiquidEquilibriumVM, true);

            // This view is the only one that also receives the application object.
            CondensationDetailsView condensationView = new CondensationDetailsView( _CHString, _App);
            FixedReportViewModel condensationDetailsVM = new FixedReportViewModel(UnitContainer);
            condensationDetailsVM.TabCaptionDefault = condensationDetails;
            AddTab(condensationView, condensationDetailsVM, true);


            OutVLEHSVaporPropertiesView vaporPropertiesView = new OutVLEHSVaporPropertiesView(_CHString);
            FixedReportViewModel outVLEHSVaporPropertiesVM = new FixedReportViewModel(UnitContainer);
            outVLEHSVaporPropertiesVM.TabCaptionDefault = "Vapor Properties";
            AddTab(vaporPropertiesView, outVLEHSVaporPropertiesVM, true);

            OutVLEHSLiquidPropertiesView liquidPropertiesView = new OutVLEHSLiquidPropertiesView(_CHString);
            FixedReportViewModel outVLEHSLiquidPropertiesVM = new FixedReportViewModel(UnitContainer);
            outVLEHSLiquidPropertiesVM.TabCaptionDefault = "Liquid Properties";
            AddTab(liquidPropertiesView, outVLEHSLiquidPropertiesVM, true);
        }
    }
}
