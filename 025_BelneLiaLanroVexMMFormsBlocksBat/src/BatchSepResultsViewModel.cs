/*
 * Base view model for BatchSep results tabs: it resolves the time-profile list element from the
 * simulation database, lists operating step ids and forwards simulation events to empty virtual
 * hooks that subclasses override. OnViewChanged subscribes five event aggregator events and
 * OnViewClosed unsubscribes the same five, so each open needs a matching close. OnUpdateData
 * builds the accessor and profile-list element on the first update, rebuilds the element later
 * when it is missing, failed or flagged by refreshADSElement, then raises change notifications for
 * the step properties. Two helpers convert SI values to display units and compare doubles with a
 * tolerance.
 */
using System;
using System.Collections.ObjectModel;
using BelneLia.Adb.AdsAccessor;
using Microsoft.Practices.Composite.Events;
using Microsoft.Practices.Unity;
using BelneLia.LanroVex.Infrastructure.Events;
using BelneLia.LanroVex.MMControls;
using BelneLia.LanroVex.MMControls.Ads;
using BelneLia.LanroVex.MMControls.CompositeEvents;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    public partial class BatchSepResultsViewModel : MMTabPageViewModel
    {
        /// <summary>
        /// When true, every later OnUpdateData re-resolves ProfileListElement even if it succeeded;
        /// nothing in this class resets it.
        /// </summary>
        protected bool refreshADSElement = false;
        protected IAccessor AdbAccessor { get; set; }
        protected AccessorElement ProfileListElement { get; set; }
        protected IAdbUnitsProvider UnitsProvider { get; set; }

        public bool HasOperatingSteps
        {
            get
            {
                // Reads OperatingStepIds, which rebuilds the whole list from the database, so each
                // check costs a full lookup.
                return OperatingStepIds != null && OperatingStepIds.Count > 0;
            }
        }

        public Collection<string> OperatingStepIds
        {
            get
            {
                // A new collection is built on every get; a missing or failed OperatingSteps
                // element yields an empty list, not null.
                var result = new Collection<string>();
                var OPSTEP = this.AdbGetElement("@main.SharedData.OperatingSteps", AdbTopProvider);
                if (OPSTEP == null || !OPSTEP.success)
                {
                    return result;
                }
                var children = AdbTopProvider.GetElementChildren(OPSTEP);
                if (children != null)
                {
                    foreach (var child in children)
                    {
                        // Only element names are kept, in the order the provider returns the
                        // children.
                        result.Add(child.GetName());
                    }
                }
                return result;
            }
        }

        protected override void OnViewChanged()
        {
            IEventAggregator ea = UnityContainer.Resolve<IEventAggregator>();
            ea.GetEvent<SimulationIntegrationStepEvent>().Subscribe(this.OnSimulationIntegrationStepEvent);
            ea.GetEvent<SimulationReinitializedEvent>().Subscribe(this.OnSimulationReinitializedEvent);
            ea.GetEvent<SimulationRunCompletedEvent>().Subscribe(this.OnSimulationRunCompletedEvent);
            ea.GetEvent<AplusGlobalUnitSetChangedEvent>().Subscribe(this.OnAplusGlobalUnitSetChangedEvent);
            ea.GetEvent<BatchSepFlowSheetPauseButtonClickedEvent>().Subscribe(this.OnPauseButtonClickEvent);
            base.OnViewChanged();
        }

        public override void OnViewClosed()
        {
            IEventAggregator ea = UnityContainer.Resolve<IEventAggregator>();
            ea.GetEvent<SimulationIntegrationStepEvent>().Unsubscribe(this.OnSimulationIntegrationStepEvent);
            ea.GetEvent<SimulationReinitializedEvent>().Unsubscribe(this.OnSimulationReinitializedEvent);
            ea.GetEvent<SimulationRunCompletedEvent>().Unsubscribe(this.OnSimulationRunCompletedEvent);
            ea.GetEvent<AplusGlobalUnitSetChangedEvent>().Unsubscribe(this.OnAplusGlobalUnitSetChangedEvent);
            ea.GetEvent<BatchSepFlowSheetPauseButtonClickedEvent>().Unsubscribe(this.OnPauseButtonClickEvent);
            base.OnViewClosed();
        }

        protected override void OnUpdateData()
        {
            if (IsInitialUpdate)
            {
                // UnitsProvider is resolved only on this first update, so ConvertToDisplayUnit
                // converts nothing until it has run.
                AdbAccessor = new Accessor(UnmanagedWrapper.MmgSor.GetActiveDocAdbTop());
                // The form data path is expanded and converted into a database path before the
                // lookup.
                string profileListPath = PathGenerator.convertCXSToADSPath(ExpandDataPath("@main.SharedData.VarListTimeProfile.profileList"));
                this.ProfileListElement = AdbAccessor.ObjectAtPath(null, profileListPath);
                this.UnitsProvider = UnityContainer.Resolve<IAdbUnitsProvider>();
            }
            else if (this.ProfileListElement == null || ProfileListElement.success == false || this.refreshADSElement == true)
            {
                if (AdbAccessor == null)
                {
                    AdbAccessor = new Accessor(UnmanagedWrapper.MmgSor.GetActiveDocAdbTop());
                }
                string profileListPath = PathGenerator.convertCXSToADSPath(ExpandDataPath("@main.SharedData.VarListTimeProfile.profileList"));
                this.ProfileListElement = AdbAccessor.ObjectAtPath(null, profileListPath);
            }
            // Raised on every update, so bindings re-read the step list after each refresh.
            OnPropertyChanged("OperatingStepIds");
            OnPropertyChanged("HasOperatingSteps");
            base.OnUpdateData();
        }

        void OnSimulationReinitializedEvent(SimulationReinitializedEventArgs obj)
        {
            // The data cache is refreshed only while the view is loaded and has a resolved
            // provider; the subclass hook runs either way.
            if (!this.IsUnloaded && this.ResolvedCxsProvider != null)
            {
                this.ResolvedCxsProvider.UpdateDataCache();
            }
            OnSimulationReinitialized(obj);
        }

        void OnSimulationIntegrationStepEvent(SimulationIntegrationStepEventArgs e)
        {
            OnSimulationIntegrationStep(e);
        }

        void OnSimulationRunCompletedEvent(SimulationRunCompletedEventArgs e)
        {
            OnSimulationRunCompleted(e);
        }

        void OnPauseButtonClickEvent(BatchSepFlowSheetPauseButtonClickedEventArgs e)
        {
            OnPauseButtonClick(e);
        }

        void OnAplusGlobalUnitSetChangedEvent(AplusGlobalUnitSetChangedEventArgs e)
        {
            OnGlobalUnitSetChanged();
        }


        protected virtual void OnSimulationReinitialized(SimulationReinitializedEventArgs e)
        {
        }

        protected virtual void OnSimulationIntegrationStep(SimulationIntegrationStepEventArgs e)
        {
        }

        protected virtual void OnSimulationRunCompleted(SimulationRunCompletedEventArgs e)
        {
        }

        protected virtual void OnPauseButtonClick(BatchSepFlowSheetPauseButtonClickedEventArgs e)
        {
        }

        /// <summary>
        /// Returns the converted value, or the SI value unchanged when it is null, the physical
        /// type is 0, no units provider exists or conversion fails.
        /// </summary>
        protected double? ConvertToDisplayUnit(int physicalType, double? siValue, string displayUnits)
        {
            if (siValue != null && physicalType != 0 && UnitsProvider != null)
            {
                if (string.IsNullOrEmpty(displayUnits))
                {
                    // An empty unit name selects the provider's default display unit for that
                    // physical type.
                    displayUnits = UnitsProvider.GetDefaultDisplayUnits(physicalType);
                }
                double? converted = UnitsProvider.ConvertFromSI(physicalType, siValue.Value, displayUnits);
                if (converted != null)
                {
                    return converted.Value;
                }
            }
            return siValue;
        }

        protected virtual void OnGlobalUnitSetChanged()
        {
        }

        protected bool DoubleValuesAreEqual(double? d1, double? d2)
        {
            // Absolute tolerance of 1e-8: 1.000000001 and 1.000000002 differ by 1e-9 and compare
            // equal, while 1.0 and 1.00001 do not.
            const double epsilon = 0.00000001;
            // Any null makes the values unequal, even when both are null.
            if (d1 == null || d2 == null)
            {
                return false;
            }
            return Math.Abs(d1.Value - d2.Value) < epsilon;
        }
    }
}
