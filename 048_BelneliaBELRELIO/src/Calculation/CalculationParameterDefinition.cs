/*
 * Holds one parameter of a calculation definition as an immutable value. The internal constructor
 * copies its settings from a parameter builder once, and every instance field is readonly, so
 * later changes to the builder do not reach this object. It keeps a reference to its owning
 * calculation definition: CalculationDefinitionID reads that owner on each call, and the XML
 * writer uses it to find a return value's data type. Because the class is Serializable, the owning
 * definition is serialized along with it through that field.
 */
using System;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Calculation
{
    /// <summary>
    /// This class represents a Calculation Parameter Definition.
    /// </summary>
    [Serializable]
    public class CalculationParameterDefinition : IParameterDefinition
    {
        #region Fields
        /// <summary>
        /// calculationDefinition
        /// </summary>
        private readonly ICalculationDefinition calculationDefinition;

        /// <summary>
        ///  ID
        /// </summary>
        private readonly int id;

        /// <summary>
        /// defaultValue
        /// </summary>
        private readonly string defaultValue;

        /// <summary>
        /// mode
        /// </summary>
        private readonly ParameterModes mode;

        /// <summary>
        /// canOverride
        /// </summary>
        private readonly bool canOverride;

        /// <summary>
        /// reflectedProperty
        /// </summary>
        private readonly bool reflectedProperty;

        /// <summary>
        /// dynamicDataBindingMode
        /// </summary>
        private readonly DynamicDataBindingModes dynamicDataBindingMode;

        /// <summary>
        /// Guid
        /// </summary>
        private readonly Guid guid = Guid.Empty;

        /// <summary>
        /// Name
        /// </summary>
        private readonly string name = string.Empty;

        /// <summary>
        /// Description
        /// </summary>
        private readonly string description = string.Empty;

        /// <summary>
        /// DataType
        /// </summary>
        private readonly TypeCode dataType = TypeCode.Boolean;
        #endregion Fields

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        internal CalculationParameterDefinition(ICalculationDefinition CalculationDefinition,
            IParameterDefinitionBuilder ParameterBuilder)
        {
            // Both arguments are checked before any field is set; a null argument raises the
            // ArgumentNullException returned by LogHelper.Throwing with the static diagnosticLog.
            if (CalculationDefinition == null)
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
                    new ArgumentNullException("CalculationDefinition"));
            if (ParameterBuilder == null)
                throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor",
                    new ArgumentNullException("ParameterBuilder"));
            // Only the owner reference is taken from CalculationDefinition; every other value
            // comes from the builder.
            this.calculationDefinition = CalculationDefinition;
            this.id = ParameterBuilder.ID;
            this.guid = ParameterBuilder.Guid;
            // These assignments replace the field initializers, so Name and Description hold
            // whatever the builder returns, including null, and the Boolean data type default
            // never survives construction.
            this.name = ParameterBuilder.Name;
            this.description = ParameterBuilder.Description;
            this.dataType = ParameterBuilder.DataType;
            this.defaultValue = ParameterBuilder.DefaultValue;
            this.mode = ParameterBuilder.Mode;
            this.canOverride = ParameterBuilder.CanOverride;
            this.reflectedProperty = ParameterBuilder.ReflectedProperty;
            this.dynamicDataBindingMode = ParameterBuilder.DynamicDataBindingMode;
        }
        #endregion

        /// <summary>
        /// CalculationDefinitionID
        /// </summary>
        public int CalculationDefinitionID
        {
            // Reads the owner's ID at call time rather than a stored copy, so it always matches
            // what the owning definition reports.
            get { return calculationDefinition.ID; }
        }

        /// <summary>
        /// CalculationDefinition
        /// </summary>
        public ICalculationDefinition CalculationDefinition
        {
            get { return calculationDefinition; }
        }
        #region Variable declarations
        /// <summary>
        /// diagnosticLog
        /// </summary>        
        private static readonly log4net.ILog diagnosticLog = log4net.LogManager.GetLogger(typeof(CalculationParameterDefinition));

        #endregion

        #region IIdentity Members

        /// <summary>
        /// ID
        /// </summary>
        public int ID
        {
            get { return id; }
        }

        #endregion

        #region IParameterDefinition Members

        /// <summary>
        /// Guid
        /// </summary>
        public Guid Guid
        {
            get { return guid; }
        }

        /// <summary>
        /// Name
        /// </summary>
        public string Name
        {
            get { return name; }
        }

        /// <summary>
        /// Description
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Index
        /// </summary>
        public int Index
        {
            // Index returns the same stored id as ID; there is no separate index field.
            get { return id; }
        }

        /// <summary>
        /// DataType
        /// </summary>
        public TypeCode DataType
        {
            get { return dataType; }
        }

        /// <summary>
        /// DefaultValue
        /// </summary>
        public string DefaultValue
        {
            get { return defaultValue; }
        }

        /// <summary>
        /// Mode
        /// </summary>
        public ParameterModes Mode
        {
            // When Mode is ReturnValue, the XML writer takes this parameter's data type from the
            // owning definition's ReturnValue instead of from DataType.
            get { return mode; }
        }
        /// <summary>
        /// CanOverride
        /// </summary>
        public bool CanOverride
        {
            get { return canOverride; }
        }

        /// <summary>
        /// ReflectedProperty
        /// </summary>
        public bool ReflectedProperty
        {
            get { return reflectedProperty; }
        }

        /// <summary>
        /// DynamicDataBindingMode
        /// </summary>
        public DynamicDataBindingModes DynamicDataBindingMode
        {
            get { return dynamicDataBindingMode; }
        }


        #endregion
    }
}
