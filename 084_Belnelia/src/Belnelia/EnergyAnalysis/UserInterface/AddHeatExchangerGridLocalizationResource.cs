/*
 * Supplies bindable column-header and label strings for a heat-exchanger grid by combining
 * resource texts with unit names read from the shared SystemUnit_Label.Instance. The constructor
 * registers "spGridSource" with that instance and subscribes to its PropertyChanged event. When
 * the instance reports "spGridSource", the unit-dependent headers are re-announced so that bound
 * views read them again. Dispose must be called to undo both the registration and the
 * subscription.
 */
using System.Globalization;
using System.Windows;
using System.ComponentModel;
using System;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace Belnelia.EnergyAnalysis.UserInterface
{
    /// <summary>
    /// Implements IDisposable because the constructor attaches a handler to a shared instance, and
    /// until Dispose runs, that instance's event keeps a reference to this object.
    /// </summary>
    internal class AddHeatExchangerGridLocalizationResource : INotifyPropertyChanged, IDisposable
    {
        public event PropertyChangedEventHandler PropertyChanged;
        
        public AddHeatExchangerGridLocalizationResource()
	    {
            // Registers the name that Instance_PropertyChanged later filters on. Dispose removes
            // the same name, so each construction should be paired with one Dispose.
            SystemUnit_Label.Instance.AddProperty("spGridSource");
            SystemUnit_Label.Instance.PropertyChanged += new PropertyChangedEventHandler(Instance_PropertyChanged);
	    }

        private void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
	    {
            // Only "spGridSource" notifications are forwarded. Other names from the shared
            // instance are ignored, and nothing is raised when no view is subscribed.
            if (this.PropertyChanged != null && e.PropertyName == "spGridSource")
            { 
                // Re-raises the headers that read units from SystemUnit_Label or from the unit
                // properties below. Headers built only from resource texts are not re-announced
                // here, and neither is EnergySavingHeader.
                this.PropertyChanged(this, new PropertyChangedEventArgs("EnthalpyUnit"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("AreaHeader"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("ColumnHeaderEnergySaving"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("ColumnHeaderPayback"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("ColumnHeaderNewArea"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("EnergySavingCostHeader"));
                this.PropertyChanged(this, new PropertyChangedEventArgs("ExtraCapitalCostHeader"));
            
            }
	    }

	    public string EnthalpyUnit
        {
            get
            {
                return SystemUnit_Label.Instance.EnthalpyUserUnit;
            }
        }

        public string AreaHeader
        {
            get
            {
				// Headers put the label and the bracketed unit on separate lines. For a unit U,
				// the result is the label, then Environment.NewLine, then "[U]".
				return string.Format(CultureInfo.CurrentCulture, "{0}{1}[{2}]", UIResources.AddExchanger_GridLabel_Area, System.Environment.NewLine, SystemUnit_Label.Instance.AreaUserUnit);
            }
        }

        public string NoShellsHeader
        {
            get
            {
                return UIResources.AddExchanger_GridLabel_NoShells;
            }
        }

        public string ExtraCapitalCostHeader
        {
            get
            {
                // With an empty fiscal unit, the bracketed suffix is dropped and only the label is
                // returned, so this header never shows "[]".
                if (SystemUnit_Label.Instance.FiscalUserUnit != "")
                {
					return string.Format(CultureInfo.CurrentCulture, "{0}{1}[{2}]", UIResources.ModifyExchanger_GridLabel_ExtraCapitalCost, System.Environment.NewLine, SystemUnit_Label.Instance.FiscalUserUnit);
                }
                return UIResources.ModifyExchanger_GridLabel_ExtraCapitalCost;
            }
        }
        
        public string EnergySavingHeader
        {
            get
            {
				return string.Format(CultureInfo.CurrentCulture, "{0}{1}[{2}]", UIResources.GridHeaderEnergySaving, System.Environment.NewLine, "%");
            }
        }

        public string EnergySavingCostHeader
        {
            get
            {
				return string.Format(CultureInfo.CurrentCulture, "{0}{1}[{2}]", UIResources.GridHeaderEnergyCost, System.Environment.NewLine, SystemUnit_Label.Instance.CostYearlyRateUnit);
            }
        }

        public string LocationHeader
        {
            get
            {
                return UIResources.AddExchanger_GridLabel_Location;
            }
        }

        public string RXLocationHeader
        {
            get
            {
                return UIResources.RelocateExchanger_GridLabel_Location;
            }
        }

        public string HotSideHeader
        {
            get
            {
                return UIResources.AddExchanger_GridLabel_HotSide;
            }
        }

        public string ColdSideHeader
        {
            get
            {
                return UIResources.AddExchanger_GridLabel_ColdSide;
            }
        }

        public string IncludeHeader
        {
            get
            {
                return UIResources.AddExchanger_GridLabel_Include;
            }
        }

        public string HeatExchangerNameHeader
        {
            get
            {
                return UIResources.RelocateExchanger_GridLabel_HXName;
            }
        }

        public string NewDesignsHeader
        {
            get
            {
                return UIResources.AddExchanger_GridLabel_NewDesigns;
            }
        }
        
        /// <summary>
        /// Defaults to "%". The setter raises no change notification, so a bound
        /// ColumnHeaderEnergySaving only picks up a new value when the "spGridSource" notification
        /// re-raises it.
        /// </summary>
        string _EnergySavingUnit = "%";

        public string EnergySavingUnit
        {
            get { return _EnergySavingUnit; }
            set { _EnergySavingUnit = value; }
        }

        public string ColumnHeaderEnergySaving
        {
            get
            {
				return string.Format(CultureInfo.CurrentCulture, "{0}{1}[{2}]", UIResources.GridHeaderEnergySaving, System.Environment.NewLine, EnergySavingUnit);
            }
        }

        /// <summary>
        /// Follows the same pattern as _EnergySavingUnit: it defaults to "year" and feeds
        /// ColumnHeaderPayback without notifying on set.
        /// </summary>
        string _PaybackUnit = "year";

        public string PaybackUnit
        {
            get { return _PaybackUnit; }
            set { _PaybackUnit = value; }
        }
         
        public string ColumnHeaderPayback
        {
            get
            {
				return string.Format(CultureInfo.CurrentCulture, "{0}{1}[{2}]", UIResources.GridHeaderPayback, System.Environment.NewLine, PaybackUnit);
            }
        }

        public string ColumnHeaderNewArea
        {
            get
            {
				return string.Format(CultureInfo.CurrentCulture, "{0}{1}[{2}]", UIResources.GridHeaderNewArea, System.Environment.NewLine, SystemUnit_Label.Instance.AreaUserUnit);
            }
        }

        public void Dispose()
        {
            SystemUnit_Label.Instance.RemoveProperty("spGridSource");
            // Removing a newly created delegate works because delegates with the same target and
            // method compare equal. This detaches the handler added in the constructor.
            SystemUnit_Label.Instance.PropertyChanged -= new PropertyChangedEventHandler(Instance_PropertyChanged);
        }
    }
}
