using System;

using Belnelia.Enterprise;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class 
{
	/// <summary>
	/// Summary description for DynamicDefinitionInteger.
	/// </summary>
	public class DynamicDefinitionInteger : DynamicDefinition, IDynamicDefinitionInteger
	{
		#region Constructors
		/// <summary>
		/// Constructs a DynamicDefinitionInteger from the specified values.
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="identifier"></param>
		/// <param name="dynamicDataSourceDefinitionID"></param>
		/// <param name="dynamicDataSourceDefinitionName"></param>
		/// <param name="subDataSourceDefinitionID"></param>
		/// <param name="dataReferenceString"></param>
		public DynamicDefinitionInteger(int ID, string identifier, int dynamicDataSourceDefinitionID, string dynamicDataSourceDefinitionName, int subDataSourceDefinitionID, string dataReferenceString) 
			: base(ID, identifier, dynamicDataSourceDefinitionID, dynamicDataSourceDefinitionName, subDataSourceDefinitionID, dataReferenceString) 
		{
		}

		/// <summary>
		/// Constructor used by Clone().
		/// </summary>
		/// <param name="source"></param>
		public DynamicDefinitionInteger(DynamicDefinition source) 
			: base(source) 
		{
		}
		#endregion

		#region IDynamicDefinitionInteger Members

		/// <summary>
		/// Fixes the value type of this definition to int.
		/// </summary>
		protected override Type DefinitionValueType 
		{
			get
			{
				return typeof(int);
			}
		}

		#endregion
		#region IDynamicDefinition Members

		/// <summary>
		/// Copies through the source constructor, so the clone keeps the int type.
		/// </summary>
		public override IDynamicDefinition Clone() 
		{
			return new DynamicDefinitionInteger(this);
		}			
		#endregion
	}
}
