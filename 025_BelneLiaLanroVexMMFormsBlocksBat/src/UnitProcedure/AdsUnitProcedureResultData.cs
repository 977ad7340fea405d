using System;
using System.Collections.Generic;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep.UnitProcedure
{
    /// <summary>
    /// Represents a unit procedure ADS result data.
    /// </summary>
    public class AdsUnitProcedureResultData
    {
        /// <summary>
        /// Gets or sets the procedure id.
        /// </summary>
        /// <value>
        /// The procedure id.
        /// </value>
        public string ProcedureId { get; set; }

        /// <summary>
        /// Gets or sets the running status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        public UnitProcedureRunningStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the running step.
        /// </summary>
        /// <value>
        /// The running step.
        /// </value>
        public string RunningStep { get; set; }

        /// <summary>
        /// Gets or sets the current time.
        /// </summary>
        /// <value>
        /// The current time.
        /// </value>
        public TimeSpan? CurrentTime { get; set; }

        /// <summary>
        /// Gets or sets the done time.
        /// </summary>
        /// <value>
        /// The done time.
        /// </value>
        public TimeSpan? DoneTime { get; set; }

        /// <summary>
        /// Gets the started inforamtion of steps.
        /// Key is operation step id and value is step started information.
        /// </summary>
        /// <value>
        /// The started information of steps.
        /// </value>
        public IDictionary<string, AdsStepStartedInfo> StartedInfos { get; private set; }

        /// <summary>
        /// Gets the done infomations of steps.
        /// Key is operation step id and value is step done information.
        /// </summary>
        /// <value>
        /// The done informations of steps.
        /// </value>
        public IDictionary<string, AdsStepDoneInfo> DoneInfos { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdsUnitProcedureResultData"/> class.
        /// </summary>
        public AdsUnitProcedureResultData()
        {
            // Both dictionaries are keyed by the step element name, and the provider writes them
            // by indexer. A repeated name therefore overwrites the earlier entry instead of
            // throwing.
            this.StartedInfos = new Dictionary<string, AdsStepStartedInfo>();
            this.DoneInfos = new Dictionary<string, AdsStepDoneInfo>();
        }

        /// <summary>
        /// Gets the start time of specific step.
        /// </summary>
        /// <param name="operationStepId">The operation step id.</param>
        /// <returns></returns>
        public TimeSpan? GetStartTime(string operationStepId)
        {
            // An unknown step id gives null rather than an exception. A null id still throws from
            // Dictionary.ContainsKey.
            if (this.StartedInfos.ContainsKey(operationStepId))
            {
                return this.StartedInfos[operationStepId].StartedTime;
            }
            return null;
        }

        /// <summary>
        /// Gets the done time of specific step.
        /// </summary>
        /// <param name="operationStepId">The operation step id.</param>
        /// <returns></returns>
        public TimeSpan? GetDoneTime(string operationStepId)
        {
            if (this.DoneInfos.ContainsKey(operationStepId))
            {
                return this.DoneInfos[operationStepId].Time;
            }
            return null;
        }

        /// <summary>
        /// Gets the duration.
        /// </summary>
        /// <returns></returns>
        public TimeSpan? GetDuration()
        {
            if (this.StartedInfos.Count > 0)
            {
                if (this.DoneTime != null)
                {
                    // First() relies on the dictionary's enumeration order matching insertion
                    // order, which Dictionary does not guarantee after removals. The duration runs
                    // from the first started step recorded. For example, a start at 100 s and a
                    // DoneTime of 400 s give 300 s.
                    return this.DoneTime.Value - this.StartedInfos.First().Value.StartedTime;
                }
                else
                {
                    // With no procedure done time, the last recorded step done time is used as the
                    // end. For example, a start at 100 s and a last step done at 250 s give 150 s.
                    if (this.DoneInfos.Count > 0)
                    {
                        return this.DoneInfos.Last().Value.Time - this.StartedInfos.First().Value.StartedTime;
                    }
                }
            }

            // The result is null when no step has started, or when there is neither a done time
            // nor any step done info.
            return null;
        }

        /// <summary>
        /// Gets the step done information.
        /// </summary>
        /// <param name="operationStepId">The operation step id.</param>
        /// <returns>Step done information.</returns>
        public AdsStepDoneInfo GetStepDoneInfo(string operationStepId)
        {
            if (this.DoneInfos.ContainsKey(operationStepId))
            {
                return this.DoneInfos[operationStepId];
            }

            return null;
        }
    }
}
