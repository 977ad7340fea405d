/*
 * Hosts a pastable tab page that, once an event aggregator is assigned, listens for the
 * ColumnInternalsInvoked event and asks its view model's resolved provider to refresh the data
 * cache each time that event arrives. The refresh is skipped when either the view model or its
 * provider is missing.
 */
namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    using System;
    using System.Windows;
    using System.Windows.Controls;
    using System.Runtime.InteropServices;
    using BelneLia.LanroVex.MMControls;
    using BelneLia.CydaRa.CxsViewModel;
    using BelneLia.CydaRa;
    using BelneLia.LanroVex.Infrastructure.Events;

    [ProgId("BatchSep.ColumnInternals_Option")]
    public partial class MMBatchSep_ColumnInternals_Option : MMTabPagePastable
    {
        public MMBatchSep_ColumnInternals_Option()
        {
            // The view model type is set before InitializeComponent, so it is already in place
            // while the markup is loaded.
            ViewModelType = typeof(MMBatchSep_ColumnInternals_Option_ViewModel);
            InitializeComponent();
        }

        protected override void OnEventAggregatorChanged(Microsoft.Practices.Composite.Events.IEventAggregator oldValue, Microsoft.Practices.Composite.Events.IEventAggregator newValue)
        {
            if (newValue != null)
            {
                // A subscription is added only when a non-null aggregator is supplied. With a null
                // value, the call goes straight to the base class.
                newValue.GetEvent<ColumnInternalsInvoked>().Subscribe((e) =>
                {
                    OnColumnInternalsInvoked(e);
                });
            }

            base.OnEventAggregatorChanged(oldValue, newValue);
        }

        private void OnColumnInternalsInvoked(ColumnInternalsInvokedEventArgs e)
        {
            //// Updating the data cache here because the cache is not updated when the tabs are switched
            if (ViewModel != null && ViewModel.ResolvedCxsProvider != null)
            {
                ViewModel.ResolvedCxsProvider.UpdateDataCache();
            }
        }
    }
}
