namespace BelneLia.ActivationDashboard.EdrActivation
{
    using BelneLia.ActivationDashboard.Infrastructure.Contracts;
    using BelneLia.Visualisation.CommonShell;
    using System.Collections.Generic;

    /// <summary>
    /// The activation form screen subject
    /// </summary>
    public class ActivationFormScreenSubject : ScreenSubject
    {
        /// <summary>
        /// Gets or sets the activated exchangers.
        /// </summary>
        /// <value>The activated exchangers.</value>
        public IDictionary<string, IEDRActivatedExchanger> Exchangers { get; set; }
    }

    /// <summary>
    /// The activation form screen state
    /// </summary>
    public class ActivationFormScreenState : ScreenState
    {
    }
}
