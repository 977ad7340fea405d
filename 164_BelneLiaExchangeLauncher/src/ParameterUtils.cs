using BelneLia.Exchange.EquipmentSelection;

namespace BelneLia.Exchange.Launcher
{
    /// <summary>
    /// the usual utils for parameter
    /// </summary>
    public static class ParameterUtils
    {
        /// <summary>
        /// the enum refer to various parameter in idb
        /// </summary>
        public enum ParameterKnownKeys
        {
            /// <summary>
            /// The order of these members gives their numeric values, so keep new keys ahead of
            /// Undefined and don't reorder if the numbers are stored anywhere.
            /// </summary>
            InletVaporFraction,
            FlowRate,
            InletPressure,
            OutletPressure,
            InletTemperature,
            StaticHead,
            Density,
            Viscosity,
            VaporPressure,
            Material,
            InterstageTemperature,
            SpecificGravity,
            GasType,
            FlowType,
            NumberofStages,
            InterstageCooling,            
            FluidType,
            PressureDifferential,
            CriticalPressure,
            /// <summary>
            /// Undefined is the last member, so its numeric value moves whenever a key is added
            /// before it.
            /// </summary>
            Undefined
        }

        /// <summary>
        /// Extension wrapper so callers in this namespace can write key.GetKnownNameString(); the
        /// mapping itself lives in the EquipmentSelection ParameterUtils.
        /// </summary>
        public static string GetKnownNameString(this ParameterUtils.ParameterKnownKeys key)
        {
          return  BelneLia.Exchange.EquipmentSelection.ParameterUtils.GetKnownNameString(key);
        }

        /// <summary>
        /// Reverse lookup, also delegated; what an unknown string yields is decided by the
        /// EquipmentSelection version.
        /// </summary>
        public static ParameterUtils.ParameterKnownKeys GetKnownNameFromString(this string keyStr)
        {
            return BelneLia.Exchange.EquipmentSelection.ParameterUtils.GetKnownNameFromString(keyStr);
        }
    }

    /// <summary>
    /// A named parameter with a code name for lookup, an optional display name and a string value.
    /// </summary>
    public class BusinessParameter
    {
        #region field
        string _DisplayName;        
        string _CodeName;
        #endregion field
        
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="codeName">the Code Name(could be found in sqlidb)</param>
        /// <param name="displayName">display name</param>
        public BusinessParameter(string codeName, string displayName)
        {
            this._CodeName = codeName;
            this._DisplayName = displayName;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="codeKnownName">Code Name(default maybe numberless guid)</param>
        /// <param name="displayName">display name</param>
        public BusinessParameter(ParameterUtils.ParameterKnownKeys codeKnownName, string displayName)
        {
            this._DisplayName = displayName;
            // The code name is taken from the known-key text, so two parameters built from the
            // same key share a code name.
            this._CodeName = ParameterUtils.GetKnownNameString(codeKnownName);
        }

        /// <summary>
        /// Code Name
        /// </summary>
        public string CodeName
        {
            get
            {
                return _CodeName;
            }
        }

        /// <summary>
        /// Display Name
        /// </summary>
        public string DisplayName
        {
            get
            {
                // A null or empty display name falls back to the code name, so the UI always gets
                // some label when a code name is set.
                if (string.IsNullOrEmpty(_DisplayName))
                {
                    return CodeName;
                }
                return _DisplayName;
            }
        }

        /// <summary>
        /// Value One of Parameter
        /// </summary>
        public string Value
        { get; set; }

        /// <summary>
        /// Debug text such as "Code Name:&lt;FlowRate&gt;; Display Name:&lt;Flow&gt;;
        /// Value:&lt;12&gt;"; null parts become empty between the brackets.
        /// </summary>
        public override string ToString()
        {
            string outStr = "Code Name:<" + CodeName + ">; Display Name:<" + DisplayName + ">; Value:<" + Value + ">";

            return outStr;
        }
    }

    /// <summary>
    /// additional parameters specified
    /// </summary>
    public class AdditionalParameters : System.Collections.Generic.Dictionary<string, BusinessParameter>
    {

    }

}
