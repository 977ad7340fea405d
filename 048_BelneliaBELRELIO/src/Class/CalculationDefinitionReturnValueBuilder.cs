/*
 * Provides the fixed return-value parameter for a calculation definition builder. It reuses the
 * general parameter builder but pins its identity: the name is "ReturnValue", the index is -1, the
 * mode is MarshalReturn, it is always reflected, and its data type comes from the calculation
 * definition. InitFixedValues writes these values into the base fields after every constructor and
 * after Clear. The overridden properties return the same constants and throw
 * InvalidOperationException on any change, as do the identity methods.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;
	using Belnelia.Enterprise;
	using Belnelia.BELRELIO.Calculation;

	/// <summary>
	/// Summary description for CalculationDefinitionReturnValueBuilder.
	/// </summary>
	public class CalculationDefinitionReturnValueBuilder:CalculationParameterDefinitionBuilder
	{
		public CalculationDefinitionReturnValueBuilder(ICalculationDefinitionBuilder calculationDefinitionBuilder):base(calculationDefinitionBuilder)
		{
			// Each constructor ends by writing the fixed values into the base fields, so base
			// logic that reads the fields sees the same identity the overridden properties report.
			InitFixedValues();
		}

		public CalculationDefinitionReturnValueBuilder(ICalculationDefinitionBuilder calculationDefinitionBuilder, IParameterDefinitionBuilder parameterBuilder):base(calculationDefinitionBuilder, parameterBuilder)
		{
			InitFixedValues();
		}

		public CalculationDefinitionReturnValueBuilder(ICalculationDefinitionBuilder calculationDefinitionBuilder, IParameterDefinition parameterDefinition):base(calculationDefinitionBuilder, parameterDefinition)
		{
			InitFixedValues();
		}

		public override TypeCode DataType
		{
			get
			{
				// The type is read from the owning definition builder on every call, so it follows
				// later changes there; the dataTypeCode field only holds the value from the last
				// InitFixedValues.
				return this.calculationDefinitionBuilder.ReturnDataType;
			}
			set
			{
				throw new InvalidOperationException("The DataType of the ReturnValue parameter is set on the Calculation Definition");
			}
		}

		private void InitFixedValues()
		{
			// An index of -1 marks the return value; the method metadata XML uses the same pID of
			// -1 for it.
			this.idx = -1;
			this.nameStr = "ReturnValue";
			this.paramMode = ParameterModes.MarshalReturn;
			this.dataTypeCode = calculationDefinitionBuilder.ReturnDataType; 
		}

		public override void Clear()
		{
			base.Clear ();
			// The fixed values are written again after base.Clear, so clearing never leaves the
			// fields out of step with the overridden properties.
			InitFixedValues();
		}

		public override ParameterModes Mode
		{
			get
			{
				return ParameterModes.MarshalReturn;
			}
			set
			{
				throw new InvalidOperationException("Can't change the Mode of the ReturnValue parameter");
			}
		}

		public override bool ReflectedProperty
		{
			get
			{
				return true;
			}
			set
			{
				// Assigning true is accepted silently; only false is rejected.
				if(value==false)
					throw new InvalidOperationException("Can't change the ReflectedProperty on the ReturnValue parameter. It is always 'true'");
			}
		}

		public override void CreateIdentity()
		{
			throw new InvalidOperationException("Can't Create a new Identity for ReturnValue parameter");
		}

		public override void SetIdentity(int id, Guid guid)
		{
			throw new InvalidOperationException("Can't Set a new Identity for ReturnValue parameter");
		}

		public override string Name
		{
			get
			{
				return "ReturnValue";
			}
			set
			{
				throw new InvalidOperationException("Can't change the Name of the ReturnValue parameter");
			}
		}

		public override int Index
		{
			get
			{
				return -1;
			}
			set
			{
				throw new InvalidOperationException("Can't change the Index of the ReturnValue parameter. It is always -1");
			}
		}
    }

}
