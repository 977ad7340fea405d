/*
 * Exposes formatted summary labels for one scenario: new surface area, total capital cost and
 * payback period. Update resolves the three totals by moniker from the project key and scenario
 * identifier, then raises change notifications for all three labels. The view model also relays
 * every property change of the shared unit-label singleton under the same name. The constructor
 * makes that link, and UnRegisterEvents removes it.
 */
using System;
using System.Windows;
using System.ComponentModel;
using System.Windows.Controls;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Composite.Presentation.Commands;
using Microsoft.Practices.Unity;
using COMBOBOXITEM = Infragistics.Windows.Editors.XamComboEditorItem;
using COMBOBOXITEMCOLLECTION = Infragistics.Windows.Editors.XamComboEditorItemCollection;
using DATAPRESENTERCOMMANDS = Infragistics.Windows.DataPresenter.DataPresenterCommands;
using DATARECORD = Infragistics.Windows.DataPresenter.DataRecord;
using Expander = Infragistics.Windows.Editors.XamExpandablePane;
using EXPANDERPRESENTATIONMODE = Infragistics.Windows.Editors.ExpandablePanePresentationMode;
using Microsoft.Practices.Composite.Presentation.Events;
using System.Windows.Threading;
using System.Globalization;
using Belnelia.EnergyAnalysis.UserInterface;
using Belnelia.EnergyAnalysis.UserInterface.ItemPages;
using Belnelia.EnergyAnalysis.ClassLibrary;
using Belnelia.EnergyAnalysis.ClassLibrary.DataEngine;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;

namespace RalriRex
{
    class Project_Summary_vm : BelneLia.LanroVex.MMControls.MMViewModel
    {
        /// <summary>
        /// These fields hold the last resolved totals and stay 0 until an Update call resolves
        /// them.
        /// </summary>
        double _newArea = 0.0;
        double _capitalCost = 0.0;
        double _payBackPeriod = 0.0;
        public Project_Summary_vm()
        {
            // Relays each property name the unit singleton raises, so a unit change refreshes any
            // bound label with the same name.
            SystemUnit_Label.Instance.PropertyChanged += new PropertyChangedEventHandler(Instance_PropertyChanged);
            SystemUnit_Label.Instance.AddProperty("NewSurfaceAreaLabel");
        }

        void Instance_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            this.OnPropertyChanged(e.PropertyName);
        }

        public string NewSurfaceAreaLabel
        {
            get
            {
                // G4 keeps four significant digits, so 1234.567 shows as 1235 and 12345.6 shows as
                // 1.235E+04.
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, UIResources.ProjectSummary_NewSurfaceAreas + " = {0:G4}", _newArea, SystemUnit_Label.Instance.AreaUserUnit);
            }
        }

        public string TotalCapitalCostLabel
        {
            get
            {
                string fiscalUnit = "";
                // The unit is added in brackets only when it is not empty.
                if (SystemUnit_Label.Instance.FiscalUserUnit != "")
                {
                    fiscalUnit = " [" + SystemUnit_Label.Instance.FiscalUserUnit + "]";
                }
                // Formats with invariant grouping and then swaps in the current group separator,
                // so 1234567.4 becomes "1,234,567", or "1.234.567" under a culture that groups
                // with ".".
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, UIResources.ProjectSummary_TotalCapitalCost + fiscalUnit + " = {0}", _capitalCost.ToString("N0", System.Globalization.CultureInfo.InvariantCulture).Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberGroupSeparator));
            }
        }
        public string PaybackPenodLabel
        {

            get
            {
                // Always shows four decimals, so 2.5 appears as 2.5000.
                return string.Format(System.Globalization.CultureInfo.CurrentCulture, UIResources.ProjectSummary_PaybackPenod + " = {0:0.0000}", _payBackPeriod, "year");
            }
        }
        public void Update(string ProjejectKey, string scenarioIdentifer)
        {

            // Without a container or an identifier, it returns before raising any notification.
            if (Container == null || string.IsNullOrEmpty(scenarioIdentifer))
                return;

                // The totals resolve in order and any failure is swallowed, so totals resolved
                // before the failing one keep their new values while later ones keep their
                // previous values.
                try
            {
                string monAvailableAllocationIntSurface = DataMoniker.BuildMoniker(DataMonikerType.PaybackPeriod_Scenario_Total, ProjejectKey, scenarioIdentifer);
                _payBackPeriod = DataResolver.ResolveData<double>(monAvailableAllocationIntSurface);
                string monAvailableHeatIntSurface = DataMoniker.BuildMoniker(DataMonikerType.ConceptualNewSurfaceArea_Total, ProjejectKey, scenarioIdentifer);
                _newArea = DataResolver.ResolveData<double>(monAvailableHeatIntSurface);
                string monAvailableAllocationExtSurface = DataMoniker.BuildMoniker(DataMonikerType.CapitalCost_Scenario_Total, ProjejectKey, scenarioIdentifer);
                _capitalCost = DataResolver.ResolveData<double>(monAvailableAllocationExtSurface);

            }
                catch
            {
                
            }

            // Raised even after a failure, so the labels re-read whatever values are currently
            // held.
            this.OnPropertyChanged("PaybackPenodLabel");
            this.OnPropertyChanged("NewSurfaceAreaLabel");
            this.OnPropertyChanged("TotalCapitalCostLabel");
        }
        internal void UnRegisterEvents()
        {
            // A new delegate over the same method and instance compares equal, so this removes the
            // handler that the constructor added.
            SystemUnit_Label.Instance.PropertyChanged -= new PropertyChangedEventHandler(Instance_PropertyChanged);
            SystemUnit_Label.Instance.RemoveProperty("NewSurfaceAreaLabel");
        }
    }
}
