using System;

namespace Belnelia.BELRELIO.DataDefinition
{
	/// <summary>
	/// Service that creates data definition collections.
	/// </summary>
	public interface IDataDefinitionAdmin
	{
		IDataDefinitionCollection Create(string name, string description);
		void Remove(Guid guid);
		void Remove(int ID);
	}
}
