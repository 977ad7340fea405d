using System;

using Belnelia.Enterprise;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.Class 
{
	/// <summary>
	/// Summary description for DynamicDefinitionString.
	/// </summary>
	public class DynamicDefinitionString : DynamicDefinition, IDynamicDefinitionString
	{
		#region Constructors
		/// <summary>
		/// Constructs a DynamicDefinitionString from the specified values.
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="identifier"></param>
		/// <param name="dynamicDataSourceDefinitionID"></param>
		/// <param name="dynamicDataSourceDefinitionName"></param>
		/// <param name="subDataSourceDefinitionID"></param>
		/// <param name="dataReferenceString"></param>
		public DynamicDefinitionString(int ID, string identifier, int dynamicDataSourceDefinitionID, string dynamicDataSourceDefinitionName, int subDataSourceDefinitionID, string dataReferenceString) 
			: base(ID, identifier, dynamicDataSourceDefinitionID, dynamicDataSourceDefinitionName, subDataSourceDefinitionID, dataReferenceString) 
		{
		}

		/// <summary>
		/// Constructor used by Clone().
		/// </summary>
		/// <param name="source"></param>
		public DynamicDefinitionString(DynamicDefinition source) 
			: base(source) 
		{
		}
		#endregion

		#region IDynamicDefinitionString Members

		/// <summary>
		/// Fixes the value type of this definition to string.
		/// </summary>
		protected override Type DefinitionValueType 
		{
			get
			{
				return typeof(string);
			}
		}

		#endregion
		#region IDynamicDefinition Members

		/// <summary>
		/// Copies through the source constructor, so the clone keeps the string type.
		/// </summary>
		public override IDynamicDefinition Clone() 
		{
			return new DynamicDefinitionString(this);
		}			
		#endregion
	}
}
