using System;
using Belnelia.BELRELIO.AppConnector;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DomainNamespace
{

	//--------------------------------------------------------------------------
	/// <summary>
	/// This interface represents a mutable domain namespace for aliasing purposes.
	/// </summary>
	public interface IDomainNamespaceBuilder : IAuditedTimespanElementBuilder, IClassedItemBuilder
	{

		#region Properties

		/// <summary>
		/// Gets or sets the ID of the domain namespace type for this domain namespace.
		/// </summary>
		int DomainNamespaceTypeID				{ get;set; }

		/// <summary>
		/// Gets or sets the name of the domain namespace type for use in the builder.
		/// The ID is preferred.
		/// </summary>
		string DomainNamespaceTypeName			{ get; set; }


		/// <summary>
		/// Gets or sets the flag indicating whether the alias domain supports many-to-one relationships.
		/// If true, when this domain is aliased, many alias names can alias to a single member
		/// in the other domains.
		/// 
		/// If false, when this domain is aliased, the alias names will alias to unique names
		/// in the other domains.
		///
		/// For PI, all the domains are many-to-one except PI-ODM.
		/// 
		/// </summary>
		bool AllowManyToOne						{ get; set; }

		/// <summary>
		/// Gets or sets the flag indicating if this domain allows implicit aliasing
		/// E.G. old SyncPro style aliasing.
		/// </summary>
		bool AllowImplicitAliasing				{ get; set; }

		/// <summary>
		/// Gets or sets the regular expression for converting Global alias names into alias
		/// names of this domain namespace.
		/// 
		/// Since presumably all domains are similar and aren't self-referential, maybe these
		/// 2 properties don't belong here?
		/// 
		/// </summary>
		string NameTranslationRegex				{ get; set; }

		/// <summary>
		/// Gets or sets the format string controlling how the regex match is formatted to
		/// an alias name from the regex match for this domain namespace.
		/// 
		/// Since presumably all domains are similar and aren't self-referential, maybe these
		/// 2 properties don't belong here?
		///
		/// </summary>
		string NameTranslationFormat			{ get; set; }

		
		/// <summary>
		/// Gets or sets the connection string of the appversion of the app connector
		/// </summary>
		string AppConnectorConnectionString		{ get; set; }

		#endregion

		
		#region AppConnector Properties

		/// <summary>
		/// This method returns the app connector associated with this alias domain.
		/// Null is returned if this domain doesn't use an app connector.
		/// </summary>
		/// <returns></returns>
		IAppConnector	GetAppConnector();

		/// <summary>
		/// This property determines if this domain supports time-spanned alias information.
		/// </summary>
		bool			AppConnectorSupportsTimeSpannedValues { get; }

		/// <summary>
		/// Gets the way the app connector is configured.
		/// 
		/// </summary>
		ConfigurationType AppConnectorContigurationType	{ get; }

		/// <summary>
		/// This method returns the App Connector associated with this namespace
		/// at a particular time this the namespace is potentially time-sensitive.
		/// 
		/// </summary>
		/// <param name="valueTime"></param>
		/// <returns></returns>
		IAppConnector	GetAppConnector(DateTime valueTime);

		/// <summary>
		/// For existing namespaces, this method queries the underlying domain server for it's
		/// type. For new unsaved domain namespaces, a DefaultXml object is returned.
		///
		/// If the AppConnectorType returns "Topological", then this method will return the
		/// complete list of object types the topology supports.
		///
		/// If the AppConnectorType returns "Well-Known Sources", this method will return
		/// the list of Sources expected by the domain. The same source cannot exist twice
		/// and the list cannot be empty.
		///
		/// If the AppConnectorType returns "Well-Known Elements", this method will return
		/// the list of Elements expected by the domain. The same source cannot exist twice
		/// and the list cannot be empty.
		///
		/// If the AppConnectorType returns "Well-Known Sources and Elements", this method will
		/// return a list of Sources and Elements seperated by a semi-colon. E.G.
		///
		///		GlobalSource1;Element1;GlobalSource2;Element2
		///
		/// An example of a well-known source would be "MyPIServer" where you would use the word
		/// "Any" for the non-source value of the Six-Tuple.  An example of a well-known element
		/// would be the "ProcessData" of the GC; such an example would be "GC1;ProcessData" where
		/// GC would be a Global Source name and ProcessData would be the Element name (EVEN IF 
		/// you attach to a particular GC instance.  The value "Any" will never be required for
		/// a well-known element.  They will always be associated with a well-known source.
		///
		/// If the AppConnectorType returns "Anything",  this method will return the empty set
		/// (zero-length array).
		///
		/// It is the responsibility of the client to parse this results and display the results
		/// to the user in an appropriate manner.
		///
		/// </summary>
		/// <param name="appConnectionString"></param>
		/// <returns></returns>
		string[] TestAppConnector(string appConnectionString);

		#endregion
		
		/// <summary>
		/// This method tells the builder that you are done building and you now
		/// need the object that you just built.
		/// </summary>
		/// <returns></returns>
		IDomainNamespace CreateDomainNamespace();
	}

}
