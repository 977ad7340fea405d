using System;
using BelneLia.CydaRa.CxsViewModel;

namespace BelneLia.LanroVex.MMForms.GridForms.MethodParameters
{
    /// <summary>
    /// Holds the regression details for one data set as text. Every getter defaults to an empty
    /// string, and each setter goes through SetValue, so bound views are notified of changes. The
    /// properties in the System region describe the system, the components and the limits of the
    /// data; those in the reguant region hold the deviations, the citation and the composition
    /// basis. The lower-case names are kept as they stand, and bindings that refer to them by name
    /// would need changing if any were renamed. Values are not parsed or checked here, so any text,
    /// including empty, is accepted and stored unchanged.
    /// </summary>
    public class RegInfoData : NotifiablePropertiesObject
    {
        #region System
        /// <summary>
        /// Gets or sets the system's dbank information.
        /// </summary>       
        public string dbank
        {
            get
            {
                // An unset value reads as an empty string, never null.
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the system's parameter name information.
        /// </summary>
        public string parameter
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the system's compi information.
        /// </summary>
        public string compi
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the system's compj information.
        /// </summary>
        public string compj
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the system's sigma information.
        /// </summary>
        public string sigma
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the system's tLimits information.
        /// </summary>
        public string tLimits
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the system's pLimits information.
        /// </summary>
        public string pLimits
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the system's xLimits information.
        /// </summary>
        public string xLimits
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the system's x1Limits information.
        /// </summary>
        public string x1Limits
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }
        
        /// <summary>
        /// Gets or sets the system's x2Limits information.
        /// </summary>
        public string x2Limits
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the system's henryLimits information.
        /// </summary>
        public string henryLimits
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the system's henryDeviation information.
        /// </summary>
        public string henryDeviation
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }
        #endregion

        #region reguant
        /// <summary>
        /// Gets or sets the reguant's tDeviation information.
        /// </summary>
        public string tDeviation
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the reguant's pDeviation information.
        /// </summary>
        public string pDeviation
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the reguant's xDeviation information.
        /// </summary>
        public string xDeviation
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the reguant's x1Deviation information.
        /// </summary>
        public string x1Deviation
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the reguant's x2Deviation information.
        /// </summary>
        public string x2Deviation
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the reguant's xTDeviation information.
        /// </summary>
        public string xTDeviation
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the reguant's sCitation information.
        /// </summary>
        public string sCitation
        {
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }

        /// <summary>
        /// Gets or sets the reguant's compositionBasis information.
        /// </summary>
        public string CompBasis
        {
            // Unlike its neighbours this name is capitalized, so bindings must use CompBasis
            // exactly.
            get
            {
                return GetValue<String>(string.Empty);
            }
            set
            {
                SetValue<String>(value);
            }
        }
        #endregion
    }
}
