using BelneLia.Adb.AdsAccessor;
using System;
using System.Linq;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchSep
{
    /// <summary>
    /// Convenience class for managing access to flowsheet simulation data.
    /// Wraps calls to AdsAccessor and makes it easier to get numerical values out.
    /// </summary>
    internal class BatchSepFlowsheetDataProvider
    {
        private readonly MMBatchSep_Flowsheet_ViewModel fsvm;

        private IAccessor _adsAccessor = null;
        private AccessorElement _scopeElement = null;

        public BatchSepFlowsheetDataProvider(MMBatchSep_Flowsheet_ViewModel vm)
        {
            fsvm = vm;
        }

        /// <summary>
        /// Empties caches in prepartion for re-init.
        /// </summary>
        internal void Reinitialize()
        {
            // Resets the change-detection caches to all nulls, so the next receiver mapping read
            // counts as changed unless it is also all null.
            oldReceiverMappings = new double?[receiverMappingPaths.Length];
            oldHeatTransferModes = new double?[heatTransferModesPaths.Length];
        }

        #region File access

        private IAccessor AdsAccessor
        {
            get
            {
                if (_adsAccessor == null)
                {
                    // Created once per provider and reused; it binds to whichever document is
                    // active at first use.
                    _adsAccessor = new Accessor(BelneLia.LanroVex.UnmanagedWrapper.MmgSor.GetActiveDocAdbTop());
                }

                return _adsAccessor;
            }
        }

        private AccessorElement ScopeElement
        {
            get
            {
                if (_scopeElement == null)
                {
                    // Given the path for the current block, work out the path of its subflowsheet.
                    var smmPath = fsvm.ExpandDataPath("@main");
                    // Anything from ".Subobjects." onward is dropped so the path names the block
                    // itself.
                    int idx = smmPath.IndexOf(".Subobjects.");
                    if (idx >= 0)
                    {
                        smmPath = smmPath.Substring(0, idx);
                    }

                    // Only block names should remain. For example,
                    // "Top.appModelV8.Blocks.A.Data.Blocks.B" becomes "A.B", which then yields
                    // "Flowsheet.Blocks.A.SubFlowsheets.Simulation.Blocks.B".
                    smmPath = smmPath.Replace("Top.appModelV8.", "")
                            .Replace("Blocks.", "")
                            .Replace("Data.", "")
                            .Replace("Streams.", "");
                    string adsPath = "Flowsheet";
                    var pathParts = smmPath.Split('.');
                    for (int i = 0; i < pathParts.Length; ++i)
                    {
                        adsPath += ".Blocks.";
                        adsPath += pathParts[i];
                        if (i < (pathParts.Length - 1))
                        {
                            // There are sub-flowsheet(s) between this block and the current one.
                            adsPath += ".SubFlowsheets.Simulation";
                        }
                    }

                    // Resolved once and cached; a renamed or moved block keeps the old scope until
                    // a new provider is made.
                    _scopeElement = AdsAccessor.ObjectAtPath(null, adsPath);
                }

                return _scopeElement;
            }
        }

        /// <summary>
        /// Keep these locks to a minimum and scope them properly. This is to prevent performance issues. Use with "using" keyword.
        /// </summary>
        private class AdbLocker : IDisposable
        {
            private BatchSepFlowsheetDataProvider adp;
            /// <summary>
            /// Static, so the depth count is shared by every provider instance and assumes all use
            /// happens on one thread.
            /// </summary>
            private static int _lockFlag;

            // Ensure nested locked regions are supported.
            // With this, we lock at the beginning, and unlock at the end only.
            public AdbLocker(BatchSepFlowsheetDataProvider adp)
            {
                this.adp = adp;
                // Only the outermost locker takes the lock; the counter goes up even when no lock
                // is taken, so every instance must be disposed exactly once.
                if (_lockFlag++ == 0)
                {
                    adp.AdsAccessor.Lock();
                }
            }

            public void Dispose()
            {
                if (--_lockFlag == 0)
                {
                    adp.AdsAccessor.Unlock();
                }
            }
        }

        /// <summary>
        /// Field initializers run in textual order, but the static path arrays are set before any
        /// instance exists, so their lengths are valid here.
        /// </summary>
        private double?[] oldReceiverMappings = new double?[receiverMappingPaths.Length];
        private double?[] oldHeatTransferModes = new double?[heatTransferModesPaths.Length];
        private static string[] receiverMappingPaths = new string[] {
            // Pressure Receiver Mappings
            "VaporReceiver",
            "LiquidReceiver",
            "L1Receiver",
            "L2Receiver",
            // Condenser Receiver Mappings
            "Cond2VaporReceiver",
            "Cond2LiquidReceiver",
            "Cond2L1Receiver",
            "Cond2L2Receiver"
        };
        private static string[] heatTransferModesPaths = new string[] {
            "JacketMode",
            "CoilsMode",
            "ExternalHXMode"
        };

        #endregion File access

        #region Flowsheet data extraction

        internal double? TryGetColumnTopTemperature()
        {
            return TryGetDoubleValue("Stages.#1.Temperature");
        }

        internal double? TryGetColumnBottomTemperature()
        {
            // The bottom stage is taken as NumStages - 1. With 10 stages this reads stage #9.
            return TryGetDoubleValue($"Stages.#{fsvm.NumStages - 1}.Temperature");
        }

        internal double? TryGetPotTemperature()
        {
            return TryGetDoubleValue("PotTemperature");
        }

        internal double? TryGetPotLiquidLevelPercentage()
        {
            return TryGetLiquidLevelPercentage("Pot");
        }

        internal double? TryGetDrumLiquidLevelPercentage()
        {
            return TryGetLiquidLevelPercentage("Drum");
        }

        /// <summary>
        /// The result is a percentage of vessel volume. For example, 2.5 liquid in 10 total gives
        /// 25. A zero volume gives infinity or NaN, not null.
        /// </summary>
        private double? TryGetLiquidLevelPercentage(string vesselType)
        {
            var volume = TryGetDoubleValue(vesselType + "Volume");
            var volumeLiq = TryGetDoubleValue(vesselType + "LiquidVolume");

            if (volume == null || volumeLiq == null)
            {
                return null;
            }

            return 100.0 * volumeLiq.Value / volume.Value;
        }

        internal string GetCurrentOperatingStepName()
        {
            using (new AdbLocker(this))
            {
                var steps = AdsAccessor.ObjectAtPath(ScopeElement, "OperatingSteps");
                if (steps == null || !steps.success)
                {
                    return null;
                }

                // Find the current opstep.
                foreach (var step in AdsAccessor.Children(steps))
                {
                    if (!step.success)
                    {
                        continue;
                    }

                    var curState = AdsAccessor.ObjectAtPath(step, "IsCurrent");
                    if (curState == null || !curState.success)
                    {
                        continue;
                    }

                    var curStateValue = curState.value as double?;
                    if (curStateValue != null && curStateValue == 1.0)
                    {
                        // found it!
                        return step.attribute;
                    }
                }
            }

            return null;
        }

        private double? TryGetDoubleValue(string path)
        {
            double? result = null;

            var accesElement = AdsAccessor.ObjectAtPath(ScopeElement, path);
            // The element is dereferenced without a null check, unlike the operating-steps lookup.
            if (accesElement.success)
            {
                // A non-double value gives null instead of throwing.
                result = accesElement.value as double?;
            }

            return result;
        }

        /// <summary>
        /// Returns null both when nothing changed and when every receiver is ignored, so callers
        /// keep the last mapping in either case.
        /// </summary>
        internal double?[] TryGetNewReceiverMappings()
        {
            var latestMappings = GetLatestValues<double?>(receiverMappingPaths);

            // have they changed?
            if (latestMappings.SequenceEqual(oldReceiverMappings))
            {
                return null;
            }

            // The "null" mappings are the ignored receivers.
            // If all the receivers are null, that means they are all ignored.
            // SmartIcon can't handle that case, so just return null.
            // We catch it on the very first attempt to get the flowsheet animation, otherwise
            // it might not display at all.
            if (!latestMappings.Any(v => v != null))
            {
                return null;
            }

            // The cache is updated only when the new mapping is returned, so an all-null read is
            // tried again on the next call.
            oldReceiverMappings = latestMappings;
            return latestMappings;
        }

        internal double?[] TryGetNewHeatTransferModes()
        {
            var latestModes = GetLatestValues<double?>(heatTransferModesPaths);
            oldHeatTransferModes = latestModes;

            // Don't need to determine if latestModes is equal to previously set modes
            // because it is used for something else, and not something static like SmartIcon.
            return latestModes;
        }

        private T[] GetLatestValues<T>(string[] paths)
        {
            var result = new T[paths.Length];
            using (new AdbLocker(this))
            {
                for (int i = 0; i < result.Length; ++i)
                {
                    var accessElement = AdsAccessor.ObjectAtPath(ScopeElement, paths[i]);
                    if (accessElement.success)
                    {
                        // A direct cast, so a value that is not a T throws. Failed reads leave
                        // default(T), which is null for double?.
                        result[i] = (T)accessElement.value;
                    }
                }
            }

            return result;
        }

        internal double? GetStreamFlow(string path)
        {
            return TryGetDoubleValue(path);
        }

        #endregion Flowsheet data extraction
    }
}
