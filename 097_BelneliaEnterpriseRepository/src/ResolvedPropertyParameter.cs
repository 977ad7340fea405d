using System;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// The resolved parameter value of a calculated property.
	/// </summary>
	public class ResolvedPropertyParameter : IResolvedPropertyParameter
	{
		readonly string name;
		readonly Type parameterType;
		readonly string referencedProperty;
		readonly object metadata;
		readonly int uniqueKey;
		readonly object parameterValue;

		/// <summary>
		/// Constructs an instance based on the builder data.
		/// </summary>
		/// <param name="builder">The source for the construction</param>
		public ResolvedPropertyParameter(IResolvedPropertyParameterBuilder builder)
		{
			// All values are copied once from the builder; later builder changes do not affect
			// this instance.
			this.name = builder.Name;
			this.parameterType = builder.ParameterType;
			this.referencedProperty = builder.ReferencedProperty;
			this.metadata = builder.Metadata;
			this.uniqueKey = builder.UniqueKey;
			this.parameterValue = builder.ParameterValue;
		}

		#region IResolvedPropertyParameter Members

		/// <summary>
		/// Optional property that could be used by the PDL Editor to replace the parameter with a more descriptive name.
		/// </summary>
		public object Metadata
		{
			get
			{
				return this.metadata;
			}
		}

		/// <summary>
		/// The name of the parameter, a parameter in the range Parameter_N.
		/// </summary>
		public string Name
		{
			get
			{
				return this.name;
			}
		}
		/// <summary>
		/// The type of the parameter.
		/// </summary>
		public Type ParameterType
		{
			get
			{
				return this.parameterType;
			}
		}

		/// <summary>
		/// The parameter value.
		/// </summary>
		public object ParameterValue
		{
			get
			{
				return this.parameterValue;
			}
		}
		/// <summary>
		/// The qualified path of the item property that is referenced as this parameter, usefull if this parameter has been used as input to a calculated property.
		/// </summary>
		public string ReferencedProperty
		{
			get
			{
				return this.referencedProperty;
			}
		}
		/// <summary>
		/// Returns a key that is unique in the set of parameters of the calculation (not unique across multiple calculations).
		/// </summary>
		public int UniqueKey
		{
			get
			{
				return this.uniqueKey;
			}
		}

		#endregion
	}
}
