using System.Collections.Generic;
using Belnelia.EnergyAnalysis.ClassLibrary;
using System.Windows.Forms;

namespace Belnelia.EnergyAnalysis.Integration
{
    /// <summary>
    /// This class allows the storage of the important Energy Analyzer information.
    /// </summary>
    internal class EnergyAnalyzerDataWrapper
    {
        #region Public Properties
        /// <summary>
        /// Gets or sets the number of utilities.
        /// </summary>
        /// <value>
        /// The number of utilities.
        /// </value>
        public int NumberOfUtilities { get; set; }

        /// <summary>
        /// Gets or sets the name of the utilities.
        /// </summary>
        /// <value>
        /// The name of the utilities.
        /// </value>
        public IList<string> UtilityNames
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the utility types.
        /// </summary>
        /// <value>
        /// The utility types.
        /// </value>
        public IList<double> UtilityTypes
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the utility heat flows.
        /// </summary>
        /// <value>
        /// The utility heat flows.
        /// </value>
        public IList<double> UtilityHeatFlows { get; set; }

        /// <summary>
        /// Gets or sets the utility target mass flows.
        /// </summary>
        /// <value>
        /// The utility target mass flows.
        /// </value>
        public IList<double> UtilityTargetMassFlows { get; set; }

        /// <summary>
        /// Gets or sets the utility GHG coefficients.
        /// </summary>
        /// <value>
        /// The utility GHG coefficients.
        /// </value>
        public IList<double> UtilityGHGCoefficients { get; set; }

        /// <summary>
        /// Gets or sets the utility targets.
        /// </summary>
        /// <value>
        /// The utility targets.
        /// </value>
        public IList<double> UtilityTargets { get; set; }

        /// <summary>
        /// Gets or sets the utility inlet temps.
        /// </summary>
        /// <value>
        /// The utility inlet temps.
        /// </value>
        public IList<double> UtilityInletTemps { get; set; }

        /// <summary>
        /// Gets or sets the utility outlet temps.
        /// </summary>
        /// <value>
        /// The utility outlet temps.
        /// </value>
        public IList<double> UtilityOutletTemps { get; set; }

        /// <summary>
        /// Gets or sets the utility DTMins.
        /// </summary>
        /// <value>
        /// The utility DTMins.
        /// </value>
        public IList<double> UtilityDTMins { get; set; }

        /// <summary>
        /// Gets or sets the heating energy target.
        /// </summary>
        /// <value>
        /// The heating energy target.
        /// </value>
        public double HeatingEnergyTarget { get; set; }

        /// <summary>
        /// Gets or sets the cooling energy target.
        /// </summary>
        /// <value>
        /// The cooling energy target.
        /// </value>
        public double CoolingEnergyTarget { get; set; }

        /// <summary>
        /// Gets or sets the utility cost indices.
        /// </summary>
        /// <value>
        /// The utility cost indices.
        /// </value>
        public IList<double> UtilityCostIndices { get; set; }

        /// <summary>
        /// Gets or sets Utility Status.
        /// </summary>
        public IList<string> UtilityStatus { get; set; }

        /// <summary>
        /// Sets or gets the glocal minTemp.
        /// </summary>
        private double _globalMinTemperatureDifference = 30;
        /// <summary>
        /// The default minimum temperature difference is 30 until it is set.
        /// </summary>
        public double GlobalMinTemperatureDifference
        {
            get { return _globalMinTemperatureDifference; }
            set { _globalMinTemperatureDifference = value; }
        }
        #endregion
    }
}
