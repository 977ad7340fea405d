/*
 * Supplies the header and unit texts for a heat exchanger grid by joining localized labels with
 * the user's chosen units from the shared SystemUnit_Label instance. Each property rebuilds its
 * text when read, so a binding picks up the current unit. The constructor hands the names
 * EnthalpyUnit and AreaHeader to the base class.
 */
using System;


namespace RalriRex
{
    using System.Globalization;
    using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
    using UI=Belnelia.EnergyAnalysis.UserInterface.UIResources;



    /// <summary>
    /// Provides the values for the UI bindings to the localized resources used by the energy analysis localization data grid. 
    /// </summary>
    class AddHeatExchangerGridLocalizationResource : UserUnitResource
    {
        /// <summary>
        /// Instantiates a AddHeatExchangerGridLocalizationResource.
        /// </summary>
        public AddHeatExchangerGridLocalizationResource()
            : base(new[] { 
                        "EnthalpyUnit", 
                        "AreaHeader"
                  })
        {
        }


        #region Presentation properties.


        public string EnthalpyUnit => SystemUnit_Label.Instance.EnthalpyUserUnit;

        /// <summary>
        /// A label "Area" with unit "m2" gives "Area [m2]".
        /// </summary>
        public string AreaHeader => string.Format(CultureInfo.CurrentCulture, "{0} [{1}]", UI.AddExchanger_GridLabel_Area, SystemUnit_Label.Instance.AreaUserUnit);
        public string NoShellsHeader => UI.AddExchanger_GridLabel_NoShells;
        public string ExtraCapitalCostHeader
        {
            get
            {
                // Starts empty so that with no fiscal unit the header is the bare label, with no
                // brackets.
                var displayCurr = "";
                if (SystemUnit_Label.Instance.FiscalUserUnit != "")
                {
                    // The unit goes on a second line, e.g. "Extra capital cost" then "[X]".
                    displayCurr = System.Environment.NewLine + "[" + SystemUnit_Label.Instance.FiscalUserUnit + "]";
                }
                return string.Format(CultureInfo.CurrentCulture, "{0}{1}", UI.ModifyExchanger_GridLabel_ExtraCapitalCost, displayCurr);
            }
        }

        public string EnergySavingHeader => UI.AddExchanger_GridLabel_EnergySaving;
        /// <summary>
        /// The unit text alone serves as this header.
        /// </summary>
        public string EnergySavingCostHeader => SystemUnit_Label.Instance.CostYearlyRateUnit;
        /// <summary>
        /// The title's placeholder is filled with the fixed text "year", not a unit label.
        /// </summary>
        public string PaybackHeader => string.Format(UI.CompareScenarios_Project_Payback_Title, "year");
        public string LocationHeader => UI.AddExchanger_GridLabel_Location;
        public string RXLocationHeader => UI.RelocateExchanger_GridLabel_Location;
        public string HotSideHeader => UI.AddExchanger_GridLabel_HotSide;
        public string ColdSideHeader => UI.AddExchanger_GridLabel_ColdSide;
        public string IncludeHeader => UI.AddExchanger_GridLabel_Include;
        public string HeatExchangerNameHeader => UI.RelocateExchanger_GridLabel_HXName;
        public string NewDesignsHeader => UI.AddExchanger_GridLabel_NewDesigns;

        #endregion
    }
}
