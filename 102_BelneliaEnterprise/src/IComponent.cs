using System;
using System.Collections;
using System.ComponentModel;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Proxy for IDataAdapter interface.  All IDataAdapters MUST also implement IComponent.
	/// </summary>
	public interface IComponent
	{
		/// <summary>
		/// IDataAdapters must also implement this interface, so members added here affect every
		/// adapter.
		/// </summary>
		string Description{ get; }
		string FullPath{ get; }
		object Find( IQuery query );
		
		// Testing
		object ParseIdentifier( Hashtable joinedRepos, string identifier, object[] identifiers, string subIdentifier,
												  string propertyString, DateTime at, ref object repository, 
													ref object collection, ref object repositoryItem );
	}
}
