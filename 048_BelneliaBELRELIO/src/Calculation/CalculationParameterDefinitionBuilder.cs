using System;
using log4net;
using log4net.Core;
using Belnelia.Enterprise;

namespace Belnelia.BELRELIO.Calculation
{
	/// <summary>
	/// Builder class for parameter definitions of calculations.
	/// </summary>
	public class CalculationParameterDefinitionBuilder : IParameterDefinitionBuilder
	{
        /// <summary>
        /// A single logger shared by every builder; each argument or state failure below is logged
        /// at Info level through LogHelper.Throwing and then thrown.
        /// </summary>
        static private readonly ILog diagnosticLog = LogManager.GetLogger(typeof(CalculationParameterDefinitionBuilder));
        /// <summary>
		/// The parent calculation definition builder.
		/// </summary>
        protected readonly ICalculationDefinitionBuilder calculationDefinitionBuilder;

        /// <summary>
        /// An ID of 0 together with Guid.Empty marks a builder that has no identity yet;
        /// SetIdentity only accepts a new identity while the ID is still 0.
        /// </summary>
        private System.Guid guid = System.Guid.Empty;
        private int id = 0;
        /// <summary>
        /// Gets or sets the name of the calculation parameter definition being built.
        /// </summary>
        /// <value>
        /// A <see cref="String"/> value identifying the calculation parameter definition being built.
        /// </value>
        protected string nameStr = String.Empty;
        private string description = String.Empty;
        /// <summary>
        /// Gets or sets the data type of the calculation parameter definition being built.
        /// </summary>
        /// <value>
        /// A <see cref="TypeCode"/> value that indicates the data type of the calculation parameter definition being built.
        /// </value>
        protected TypeCode dataTypeCode = TypeCode.Boolean;
        /// <summary>
        /// The default value starts as null rather than an empty string, so a missing default can
        /// be told apart from an empty-string default.
        /// </summary>
        private string defaultValue = null;
		/// <summary>
		/// Gets or sets the mode of the calculation parameter definition being built.
		/// </summary>
		/// <value>
		///  A logical value that indicates the mode of the calculation parameter definition being built.
		/// </value>
		protected ParameterModes paramMode = ParameterModes.Input;
        /// <summary>
        /// These defaults must match the values that ClearData assigns, so a new builder and a
        /// cleared builder look the same.
        /// </summary>
        private bool canOverride = true;
        private bool reflectedProperty = default(bool);
        private DynamicDataBindingModes dynamicDataBindingMode = default(DynamicDataBindingModes);
        /// <summary>
        /// Gets or sets the index of the calculation parameter definition being built.
        /// </summary>
        /// <value>
        /// A <see cref="Int32"/> value that indicates the zero-based index of the calculation parameter definition being built.
        /// </value>
        protected int idx = -2;

        /// <summary>
        /// Initializes a new instance of the <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a> class for a given parameter definition
        /// </summary>
        /// <param name="parameterBuilder">
        /// The source parameter definition (<see cref="IParameterDefinitionBuilder"/>) from which to gather data for the <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a>.
        /// </param>
        public CalculationParameterDefinitionBuilder(IParameterDefinitionBuilder parameterBuilder)
        {
            // Save a reference to this blocks calculation definition builder
            calculationDefinitionBuilder = ((CalculationParameterDefinitionBuilder)parameterBuilder).calculationDefinitionBuilder;
            // Initialise the copy constructor properties based on the supplied definition builder
            this.id = parameterBuilder.ID;
            // The parent builder was taken by casting the source to this concrete class, so the
            // source must be a CalculationParameterDefinitionBuilder. Every value is copied,
            // identity and index included, so the copy has the same ID and Guid as its source.
            this.guid = parameterBuilder.Guid;
            this.nameStr = parameterBuilder.Name;
			this.description = parameterBuilder.Description;
			this.dataTypeCode = parameterBuilder.DataType;
            this.defaultValue = parameterBuilder.DefaultValue;
			this.paramMode = parameterBuilder.Mode;
			this.canOverride = parameterBuilder.CanOverride;
            this.reflectedProperty = parameterBuilder.ReflectedProperty;
			this.dynamicDataBindingMode = parameterBuilder.DynamicDataBindingMode;
            this.idx = parameterBuilder.Index;
		}

        /// <summary>
		/// Initializes a new instance of the <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a> class for a given calculation.
		/// </summary>
		/// <param name="calculationDefinitionBuilder">
		/// The source definition builder (<see cref="ICalculationDefinitionBuilder"/>) from which to derive this 
        /// <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a>.
		/// </param>
        public CalculationParameterDefinitionBuilder(ICalculationDefinitionBuilder calculationDefinitionBuilder)
		{
			if (calculationDefinitionBuilder == null)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("calculationDefinitionBuilder"));
			
			this.calculationDefinitionBuilder = calculationDefinitionBuilder;
			// Clear resets identity, name, index and data, so this builder starts from the same
			// state that Clear produces later.
			Clear();
		}
        /// <summary>
		/// Initializes a new instance of the <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a> class for a given calculation.
		/// </summary>
		/// <param name="parameterBuilder">
		/// The source parameter definition (<see cref="IParameterDefinitionBuilder"/>) from which to gather data for the <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a>.
		/// </param>
		/// <param name="calculationDefinitionBuilder">
		/// The source definition builder (<see cref="ICalculationDefinitionBuilder"/>) from which to derive this 
        /// <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a>.
		/// It does not have to be related to the parameter definition.
		/// </param>
        public CalculationParameterDefinitionBuilder(ICalculationDefinitionBuilder calculationDefinitionBuilder, IParameterDefinitionBuilder parameterBuilder)
        {
            if (calculationDefinitionBuilder == null)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("calculationDefinitionBuilder"));

            if (parameterBuilder == null)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("parameterBuilder"));

            // The parent builder is taken from the argument and need not be the one the source
            // parameter was built under.
            this.calculationDefinitionBuilder = calculationDefinitionBuilder;
            
            // The following is a copy constructor for the supplied interface value
            this.id = parameterBuilder.ID;
            // The identity is copied, not created, so the new builder has the same ID and Guid as
            // the source. If that ID is not 0, SetIdentity throws until Clear resets it.
            this.guid = parameterBuilder.Guid;
            this.nameStr = parameterBuilder.Name;
            this.description = parameterBuilder.Description;
            this.dataTypeCode = parameterBuilder.DataType;
            this.defaultValue = parameterBuilder.DefaultValue;
            this.paramMode = parameterBuilder.Mode;
            this.canOverride = parameterBuilder.CanOverride;
            this.reflectedProperty = parameterBuilder.ReflectedProperty;
            this.dynamicDataBindingMode = parameterBuilder.DynamicDataBindingMode;
            this.idx = parameterBuilder.Index;
        }
        /// <summary>
        /// Initializes a new instance of the <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a> class for a given calculation.
        /// </summary>
        /// <param name="parameterDefinition">
        /// The source parameter definition from which to gather data for the <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a>.
        /// </param>
        /// <param name="calculationDefinitionBuilder">
        /// The source definition builder (<see cref="ICalculationDefinitionBuilder"/>) from which to derive this 
        /// <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a>.
        /// It does not have to be related to the parameter definition.
		/// </param>
        public CalculationParameterDefinitionBuilder(ICalculationDefinitionBuilder calculationDefinitionBuilder, IParameterDefinition parameterDefinition)
        {
            if (calculationDefinitionBuilder == null)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("calculationDefinitionBuilder"));

            if (parameterDefinition == null)
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor", new ArgumentNullException("parameterDefinition"));

            this.calculationDefinitionBuilder = calculationDefinitionBuilder;

            // The following is a copy constructor for the supplied interface value
            this.id = parameterDefinition.ID;
            // The same copy as the builder overload, read from a finished definition; ID, Guid and
            // Index keep their source values.
            this.guid = parameterDefinition.Guid;
            this.nameStr = parameterDefinition.Name;
            this.description = parameterDefinition.Description;
            this.dataTypeCode = parameterDefinition.DataType;
            this.defaultValue = parameterDefinition.DefaultValue;
            this.paramMode = parameterDefinition.Mode;
            this.canOverride = parameterDefinition.CanOverride;
            this.reflectedProperty = parameterDefinition.ReflectedProperty;
            this.dynamicDataBindingMode = parameterDefinition.DynamicDataBindingMode;
            this.idx = parameterDefinition.Index;
        }

		/// <summary>
		/// Clear all properties of the definition being built.
		/// </summary>
		public virtual void Clear()
		{
			this.id = 0;
			this.guid = System.Guid.Empty;
			this.nameStr = string.Empty;
            // An index of -2 is the "not yet placed" value that the field initialiser also uses.
            this.idx = -2;
			// ClearData resets only the data values. Calling ClearData alone keeps the ID, Guid,
			// name and index.
			ClearData();
		}

        /// <summary>
		/// Clears all data properties of the definition being built except those properties stored with identity.
		/// </summary>
        public void ClearData()
		{
			this.description = string.Empty;
			this.dataTypeCode = TypeCode.Boolean;
			this.defaultValue = null;
			this.paramMode = ParameterModes.Input;
			this.canOverride = true;
            this.reflectedProperty = default(bool);
            this.dynamicDataBindingMode = default(DynamicDataBindingModes);
		}

        /// <summary>
        /// Replace all the properties of the current definition being built to the supplied values.
        /// </summary>
        /// <param name="source">
        /// The value to be derived from (<see cref="IParameterDefinition"/>).
        /// </param>
        public virtual void Copy(IParameterDefinition source)
		{
			if (source == null)
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Copy", new ArgumentNullException("source"));

			// Copy assigns the ID and Guid directly, so unlike SetIdentity it replaces an existing
			// identity without checking.
			this.id = source.ID;
			this.guid = source.Guid;
			this.nameStr = source.Name;
			this.description = source.Description;
			this.dataTypeCode = source.DataType;
			this.defaultValue = source.DefaultValue;
			this.paramMode = source.Mode;
			this.canOverride = source.CanOverride;
            this.reflectedProperty = source.ReflectedProperty;
            this.dynamicDataBindingMode = source.DynamicDataBindingMode;
            this.idx = source.Index;
		}

		/// <summary>
		/// Clones the current instance of the <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a> class
		/// </summary>
		/// <returns>
		/// Returns a new <a href="CalculationParameterDefinitionBuilder.html">CalculationParameterDefinitionBuilder</a> as an <see cref="IParameterDefinitionBuilder"/>  that is populated with all the current instance's properties. 
		/// </returns>
		public virtual IParameterDefinitionBuilder Clone()
		{
			// The cast to the interface selects the copy constructor instead of the
			// ICalculationDefinitionBuilder overload. The clone keeps the same parent builder and
			// the same identity.
			return new CalculationParameterDefinitionBuilder((IParameterDefinitionBuilder)this);
		}

		/// <summary>
		/// Creates a new calculation parameter definition for the supplied calculation.
		/// </summary>
		/// <param name="calculationDefinition">
		/// The calculation definition (<see cref="ICalculationDefinition"/>) for which the calculation parameter definition to be created.
		/// </param>
		/// <returns>
		/// The new parameter definition interface
		/// <see cref="IParameterDefinition"/> that is created.
		/// </returns>
		public IParameterDefinition CreateParameterDefinition(ICalculationDefinition calculationDefinition)
		{
			// The builder itself is passed in, so the new definition takes whatever values this
			// builder holds at the moment of the call.
			return new CalculationParameterDefinition(calculationDefinition, this);
		}

        /// <summary>
		/// Assigns new unique identity to the definition being built.
		/// </summary>
        public virtual void CreateIdentity()
		{
			// The parent must be a CalculationDefinitionBuilder because of the cast. Unlike
			// SetIdentity, this overwrites any identity already set, and it gives a fresh Guid on
			// each call.
			this.id = ((CalculationDefinitionBuilder)calculationDefinitionBuilder).CreateNewID(typeof(IParameterDefinition));
			this.guid = System.Guid.NewGuid();
        }

		/// <summary>
		/// Assigns identification to the definition being built.
		/// </summary>
		/// <param name="id">
		/// The value assigned to the <c>ID</c> the definition being built.
		/// </param>
		/// <param name="guid">
		/// The value assigned to the <c>GUID</c> the definition being built.
		/// </param>
        /// <exception cref="InvalidOperationException">
		/// Identification has already been set (calling <c><a href="CalculationParameterDefinitionBuilder.html#CreateIdentity">CreateIdentity</a></c> has no effect).
		/// </exception>
        public virtual void SetIdentity(int id, System.Guid guid)
		{
			// An ID of 0 is the "unset" marker, so a builder given an ID of 0 here will accept
			// another SetIdentity later.
			if (this.id == 0)
			{
				this.id = id;
				this.guid = guid;
			}
			else
                throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "SetIdentity", new InvalidOperationException("Identity has already been set on this Builder"));
		}

        /// <summary>
        /// The index of the parameter.
        /// </summary>
        /// <value>
        /// An integer that is the index of the parameter.
        /// </value>
        public virtual int Index
        {
            get { return idx; }
            set { idx = value; }
        }

        /// <summary>
        /// The ID of the definition.
        /// </summary>
        /// <value>
        /// An integer that is the ID of the definition.
        /// </value>
        public int ID
        {
            get { return id; }
        }

        /// <summary>
        /// The GUID of the definition.
        /// </summary>
        /// <value>
        /// A <see cref="Guid"/> that is the GUID of the definition.
        /// </value>
        public System.Guid Guid
        {
            get { return guid; }
        }

        /// <summary>
        /// The name of the parameter definition.
        /// </summary>
        /// <value>
        /// A <see cref="string"/> that is the name of the parameter definition.
        /// </value>
        public virtual string Name
		{
			get { return nameStr; }
			set { nameStr = value; }
		}

        /// <summary>
        /// The description of the parameter definition.
        /// </summary>
        /// <value>
        /// A <see cref="string"/> that is the description of the parameter definition.
        /// </value>
        public string Description
		{
			get { return description; }
			set { description = value; }
		}

		/// <summary>
		/// The data type of the parameter definition.
		/// </summary>
		/// <value>
		/// A <see cref="TypeCode"/> that is the data type of the parameter definition.
		/// </value>
		public virtual TypeCode DataType
		{
			get { return dataTypeCode; }
			set { dataTypeCode = value; }
		}

        /// <summary>
        /// The default value of the parameter definition.
        /// </summary>
        /// <value>
        /// A <see cref="string"/> that is the default value of the parameter definition.
        /// </value>
        public string DefaultValue
		{
			get { return defaultValue; }
			set { defaultValue = value; }
		}

		/// <summary>
		/// The mode of the parameter definition.
		/// </summary>
		/// <value>
		/// A <see cref="ParameterModes"/> that is the mode of the parameter definition.
		/// </value>
        public virtual ParameterModes Mode
		{
			get { return paramMode; }
			set { paramMode = value; }
		}

        /// <summary>
		/// Determines whether the value of the parameter definition can be overridden by supplying a value.
		/// </summary>
		/// <value>
		/// A <see cref="Boolean"/> value that determines whether the value of the parameter definition can be overridden by supplying a value.
		/// </value>
		public bool CanOverride
		{
			get { return canOverride; }
			set { canOverride = value; }
		}

        /// <summary>
        /// Determines whether the property exists on the calculation and takes its value into the block.
        /// </summary>
        /// <value>
        /// A <see cref="Boolean"/> value that determines whether the property exists on the calculation and takes its value into the block.
        /// </value>
        public virtual bool ReflectedProperty
        {
            get { return reflectedProperty; }
            set { reflectedProperty = value; }
        }

        /// <summary>
        /// Specifies the predefined mode of binding to dynamic data for the parameter definition.
        /// </summary>
        /// <value>
        /// A <see cref="DynamicDataBindingModes"/> value which specifies the predefined mode of binding to dynamic data for the parameter definition.
        /// </value>
        public DynamicDataBindingModes DynamicDataBindingMode
        {
            get { return dynamicDataBindingMode; }
            set { dynamicDataBindingMode = value; }
        }

        /// <summary>
        /// This always reports the interface type IParameterDefinition, whatever concrete
        /// definition the builder creates.
        /// </summary>
        internal System.Type CreatedType
        {
            get { return typeof(Belnelia.BELRELIO.Calculation.IParameterDefinition); }
        }
	}
}
