namespace Belnelia.BELRELIO.DomainNamespace
{
	//----------------------------------------------------------------------------
	/// <summary>
	/// This interface represents a predefined Application Connector to be used
	/// to create a standard IDomainNamespaceType.
	/// </summary>
	public interface IPredefinedAppConnector
	{
		/// <summary>
		/// Gets the default descriptive Name of the AppConnector object for the BELRELIO
        /// e.g., OSISoft PI-ODM
		/// </summary>
		string				Name				{ get; }

		/// <summary>
		/// Gets the human readable default description of the App Connector
		/// </summary>
		string				Description		{ get; }

		/// <summary>
		/// Gets the default name of the assembly to load to support the AppConnector.
		/// </summary>
		string				AssemblyName		{ get; }

		/// <summary>
		/// Gets the default name of the AppConnector class that implements the
		/// IAppConnector interface for a namespace
		/// </summary>
		string				ClassName			{ get; }
	}

}
