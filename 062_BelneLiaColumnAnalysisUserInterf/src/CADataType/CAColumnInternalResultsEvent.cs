using System;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.ColumnAnalysis.UserInterfaces.CADataType
{
    /// <summary>
    /// Published when the column level results of an option have been calculated.
    /// </summary>
    public class CAColumnInternalResultsEvent : RoutedCompositePresentationEvent<CAColumnInternalResultsEventArgs>
    {
        public CAColumnInternalResultsEvent()
        {
            base.RoutingStrategy = CompositeEventRoutingStrategy.Bubble;
        }
    }

    /// <summary>
    /// Immutable after construction; every value comes from the constructor.
    /// </summary>
    public class CAColumnInternalResultsEventArgs : EventArgs
    {
        public CAColumnInternalResultsEventArgs(string sConfigOption, CAColumnInternalResults results)
        {
            ConfigOptionKey = sConfigOption;
            Results = results;
        }

        public string ConfigOptionKey { get; private set; }

        public CAColumnInternalResults Results { get; private set; }
    }
}
