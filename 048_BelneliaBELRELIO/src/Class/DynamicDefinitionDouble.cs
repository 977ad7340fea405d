using System;

using Belnelia.Enterprise;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class 
{
	/// <summary>
	/// Summary description for DynamicDefinitionDouble.
	/// </summary>
	public class DynamicDefinitionDouble : DynamicDefinition, IDynamicDefinitionDouble
	{
		#region Constructors
		/// <summary>
		/// Constructs a DynamicDefinitionDouble from the specified values.
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="identifier"></param>
		/// <param name="dynamicDataSourceDefinitionID"></param>
		/// <param name="dynamicDataSourceDefinitionName"></param>
		/// <param name="subDataSourceDefinitionID"></param>
		/// <param name="dataReferenceString"></param>
		public DynamicDefinitionDouble(int ID, string identifier, int dynamicDataSourceDefinitionID, string dynamicDataSourceDefinitionName, int subDataSourceDefinitionID, string dataReferenceString) 
			: base(ID, identifier, dynamicDataSourceDefinitionID, dynamicDataSourceDefinitionName, subDataSourceDefinitionID, dataReferenceString) 
		{
		}

		/// <summary>
		/// Constructor used by Clone().
		/// </summary>
		/// <param name="source"></param>
		public DynamicDefinitionDouble(DynamicDefinition source) 
			: base(source) 
		{
		}
		#endregion

		#region IDynamicDefinitionDouble Members

		/// <summary>
		/// Fixes the value type of this definition to double.
		/// </summary>
		protected override Type DefinitionValueType 
		{
			get
			{
				return typeof(double);
			}
		}

		#endregion
		#region IDynamicDefinition Members

		/// <summary>
		/// Copies through the source constructor, so the clone keeps the double type.
		/// </summary>
		public override IDynamicDefinition Clone() 
		{
			return new DynamicDefinitionDouble(this);
		}			
		#endregion
	}
}
