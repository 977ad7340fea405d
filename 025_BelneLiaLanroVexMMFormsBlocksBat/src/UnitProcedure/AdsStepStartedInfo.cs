using System;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Holds when a step of an ADS unit procedure started.
    /// </summary>
    public class AdsStepStartedInfo
    {
        public AdsStepStartedInfo(TimeSpan startedTime)
        {
            this.StartedTime = startedTime;
        }

        /// <summary>
        /// Gets the started time.
        /// </summary>
        public TimeSpan StartedTime { get; private set; }
    }
}
