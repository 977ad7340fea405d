/*
 * Routed event with a plain EventArgs payload, so it carries no data; each instance starts with
 * Direct routing, set in its constructor.
 */
using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.LanroVex.Infrastructure.Events
{
    public class EconomicAutoEvaluateChangedEvent : RoutedCompositePresentationEvent<EventArgs>
    {
        #region -- Construction --
        public EconomicAutoEvaluateChangedEvent()
        {
            this.RoutingStrategy = CompositeEventRoutingStrategy.Direct;
        }
        #endregion
    }
}
