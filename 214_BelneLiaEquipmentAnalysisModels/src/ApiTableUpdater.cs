/*
 * Refreshes the safety analysis API tables whenever an input changes, using the API 526 edition of
 * the active configuration, and hands out one lazily created shared instance.
 */
using System;
using BelneLia.EquipmentAnalysis.Infrastructure;

namespace BelneLia.EquipmentAnalysis.Models
{
    internal class ApiTableUpdater : ProcessConfigUpdater
    {
        /// <summary>
        /// Built through the public parameterless constructor on the first GetSingleton call.
        /// </summary>
        private static Lazy<ApiTableUpdater> _updater = new Lazy<ApiTableUpdater>();

        public ApiTableUpdater()
        {
        }

        public override void InputChanged(IProcessVariable variable)
        {
            // Not done configuring yet
            if(SafetyAnalysisCase.ActiveConfiguration==null)
            {
                return;
            }

            SafetyAnalysisCase.UpdateApiTables(SafetyAnalysisCase.ActiveConfiguration.Api526Edition.Value.Value);
        }

        internal static ApiTableUpdater GetSingleton()
        {
            return _updater.Value;
        }
    }
}
