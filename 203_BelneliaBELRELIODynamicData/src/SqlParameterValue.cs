/*
 * An immutable name and value pair for one query parameter, produced by
 * SqlParameterValueBuilder.CreateSqlParameterValue and matched by name in
 * SqlParameterValueCollection.SetParameterValues.
 */
using Belnelia.BELRELIO.DynamicData;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	public class SqlParameterValue : ISqlParameterValue
	{
		string name;
		object parameterValue;

		public SqlParameterValue(string name, object parameterValue)
		{
			this.name = name;
			this.parameterValue = parameterValue;
		}

		#region ISqlParameterValue Members

		public object Value
		{
			get { return parameterValue; }
		}

		public string Name
		{
			get { return name; }
		}

		#endregion
	}
}
