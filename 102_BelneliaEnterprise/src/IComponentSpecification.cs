using System;
using System.Collections;
using System.ComponentModel;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// This interface defines component information supplied by the host process.  
	/// All properties are provided by a proxy but afterwards could be modifiedby 
	/// the component during <see cref="IComponentInitialize.Setup"/> or 
	/// <see cref="IComponentInitialize.Initialize"/>.
	/// 
	/// Removes the Client Plug-In Framework dependencies, but does not export 
	///	implementation details such as ClassName or AssemblyName.
	/// </summary>
	public interface IComponentSpecification
	{
		/// <summary>
		/// Gets AssemblyName specification, otherwise null.
		/// </summary>
		[ Category( "General" ) ]
		string AssemblyName
		{
			// AssemblyName and ClassTypeName return null when no value has been specified.
			get;
			set;
		}

		/// <summary>
		/// Gets ClassTypeName specification, otherwise null.
		/// </summary>
		[ Category( "General" ) ]
		string ClassTypeName
		{
			get;
			set;
		}
	
		/// <summary>
		/// Gets a description for the <see cref="IComponentSpecification"/>.
		///  Must not
		/// be null.  Must be nonempty.
		/// </summary>
		[ Category( "General" ) ]
		string Description
		{
			// Must stay non-null and non-empty, because a component may overwrite it during Setup
			// or Initialize.
			get;
			set;
		}

		/// <summary>
		/// Gets the name of the <see cref="IComponentSpecification"/>.
		/// Must not
		/// be null.  Must be non empty.
		/// </summary>
		[ Category( "General" )
		, ParenthesizePropertyName ]
		string Name
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the ID of the <see cref="IComponentSpecification"/>.  Must not 
		/// be null.  Must be unique within a plug-in component.
		/// </summary>
		[ Category( "General" ) ]
		int ID
		{
			// Because int is a value type it can never be null, so the only rule that applies here
			// is uniqueness within the plug-in.
			get;
			set;
		}

		/// <summary>
		/// Gets the guid of the <see cref="IComponentSpecification"/>.  Must not 
		/// be null.  Must be unique, preferably globally unique.
		/// </summary>
		[ Category( "General" ) ]
		Guid Guid
		{
			get;
			set;
		}

		/// <summary>
		/// Gets he namespace associated with the component.  Used to identify the
		/// strings in a transaction are for the this component.
		/// </summary>
		[ Category( "General" ) ]
		string NamespaceURI
		{
			// Transaction readers use this to match the namespace of XML elements to this
			// component.
			get;
			set;
		}

		/// <summary>
		/// Gets the ConfigurationPath as defined by the <see cref="IComponentSpecification"/>.
		/// Paths and sources are evaluated based upon order.  The first matching location in the order
		/// list is used.  This can include a configuration file, configuration structure within another
		/// configuration file, a DBMS connection, or a web service configuration.
		/// 
		/// Typical configurations are:
		/// 1) use a configuration file specified in an environment variable:  e.g. MyEnvironmentVariable = "file:///MyClient.config"
		/// 2) use a listed file under the current Component Tier: e.g "MyClient.config"
		/// </summary>
		[ Category( "Configuration" ) ]
		string ConfigurationPath
		{
			// Paths are tried in order, and the first matching location wins.
			get;
			set;
		}

		/// <summary>
		/// Gets the ConfigurationSource as defined by the <see cref="IComponentSpecification"/>.
		/// </summary>
		[ Category( "Configuration" ) ]
		string ConfigurationSource
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the ConfigurationAttributes as defined by the <see cref="IComponentSpecification"/>.
		/// </summary>
		[ Category( "Configuration" ) ]
		string ConfigurationAttributes
		{
			get;
			set;
		}

		/// <summary>
		/// Gets the <see cref="ConfigurationPath"/> as defined by the proxy.
		/// </summary>
		[ ReadOnly( true )
		, Category( "Configuration" ) ]
		string DefaultPath
		{
			// DefaultPath and DefaultSource keep the proxy values so ConfigurationPath and
			// ConfigurationSource can be edited without losing them.
			get;
			set;
		}

		/// <summary>
		/// Gets the <see cref="ConfigurationSource"/> as defined by the proxy.
		/// </summary>
		[ ReadOnly( true )
		, Category( "Configuration" ) ]
		string DefaultSource
		{
			get;
			set;
		}

		/// <summary>
		/// Read-only; this is the resolved form of ConfigurationPath.
		/// </summary>
		[ Category( "Configuration" ) ]
		string FullConfigurationPath
		{
			get;
		}

		/// <summary>
		/// Get whether this specification should appear as an option for publishing or not.
		/// </summary>
		[ Category( "Version Updates (Publishing)" ) ]
		bool Publishable
		{
			// When false, the component is not offered as a publishing option.
			get;
			set;
		}

		/// <summary>
		/// Gets and configure the file name used when publishing using this component.
		/// </summary>
		[ Category( "Version Updates (Publishing)" ) ]
		string PublishFileName
		{
			// PublishFileName and NameTag match the members of the same name on IXmlPublishable.
			get;
			set;
		}

		/// <summary>
		/// Gets and configures the name tag used when publishing using this component.
		/// </summary>
		[ Category( "Version Updates (Publishing)" ) ]
		string NameTag
		{
			get;
			set;
		}

		/// <summary>
		/// Method client proxy uses to create an <see cref="IComponent"/>
		/// to reflect this <see cref="IComponentSpecification"/>.
		/// </summary>
		/// <param name="workspace"><see cref="IComponentServices"/> supplied to component.</param>
		/// <returns>Newly created <see cref="IComponent"/>.</returns>
		IComponent CreateComponent( IComponentServices workspace );

		/// <summary>
		/// Gets the base configuration source type read from the client plugin info file, or
		/// configuration builder utility.
		/// </summary>
		ConfigurationSourceTypeEnum ConfigurationSourceType
		{
			get;
		}

		/// <summary>
		/// Gets the type of adapter suggested by the configuration source.
		/// </summary>
		AdapterBaseTypeEnum AdapterBaseType
		{
			get;
		}

		/// <summary>
		/// ConfigurationAttributeDefinitions holds the attribute definitions, and
		/// GetConfigurationAttributeValue reads a single value by name.
		/// </summary>
		IDictionary ConfigurationAttributeDefinitions
		{
			get;
		}

		object GetConfigurationAttributeValue( string name );

		/// <summary>
		/// ConfigurationParameters holds the parameters, and GetConfigurationParameterValue reads a
		/// single value by name.
		/// </summary>
		IDictionary ConfigurationParameters
		{
			get;
		}

		object GetConfigurationParameterValue( string name );
	}
}
