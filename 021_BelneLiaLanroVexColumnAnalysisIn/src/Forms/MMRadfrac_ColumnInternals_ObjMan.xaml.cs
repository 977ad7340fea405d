/*
 * Refreshes a tab page's cached data whenever a column-internals event is published. When an event
 * aggregator is assigned, the page subscribes to that event, and each notification asks the view
 * model's resolved provider to update its data cache.
 */
using System;
using System.Runtime.InteropServices;

using System.Windows.Controls.Primitives;

using BelneLia.LanroVex.MMControls;

namespace BelneLia.LanroVex.ColumnAnalysisIntegration.Forms
{
    [ProgId("Radfrac.ColumnInternals_ObjMan")]
    public partial class MMRadfrac_ColumnInternals_ObjMan : MMTabPagePastable
    {
        public MMRadfrac_ColumnInternals_ObjMan()
        {
            this.ViewModelType = typeof(MMRadfrac_ColumnInternals_ObjMan_ViewModel);             
            
            InitializeComponent();
        }

        protected override void OnEventAggregatorChanged(
            Microsoft.Practices.Composite.Events.IEventAggregator oldValue,
            Microsoft.Practices.Composite.Events.IEventAggregator newValue)
        {
            // A null aggregator adds no subscription, but the base handler still runs.
            if (newValue != null)
            {
                newValue.GetEvent<BelneLia.LanroVex.Infrastructure.Events.ColumnInternalsInvoked>().Subscribe(this.OnColumnInternalsInvoked);
            }

            base.OnEventAggregatorChanged(oldValue, newValue);
        }

        private void OnColumnInternalsInvoked(BelneLia.LanroVex.Infrastructure.Events.ColumnInternalsInvokedEventArgs e)
        {
            // The event is ignored until both the view model and its provider exist, so an early
            // notification does nothing.
            if (this.ViewModel != null && this.ViewModel.ResolvedCxsProvider != null)
            {
                this.ViewModel.ResolvedCxsProvider.UpdateDataCache();
            }
        }

    }

}
