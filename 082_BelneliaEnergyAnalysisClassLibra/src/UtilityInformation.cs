/*
 * Keeps one utility's temperatures, flows, current and target consumption, cost and greenhouse-gas
 * figures. Some getters derive their result rather than return what was stored. Cost comes from
 * CostIndices when that is non-zero. The GHG values come from the emission coefficient once it is
 * no longer -1. Setting DeltaMinTemperature pushes the new value, with Name, to a callback
 * supplied through SetUtilityDeltaTemperature. Clone gives a copy that has its own heat-exchanger
 * list and no callback.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using System.Collections.ObjectModel;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    [Serializable]
    internal class UtilityInformation
    {
        #region private members
        /// <summary>
        /// Starts at -1000 and keeps that value until DeltaMinTemperature is assigned.
        /// </summary>
        private double _deltaMinTemp = -1000;
        /// <summary>
        /// Starts true, so a new utility reports its minimum temperature difference as changed
        /// until told otherwise.
        /// </summary>
        private bool _isTminChanged = true;
        private double _inletTemp;
        private double _outletTemp;
        private double _targetFlow;
        /// <summary>
        /// -1 marks "no coefficient": each GHG getter compares against exactly -1 and falls back to
        /// its stored field only in that case. A coefficient of 0 counts as set and makes every GHG
        /// value 0.
        /// </summary>
        private double _emission = -1d;

        private double _current;
        private double _target;
        private double _absoluteCost;
        private double costIndexPercent;

        private double _ghgCurrent;
        private double _ghgTarget;

        /// <summary>
        /// Stored separately from _ghgCurrent and _ghgTarget, so the two pairs can differ only
        /// while no emission coefficient is set.
        /// </summary>
        private double _ghgCurrentDB;
        private double _ghgTargetDB;

        private double _carbonCostSavingsPerYear;
        private double _carbonCostSavingsPercent;

        /// <summary>
        /// Delegates are excluded from serialization, so after deserialization this is null and
        /// DeltaMinTemperature stops notifying until a callback is set again.
        /// </summary>
        [NonSerialized]
        private Action<string, double> _setUtilDeltaT;

        /// <summary>
        /// Owned by this instance. The HeatExchangers setter refills it instead of replacing it,
        /// and Clone gives each copy its own list.
        /// </summary>
        private Collection<SurfaceAreanBaseEntity> _heatExchangers = new Collection<SurfaceAreanBaseEntity>();
        #endregion

        /// <summary>
        /// Name of the utility.
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// status of utility.
        /// </summary>
        public string UtilityStatus { get; set; }

        /// <summary>
        /// status message of utility.
        /// </summary>
        public string UtilityStatusToolTip { get; set; }

        /// <summary>
        /// Inlet temperature of utility.
        /// </summary>
        public double UtilInletTemp
        {
            get
            {
                return _inletTemp;
            }
            set
            {
                _inletTemp = value;
            }
        }

        /// <summary>
        /// Outlet temperature of utility.
        /// </summary>
        public double UtilOutletTemp
        {
            get
            {
                return _outletTemp;
            }
            set
            {
                _outletTemp = value;
            }
        }

        /// <summary>
        /// Utility Target Flow
        /// </summary>
        public double TargetFlow
        {
            get
            {
                return _targetFlow;
            }
            set
            {
                _targetFlow = value;
            }
        }

        /// <summary>
        /// Current utility value
        /// </summary>
        public double Current
        {
            get
            {
                return _current;
            }
            set
            {
                _current = value;
            }
        }

        /// <summary>
        /// The original value of current utility
        /// </summary>
        internal double OriginalCurrentValue
        {
            // Reads the same _current field that Current reads and writes.
            get
            {
                return _current;
            }
        }

        /// <summary>
        /// Target utility value
        /// </summary>
        public double Target
        {
            get
            {
                return _target;
            }
            set
            {
                _target = value;
            }
        }

        /// <summary>
        /// The original value of target utility
        /// </summary>
        internal double OriginalTargetValue
        {
            get
            {
                return _target;
            }
        }

        /// <summary>
        /// Cost indices
        /// </summary>
        public double CostIndices
        {
            // Only code in this assembly can read the index; outside callers can only set it.
            internal get;
            set;
        }

        /// <summary>
        /// Cost Indices calculate with currency symbol
        /// </summary>
        public double CostIndicesAbsoluteCost
        {
            get
            {
                //we would like to calculate the cost index if possible.
                if(this.CostIndices != 0.0)
                {
                    // Example: CostIndices 0.05, current 120, target 100 gives 0.05 × 20 × 3600 =
                    // 3600 before conversion to the Fiscal unit. ValueUnitConvert must be assigned
                    // on this path, or the call throws.
                    return (double)ValueUnitConvert.Convert(CostIndices * (_current - _target) * 3600,PropertyEnum.Fiscal);
                }
                else
                {
                    // Only when CostIndices is exactly 0 does the value passed to the setter come
                    // back; otherwise it is ignored.
                    return _absoluteCost;
                }
            }
            set
            {
                _absoluteCost = value;
            }
        }

        /// <summary>
        /// Cost Indices calculate with percentage symbol
        /// </summary>
        public double CostIndicesPercentage
        {
            get
            {
                return costIndexPercent;
            }
            set
            {
                costIndexPercent = value;
            }
        }

        /// <summary>
        /// DeltaMinTemperature of utility.
        /// </summary>
        public double DeltaMinTemperature
        {
            get
            {
                return _deltaMinTemp;
            }
            set
            {
                _deltaMinTemp = value;
                // The callback is null after Clone or deserialization, so in those cases the value
                // is only stored.
                if(_setUtilDeltaT != null)
                {
                    // Sends the Name held at the moment of the assignment, so the receiver matches
                    // the change by that name.
                    _setUtilDeltaT(Name, value);
                }
            }
        }

        /// <summary>
        /// IsTminChanged of utility.
        /// </summary>
        public bool IsTMinChanged
        {
            get
            {
                return _isTminChanged;
            }
            set
            {
                _isTminChanged = value;
            }
        }

        /// <summary>
        /// UtilityType of utility.
        /// </summary>
        public UtilityType UtilityType
        { 
            get; 
            set;
        }

        /// <summary>
        /// Value unit converter.
        /// </summary>
        public IValueUnit ValueUnitConvert
        {
            get; 
            set;
        }

        public double GHGEmissionCoefficient
        {
            get
            {
                return _emission;
            }
            set
            {
                _emission = value;
            }
        }

        public double GHGCurrent
        {
            get
            {
                // Example: coefficient 0.2 and current 500 give 100. While a coefficient is set,
                // values written through the setter are kept but not returned.
                if(_emission != -1)
                {
                    return _emission * _current;
                }
                else
                {
                    return _ghgCurrent;
                }
            }
            set
            {
                _ghgCurrent = value;
            }
        }

        public double GHGTarget
        {
            get
            {
                if (_emission != -1)
                {
                    return _emission * _target;
                }
                else
                {
                    return _ghgTarget;
                }
            }
            set
            {
                _ghgTarget = value;
            }
        }

        /// <summary>
        /// Uses the same product as GHGCurrent when a coefficient is set, so both report the same
        /// number in that case.
        /// </summary>
        public double GHGCurrentDB
        {
            get
            {
                if(_emission != -1)
                {
                    return _emission * _current;
                }
                else
                {
                    return _ghgCurrentDB;
                }
            }
            set
            {
                _ghgCurrentDB = value;
            }
        }

        public double GHGTargetDB
        {
            get
            {
                if (_emission != -1)
                {
                    return _emission * _target;
                }
                else
                {
                    return _ghgTargetDB;
                }
            }
            set
            {
                _ghgTargetDB = value;
            }
        }

        public double CarbonCostSavingsPerYear
        {
            get
            {
                return this._carbonCostSavingsPerYear;
            }
            set
            {
                this._carbonCostSavingsPerYear = value;
            }
        }

        public double CarbonCostSavingsPercent
        {
            get
            {
                return this._carbonCostSavingsPercent;
            }
            set
            {
                _carbonCostSavingsPercent = value;
            }
        }

        /// <summary>
        /// Write-only; the delegate can be replaced or cleared with null, but never read back from
        /// outside.
        /// </summary>
        public Action<string, double> SetUtilityDeltaTemperature
        {
            set 
            {
                _setUtilDeltaT = value;
            }
        }

        internal int OriginalOrder
        {
            get;
            set;
        }

        public UtilityInformation Clone()
        {
            // MemberwiseClone copies the field values, so the copy shares reference members such
            // as ValueUnitConvert with the source.
            UtilityInformation utilityInformation = (UtilityInformation)MemberwiseClone();
            // Cleared so that changing the copy's DeltaMinTemperature does not notify the
            // original's listener.
            utilityInformation._setUtilDeltaT = null;
            // A new collection built from a snapshot lets either object add or remove heat
            // exchangers without affecting the other. The entity objects themselves are still
            // shared.
            utilityInformation._heatExchangers = new Collection<SurfaceAreanBaseEntity>(_heatExchangers.ToList());

            return utilityInformation;
        }

        /// <summary>
        /// Heat exchanger connected with this utility, we need this information while calculating emission.
        /// </summary>
        internal IEnumerable<SurfaceAreanBaseEntity> HeatExchangers
        {
            get
            {
                return _heatExchangers;
            }
            set
            {
                // A null assignment is ignored and leaves the current list in place; it does not
                // clear it.
                if(value == null)
                {
                    return;
                }
                // The snapshot is taken before Clear so that assigning the property its own
                // collection keeps its items. Without it, the loop would run over a list that was
                // just emptied.
                var items = value.ToList();
                _heatExchangers.Clear();
                foreach(var item in items)
                {
                    _heatExchangers.Add(item);
                }
            }
        }
    }
}
