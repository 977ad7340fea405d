using System;
using System.Linq;
using System.Text;
using BelneLia.CydaRa.CxsViewModel;
using BelneLia.Adb.AdsAccessor;
using BelneLia.LanroVex.UnmanagedWrapper;

namespace BelneLia.LanroVex.MMForms.Blocks.BatchOp
{
    /// <summary>
    /// provide data to implement flowsheet for batch op
    /// </summary>
    internal class BatchOpFlowsheetDataProvider
    {
        MMBatchOp_Flowsheet_ViewModel fsvm; // batch scope's view model

        /// <summary>
        /// ads accessor
        /// </summary>
        IAccessor _adsAccessor;
        IAccessor AdsAccessor
        {
            get
            {
                // Created lazily on first use against the document active at that moment, then
                // reused.
                if (_adsAccessor == null)
                {
                    _adsAccessor = new Accessor(MmgSor.GetActiveDocAdbTop());
                }
                return _adsAccessor;
            }
        }

        /// <summary>
        /// adb element of batch scope
        /// </summary>
        AccessorElement _scopeElement;
        AccessorElement ScopeElement
        {
            get
            {
                // Resolved once and cached; a later change to the view model's path is not picked
                // up.
                if (_scopeElement == null)
                {
                    // get batch scope path
                    string path = fsvm.ExpandDataPath("@main");
                    // The scope path ends before any ".Subobjects." part, so a sub-object's data
                    // path still resolves to its owning block.
                    int index = path.IndexOf(".Subobjects.");
                    if (index >= 0)
                    {
                        path = path.Substring(0, index);
                    }
                    // Strips model and container segments, e.g.
                    // "Top.appModelV8.Blocks.A.Data.Blocks.B" becomes "A.B".
                    path = path.Replace("Top.appModelV8.", "").Replace("Blocks.", "").Replace("Data.", "").Replace("Streams.", "");

                    // build flowsheet path
                    StringBuilder fullPathBuilder = new StringBuilder("Flowsheet");
                    string[] items = path.Split('.');
                    // Each block name becomes ".Blocks.<name>", with nested blocks joined by a
                    // sub-flowsheet, so "A.B" gives
                    // "Flowsheet.Blocks.A.SubFlowsheets.Simulation.Blocks.B".
                    for (int i = 0; i < items.Length; i++)
                    {
                        fullPathBuilder.Append(".Blocks.");
                        fullPathBuilder.Append(items[i]);
                        if (i < items.Length - 1)
                        {
                            fullPathBuilder.Append(".SubFlowsheets.Simulation");
                        }
                    }

                    _scopeElement = AdsAccessor.ObjectAtPath(null, fullPathBuilder.ToString());
                }
                return _scopeElement;
            }
        }

        public BatchOpFlowsheetDataProvider(MMBatchOp_Flowsheet_ViewModel vm)
        {
            this.fsvm = vm;
        }

        /// <summary>
        /// try to get reactor temperature
        /// </summary>
        internal double? TryGetPotTemperature()
        {
            return TryGetDoubleValue("TempReac");
        }

        /// <summary>
        /// try to get jacket mode
        /// </summary>
        internal double? TryGetJacketMode()
        {
            return TryGetDoubleValue("JacketMode");
        }

        /// <summary>
        /// try to get coil mode
        /// </summary>
        internal double? TryGetCoilsMode()
        {
            return TryGetDoubleValue("CoilsMode");
        }

        /// <summary>
        /// try to get pot liquid level percentage
        /// </summary>
        internal double? TryGetPotLiquidLevelPercentage()
        {
            double? totalVol = TryGetDoubleValue("PotVolume");
            double? liquidVol = TryGetDoubleValue("PotLiquidVolume");
            if (!totalVol.HasValue || !liquidVol.HasValue)
            {
                return null;
            }

            // Level is liquid volume over total volume as a percentage; a zero total volume gives
            // infinity or NaN here, not null.
            double percent = 100d * liquidVol.Value / totalVol.Value;
            // A small non-zero level is magnified five times and held to 1..3 so a thin layer
            // still shows, e.g. 0.1 -> 1, 0.4 -> 2, 0.8 -> 3; exactly 0 stays 0.
            if (percent > 0 && percent < 3)
            {
                percent *= 5;
                percent = percent > 3 ? 3 : percent;
                percent = percent < 1 ? 1 : percent;
            }
            return percent;
        }

        /// <summary>
        /// try to get double value identified by path
        /// </summary>
        double? TryGetDoubleValue(string path)
        {
            double? value = null;
            // Paths are relative to the batch scope element.
            AccessorElement element = AdsAccessor.ObjectAtPath(ScopeElement, path);
            if (element.success)
            {
                // Null when the lookup fails or the value is not a boxed double.
                value = element.value as double?;
            }
            return value;
        }

        internal double? GetStreamFlow(string path)
        {
            return TryGetDoubleValue(path);
        }

        /// <summary>
        /// helper class for lock, in case of nest locking
        /// </summary>
        class AdbLocker: IDisposable
        {
            BatchOpFlowsheetDataProvider adp;

            /// <summary>
            /// Shared by all instances, so only the outermost locker locks and only the last
            /// dispose unlocks.
            /// </summary>
            static int _lockFlag = 0; // if 0, need lock; if not 0, need not lock

            /// <summary>
            /// appointed lock constructor
            /// </summary>
            public AdbLocker(BatchOpFlowsheetDataProvider adp)
            {
                this.adp = adp;
            }

            /// <summary>
            /// default constructor
            /// </summary>
            public AdbLocker()
            {
                // Only the first, outermost entry takes the lock.
                if (_lockFlag++ == 0)
                {
                    adp.AdsAccessor.Lock();
                }
            }

            /// <summary>
            /// dispose to unlock
            /// </summary>
            public void Dispose()
            {
                // Only the disposal that brings the count back to zero releases the lock.
                if (--_lockFlag == 0)
                {
                    adp.AdsAccessor.Unlock();
                }
            }
        }
    }
}
