using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Calculation
{
	/// <summary>
	/// Implementation of <see cref="IParameterValue"></see> for the supplied parameter value.
	/// </summary>
	/// <remarks>
	/// The value supplied creates the value to be returned, 
    /// in addition if the data type, name and direction are as known then they  are also returned, 
	/// if not they are returned by checking the parameter definition 
	/// <see cref="CalculationParameterDefinition"/> in the supplied parameter value builder.
	/// The parameter value builder <c><i>builder</i>.CanOverride</c> value determines whether the supplied
	/// parameter value is to be used, or is not supplied then the value is returned from the parameter builder.
	/// </remarks>
    public class ParameterValue : MarshalByRefObject, IParameterValue
	{
        /// <summary>
        /// Null means that no local value is held, so Value returns the builder's ParameterValue
        /// instead.
        /// </summary>
        private object localParameterValue;
		private IParameterValueBuilder builder;

		/// <summary>
		/// Initialises a new instance of the <a href="ParameterValue.html">ParameterValue</a> class
		/// by referencing the supplied parameter value builder.
		/// </summary>
		/// <param name="builder">The <a href="ParameterValue.html">ParameterValue</a> builder to derive this <a href="ParameterValue.html">ParameterValue</a> from.</param>
		public ParameterValue(IParameterValueBuilder builder)
		{
			this.builder = builder;
			localParameterValue = null;
		}

		/// <summary>
		/// Initialises a new instance of the <a href="ParameterValue.html">ParameterValue</a> class
		/// by referencing the supplied parameter value builder
		/// and using the supplied parameter value.
		/// </summary>
		/// <param name="builder">The <a href="ParameterValue.html">ParameterValue</a> builder to derive this <a href="ParameterValue.html">ParameterValue</a> from.</param>
		/// <param name="parameterValue">The value to be returned by this <a href="ParameterValue.html">ParameterValue</a> as ammended by the <a href="ParameterValue.html">ParameterValue</a> builder.</param>
		internal ParameterValue(IParameterValueBuilder builder, object parameterValue)
		{
			this.builder = builder;

			// A null value leaves the local value unset, so Value falls back to the builder.
			if (parameterValue != null)
			{
                // Substitute a fixed value for a sub-type of DynamicDefinition
                object actualParameterValue;

                if (parameterValue is DynamicDefinitionDouble)
                    actualParameterValue = 1.1;
                else if (parameterValue is DynamicDefinitionInteger)
                    actualParameterValue = 1;
                else if (parameterValue is DynamicDefinitionString)
                    actualParameterValue = "Dummy Test String";
                else
                    actualParameterValue = parameterValue;

                // The value is converted to the builder's DataType only here; values assigned
                // later through the Value setter are stored unconverted.
                localParameterValue = TypeCodeConverter.ConvertObject(actualParameterValue, builder.DataType);
			}
		}

		/// <summary>
		/// Contains the <a href="ParameterValue.html">ParameterValue</a> of the parameter.
		/// </summary>
        /// <value>
        /// A <see cref="System.Object"/> that is the value of the parameter.
        /// </value>
        public object Value
		{
			get {
				// Because null means "not set", assigning null through the setter brings back the
				// builder's value rather than storing null.
				if (localParameterValue == null)
					return builder.ParameterValue;
				else
					return localParameterValue;
			}
			set {
				// CanOverride is read from the builder on every set, so a change on the builder
				// takes effect immediately.
				if (builder.CanOverride)
					localParameterValue = value;
				else
					throw new System.InvalidOperationException("Parameter Definition is configured as ReadOnly");
			}
		}
		/// <summary>
		/// The name of the parameter.
		/// </summary>
		/// <remarks>
		/// It is the responsibility of the calculation method within the calculation to ensure that only valid names (defined in the parameter definition) are specified.
		/// </remarks>
        /// <value>
        /// A <see cref="System.String"/> that is the name of the parameter.
        /// </value>
        public string Name
		{
			get { return builder.Name; }
		}

		/// <summary>
		/// The parameter mode.
		/// </summary>
        /// <value>
        /// A <see cref="ParameterModes"/> that describes the mode of the parameter.
        /// </value>
        public ParameterModes Mode
		{
			get { return builder.Mode; }
		}

        /// <summary>
        /// Definition used to bind dynamic data to the parameter definition.
        /// </summary>
        /// <value>
        /// A <see cref="System.Collections.IDictionary">IDictionary</see> object, where the key values are the property names of the target data objects in the form of strings,
        /// and the values are one of two types:<br/>
        /// 1. An "<see href="deprecated/Attributes.html">Attributes</see>" object, where elements of
        /// the attribute are in the form of strings (first the name and second has the following special settings:<br/>
        /// 1.1 "Path", used to indicate the path of the child attribute object from which the data object is derived in integer format.<br/>
        /// 1.2 "Index", used to indicate the index of the attribute object in the <see href="deprecated/Attributes.html#AttributeAt(Int32)">AttributeAt()</see> method in integer format.<br/>
        /// 1.3 "Name", used to indicate the name of the attribute in string format.).<br/>
        /// 2. A "<see href="deprecated/MainAttributesDefinition.html">MainAttributesDefinition</see>" object, where the <see href="deprecated/MainAttributesDefinition.html#Length">Length</see> and <see href="deprecated/MainAttributesDefinition.html#Track">Track</see> values
        /// indicates the data object from which to derive the property value.
        /// </value>
        public System.Collections.IDictionary DynamicDataBinding
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Specifies the predefined mode of binding to dynamic data for the parameter.
        /// </summary>
        /// <value>
        /// A <see cref="DynamicDataBindingModes"/> value which specifies the predefined mode of binding to dynamic data for the parameter.
        /// </value>
        public DynamicDataBindingModes DynamicDataBindingMode
        {
            get
            {
                // This is read live from the builder each time, so it is not a snapshot taken at
                // construction.
                return builder.DynamicDataBindingMode;
            }
        }
    }
}
