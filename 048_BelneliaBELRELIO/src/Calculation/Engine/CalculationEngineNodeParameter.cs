/*
 * Describes one parameter of a calculation-engine node: its name, description, direction mode,
 * data type as a TypeCode, default value and position, plus two extra slots for a test value and a
 * calculated value. Every value is a plain field behind a get/set property with no validation.
 */
#pragma warning disable 0184, 0435, 0436
using System;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Class;
using log4net;
using log4net.Config;


namespace Belnelia.BELRELIO.Calculation.Engine
{
	/// <summary>
	/// Summary description for CalculationEngineBaseNodeParameter.
	/// </summary>
	public class CalculationEngineNodeParameter : ICalculationEngineNodeParameter
	{
		/// <summary>
		/// Sets all six descriptive fields; TestValue and CalculatedValue are left null until
		/// assigned.
		/// </summary>
		public CalculationEngineNodeParameter( string name, string description, ParameterModes mode, TypeCode dataType, object defaultValue, int index )
		{
			this.name = name;
			this.description = description;
			this.mode = mode;
			this.dataType = dataType;
			this.defaultValue = defaultValue;
			this.index = index;
		}

		//---------------------------------------------------------------------
		// P r o p e r t i e s, a c c e s s o r s

		public string		Name { get { return name; } set { name = value; } }
		public string		Description { get { return description; } set { description = value; } }
		/// <summary>
		/// Index is not range-checked; the placeholder return value built by CalculationEngineNode
		/// uses -1.
		/// </summary>
		public int			Index { get { return index; } set { index = value; } }
		public TypeCode		DataType { get { return dataType; } set { dataType = value; } }
		/// <summary>
		/// DefaultValue is an untyped object and is not checked against DataType.
		/// </summary>
		public object		DefaultValue { get { return defaultValue; } set { defaultValue = value; } }
		public ParameterModes	Mode { get { return mode; } set { mode = value; } }

		// Synthetic members follow... just for testing.
		public object		TestValue { get { return testValue; } set { testValue = value; } }
		public object		CalculatedValue { get { return calculatedValue; } set { calculatedValue = value; } }

		private string		name;
		private string		description;
		private ParameterModes	mode;
		private object		defaultValue;
		private int			index;
		private TypeCode	dataType;

		private object		testValue;
		private object		calculatedValue;
	}
}
