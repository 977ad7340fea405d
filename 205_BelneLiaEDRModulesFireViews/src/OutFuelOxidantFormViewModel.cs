/*
 * Defines the fuel and oxidant output form as three fixed report tabs: combustion, fuel details
 * and oxidant details. Each tab has a FixedReportViewModel over the form's UnitContainer and a
 * default caption.
 */
using BelneLia.EDR.Infrastructure;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;

namespace BelneLia.EDR.Modules.FireViews
{
    public class OutFuelOxidantFormViewModel : FormViewModelBase
    {
        protected override void InitTabsInForm()
        {
            // ToTitleCase follows the current culture; for the single word Combustion it leaves
            // the caption unchanged.
            AddTab(new OutFuelOxidantCombustionView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = CultureInfo.CurrentCulture.TextInfo.ToTitleCase(_Combustion) });
            AddTab(new FuelDetailsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _FuelDetails });
            AddTab(new OxidantDetailsView(), new FixedReportViewModel(UnitContainer) { TabCaptionDefault = _OxidantDetails });
        }

        #region Fields

        private readonly string _Combustion = "Combustion";
        private readonly string _FuelDetails = "Fuel Details";
        private readonly string _OxidantDetails = "Oxidant Details";
        #endregion
    }
}
