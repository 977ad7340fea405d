/*
 * Stops an economic dashboard item mid-run and reports whether its on/off button may be used, with
 * a change event.
 */
using System;

namespace BelneLia.ActivationDashboard.Infrastructure.Contracts
{
    public interface IEconomicDashboardItem
    {
        bool StopAnalysisOnMidRun(bool isPartialFlowsheetCosting = false);
        bool IsOnOffButtonCanBeUsed { get; }
        event EventHandler IsOnOffButtonCanBeUsedChanged;
    }
}
