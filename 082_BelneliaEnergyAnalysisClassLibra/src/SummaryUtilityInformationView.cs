using Belnelia.EnergyAnalysis.ClassLibrary.Converts;
using System;
using System.ComponentModel;
using System.Globalization;

namespace Belnelia.EnergyAnalysis.ClassLibrary
{
    /// <summary>
    /// A view class for utility summary grid. ItemsSource of utility summary grid.
    /// </summary>
    [Serializable]
    public class SummaryUtilityInformationView
    {
        /// <summary>
        /// The original hot value.
        /// </summary>
        private string _hotValue;

        /// <summary>
        /// The original cold value.
        /// </summary>
        private string _coldValue;

        /// <summary>
        /// The original ghg flow value.
        /// </summary>
        private string _ghgFlowValue;

        /// <summary>
        /// Name of utility.
        /// </summary>
        [DefaultValue("")]
        public virtual string Name
        {
            get;
            set;
        }

        /// <summary>
        /// Name for a specific case which show overall consumption value
        /// </summary>
        public virtual object NameData
        {
            get;
            set;
        }

        /// <summary>
        /// Hot utility flow value in specific unit(maybe kW).
        /// </summary>
        public string Hot
        {
            get
            {
                double value;
                // A null, empty or unparsable stored string shows as an empty cell. Parsing uses
                // the current culture.
                if (!double.TryParse(_hotValue, out value))
                {
                    return string.Empty;
                }

                // The raw string is stored and converted on every read, so changing
                // ValueUnitConverter changes the display without resetting the value. G4 keeps
                // four significant digits, e.g. 12345.6 shows as 1.235E+04.
                return ((double)ValueUnitConverter.Convert(value, PropertyEnum.Enthalpy)).ToString("G4",CultureInfo.CurrentCulture);
            }

            set
            {
                _hotValue = value;
            }
        }

        /// <summary>
        /// Cold utility flow value in specific unit (maybe kW).
        /// </summary>
        public string Cold
        {
            get
            {
                double value;
                // Same rule as Hot: unparsable input yields an empty cell rather than an error.
                if (!double.TryParse(_coldValue, out value))
                {
                    return string.Empty;
                }

                return ((double)ValueUnitConverter.Convert(value, PropertyEnum.Enthalpy)).ToString("G4", CultureInfo.CurrentCulture);
            }

            set
            {
                _coldValue = value;
            }
        }

        /// <summary>
        /// Hot or cold utility flow reduction in specific unit (maybe kW).
        /// </summary>
        [DefaultValue("")]
        public string Reduction
        {
            get;
            set;
        }

        /// <summary>
        /// GHG flow value in specific unit.
        /// </summary>
        public string GHGFlow
        {
            get
            {
                double value;
                // Same rule as Hot, but the value is converted as a GHG flow quantity.
                if (!double.TryParse(_ghgFlowValue, out value))
                {
                    return string.Empty;
                }

                return ((double)ValueUnitConverter.Convert(value, PropertyEnum.GHGFlow)).ToString("G4", CultureInfo.CurrentCulture);
            }

            set
            {
                _ghgFlowValue = value;
            }
        }

        /// <summary>
        /// GHG flow reduction in specific unit.
        /// </summary>
        [DefaultValue("")]
        public string GHGReduction
        {
            get;
            set;
        }

        /// <summary>
        /// Cost in specific unit.
        /// </summary>
        [DefaultValue("")]
        public string Cost
        {
            get;
            set;
        }

        /// <summary>
        /// Cost in percentage.
        /// </summary>
        [DefaultValue("")]
        public string CostPercentage
        {
            get;
            set;
        }

        /// <summary>
        /// which belongs to the simulator or real user changed .
        /// </summary>
        public UtilityBelongTo BelongTo
        {
            get;
            set;
        }

        /// <summary>
        /// Design index, it's filled in exporting, in UI, it must be 0(invalid).
        /// </summary>
        public int DesignIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Retrofit index, it's filled in exporting, in UI, it must be 0(invalid).
        /// </summary>
        public int RetrofitIndex
        {
            get;
            set;
        }

        /// <summary>
        /// Indicate whether is current-target grid or not, in current-target grid, there is only one row in top grid - overall,
        /// and all of the other utilities in bottom grid share its value, that's why we use this property.
        /// </summary>
        private bool _isSelected;

        public bool IsSelected
        {
            get
            {
                // This is a bitwise flag test, so any row whose BelongTo includes
                // ModifyHeatExchanger always reads as selected, whatever was assigned.
                if ((BelongTo & UtilityBelongTo.ModifyHeatExchanger) == UtilityBelongTo.ModifyHeatExchanger)
                {
                    return true;
                }
                else
                {
                    // For all other rows, the last assigned value is returned.
                    return _isSelected;
                }
            }

            set
            {
                _isSelected = value;
            }
        }

        /// <summary>
        /// ValueUnitConverter
        /// </summary>
        public IValueUnit ValueUnitConverter
        {
            set;
            get;
        }
    }
}
