/*
 * Holds the description of one calculation-engine node: an identifier, an executable flag, a
 * return-value parameter and an ordered parameter array, all exposed as settable properties with
 * no checks.
 */
#pragma warning disable 0184, 0435, 0436
using System;
using Belnelia.BELRELIO.Calculation;

namespace Belnelia.BELRELIO.Calculation.Engine
{
	/// <summary>
	/// Summary description for EngineNode.
	/// </summary>
	public class CalculationEngineNode : ICalculationEngineNode
	{
		public CalculationEngineNode( string identifier, bool isExecutable )
		{
			this.identifier = identifier;
			this.isExecutable = isExecutable;
			// Without a supplied return value, a placeholder is built, named ReturnValue, with Out
			// mode, TypeCode.Empty, no default and index -1, and the parameter list starts empty
			// rather than null.
			returnValue = new CalculationEngineNodeParameter( "ReturnValue", "", ParameterModes.Out, TypeCode.Empty, null, -1 );
			parameters = new ICalculationEngineNodeParameter[0];
		}

		public CalculationEngineNode( string identifier, bool isExecutable, ICalculationEngineNodeParameter returnValue, ICalculationEngineNodeParameter[] parameters )
		{
			this.identifier = identifier;
			this.isExecutable = isExecutable;
			// Both references are stored as given, so later changes to the caller's array show
			// through Paramters; Description stays null under either constructor.
			this.returnValue = returnValue;
			this.parameters = parameters;
		}

		public ICalculationEngineNodeParameter		ReturnValue { get { return returnValue; } set { returnValue = value; } }
		public ICalculationEngineNodeParameter[]	Paramters { get { return parameters; } set { parameters = value; } }

		public string Identifier { get { return identifier; } set { identifier = value; } }
		public bool IsExecutable { get { return isExecutable; } set { isExecutable = value; } }
		public string Description { get { return description; } set { description = value; } }

		private string identifier;
		private bool isExecutable;
		private ICalculationEngineNodeParameter returnValue;
		private ICalculationEngineNodeParameter[] parameters;
		private string description;
	}
}
