/*
 * Holds the settings of one calculation definition so they can be set one at a time and then
 * turned into a CalculationDefinition by CreateElement. The settings are the group and engine IDs,
 * calculation type, engine node identifier, return type, inline code and timeout, along with
 * parameter and return-value child builders and lists of referenced assemblies and namespaces.
 * State is set in three ways: the repository constructor and Clear load the private default
 * constants, the copy constructor duplicates another builder, and Copy loads from an existing
 * ICalculationDefinition. The two reference lists can also be read and written as small XML
 * documents through the internal Xml properties, which use generateXmlString, parseXmlStringArray
 * and getRootNode.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Xml;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Calculation.Engine;
using Belnelia.BELRELIO.Class; 

namespace Belnelia.BELRELIO.Calculation
{
	public class CalculationDefinitionBuilder : ClassedItemBuilder, ICalculationDefinitionBuilder
	{
		public CalculationDefinitionBuilder( IRepository repository )
			: base( repository )
		{
			// The scalar fields already get these defaults from their initializers. The child
			// builders and the two lists have no initializer, so they must be created here before
			// Clear or any getter touches them.
			groupID = defaultGroupID;
			engineID = defaultEngineID;
			calculationType = defaultCalculationType;
			engineNodeIdentifier = defaultEngineNodeIdentifier;
			returnDataType = defaultReturnDataType;
			code = defaultCode;
			complexCSharpCode = defaultComplexCSharpCode;
			executionTimeOut = defaultExecutionTimeOut;
			parameterDefinitionsBuilder = new CalculationParameterDefinitionCollectionBuilder( this );
			returnValue = new CalculationDefinitionReturnValueBuilder( this );
			referencedAssemblies = new ArrayList();
			referencedNamespaces = new ArrayList();
		}

		// For Cloning only
		public CalculationDefinitionBuilder( CalculationDefinitionBuilder source )
			: base( source )
		{
			groupID = source.CalculationGroupID;
			engineID = source.CalculationEngineID;
			calculationType = source.CalculationType;
			engineNodeIdentifier = source.engineNodeIdentifier;
			returnDataType = source.ReturnDataType;
			// Code is read through its getter, so a source whose type is not InLine gives an empty
			// string here rather than its stored code.
			code = source.Code;
			complexCSharpCode = source.complexCSharpCode;
			executionTimeOut = source.ExecutionTimeOut;
			parameterDefinitionsBuilder = new CalculationParameterDefinitionCollectionBuilder( this, source );
			returnValue = new CalculationDefinitionReturnValueBuilder( this, source.ReturnValue );
			// New ArrayList instances are made here, so a later Clear or setter call on the clone
			// leaves the source's reference lists as they were.
			referencedAssemblies = new ArrayList( source.ReferencedAssemblies );
			referencedNamespaces = new ArrayList( source.ReferencedNamespaces );
		}

		/// <summary>
		/// The base class copies its part first. initialState must be an ICalculationDefinition, or
		/// the cast throws InvalidCastException. The child builders are replaced with new objects
		/// rather than cleared, so a builder obtained earlier from ParameterDefinitionsBuilder or
		/// ReturnValue is no longer the one this builder holds.
		/// </summary>
		public override void Copy( IIdentity initialState )
		{
			base.Copy( initialState );
			ICalculationDefinition cf = (ICalculationDefinition)initialState;
			groupID = cf.CalculationGroupID;
			engineID = cf.CalculationEngineID;
			calculationType = cf.CalculationType;
			engineNodeIdentifier = cf.EngineNodeIdentifier;
			returnDataType = cf.ReturnDataType;
			code = cf.Code;
			complexCSharpCode = cf.ComplexCSharpCode;
			executionTimeOut = cf.ExecutionTimeOut;
			parameterDefinitionsBuilder = new CalculationParameterDefinitionCollectionBuilder( this, cf );
			returnValue = new CalculationDefinitionReturnValueBuilder( this, cf.ReturnValue );
			referencedAssemblies = new ArrayList( cf.ReferencedAssemblies );
			referencedNamespaces = new ArrayList( cf.ReferencedNamespaces );
		}

		/// <summary>
		/// Caches one ID generator per item type, so GetUniqueIDGenerator runs at most once per
		/// type on success for this builder.
		/// </summary>
		Hashtable idGenerators = new Hashtable();
		public int CreateNewID( Type itemType )
		{
			// On a cache miss a generator is requested and cached only if it is non-null. A null
			// result is not cached, so the lookup is tried again on the next call before the
			// logged InvalidOperationException is thrown.
			IUniqueIDGenerator uidGenerator = (IUniqueIDGenerator)idGenerators[itemType];
			if ( uidGenerator == null )
			{
				uidGenerator = GetUniqueIDGenerator( itemType );	// generate the generator
				if ( uidGenerator != null )
				{
					idGenerators.Add( itemType, uidGenerator );
				}
			}
			if ( uidGenerator == null )
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Error, null, "CreateNewID", new InvalidOperationException( string.Format( "Error creating ID Generator for type '{0}'", itemType.FullName ) ) );

			return uidGenerator.CreateID();
		}
		#region ClassedItemBuilder Overrides

		public override Type CreatedType
		{
			get { return typeof( ICalculationDefinition ); }
		}


		/// <summary>
		/// Resets to the same defaults the repository constructor uses, but keeps the existing
		/// child builder and list objects and empties them in place instead of replacing them.
		/// </summary>
		public override void Clear()
		{
			base.Clear();

			groupID = defaultGroupID;
			engineID = defaultEngineID;
			calculationType = defaultCalculationType;
			engineNodeIdentifier = defaultEngineNodeIdentifier;
			returnDataType = defaultReturnDataType;
			code = defaultCode;
			complexCSharpCode = defaultComplexCSharpCode;
			executionTimeOut = defaultExecutionTimeOut;
			parameterDefinitionsBuilder.Clear();
			referencedNamespaces.Clear();
			referencedAssemblies.Clear();
			returnValue.Clear();
		}

		/// <summary>
		/// After the base class clears its timed data, this performs a calculation-specific reset
		/// identical to Clear's.
		/// </summary>
		public override void ClearTimedData()
		{
			base.ClearTimedData();

			groupID = defaultGroupID;
			engineID = defaultEngineID;
			calculationType = defaultCalculationType;
			engineNodeIdentifier = defaultEngineNodeIdentifier;
			returnDataType = defaultReturnDataType;
			code = defaultCode;
			complexCSharpCode = defaultComplexCSharpCode;
			executionTimeOut = defaultExecutionTimeOut;
			parameterDefinitionsBuilder.Clear();
			referencedNamespaces.Clear();
			referencedAssemblies.Clear();
			returnValue.Clear();
		}

		public override ITimespanElementBuilder Clone()
		{
			return new CalculationDefinitionBuilder( this );
		}

		/// <summary>
		/// Only a null query is supported. The base columns are added first, then seven calculation
		/// columns typed to match the fields. ComplexCSharpCode gets no column here. Any non-null
		/// query throws a logged NotImplementedException.
		/// </summary>
		public override void CreateDataTable( DataTable dataTable, IQuery query )
		{
			if ( query == null )
			{
				base.CreateDataTable( dataTable, query );

				DataColumn dcGroupID = new DataColumn( Constants.GroupID, typeof( System.Int32 ) );
				DataColumn dcEngineID = new DataColumn( Constants.EngineID, typeof( System.Int32 ) );
				DataColumn dcCalculationType = new DataColumn( Constants.CalculationType, typeof( CalculationTypes ) );
				DataColumn dcEngineNodeIdentifier = new DataColumn( Constants.EngineNodeIdentifier, typeof( System.String ) );
				DataColumn dcReturnDataType = new DataColumn( Constants.ReturnDataType, typeof( TypeCode ) );
				DataColumn dcCode = new DataColumn( Constants.Code, typeof( System.String ) );
				DataColumn dcExecutionTimeOut = new DataColumn( Constants.ExecutionTimeOut, typeof( System.Int32 ) );

				dataTable.Columns.Add( dcGroupID );
				dataTable.Columns.Add( dcEngineID );
				dataTable.Columns.Add( dcCalculationType );
				dataTable.Columns.Add( dcEngineNodeIdentifier );
				dataTable.Columns.Add( dcReturnDataType );
				dataTable.Columns.Add( dcCode );
				dataTable.Columns.Add( dcExecutionTimeOut );
			}
			else
				throw LogHelper.Throwing( diagnosticLog, log4net.Core.Level.Info, null, "CreateDataTable", new NotImplementedException( "CreateDataSet does not support Querys yet. Pass a 'null' for the query argument." ) );
		}

		/// <summary>
		/// Casts whatever the base Create returns to ICalculationDefinition; an object of another
		/// type would throw InvalidCastException.
		/// </summary>
		public ICalculationDefinition CreateCalculationDefinition()
		{
			return (ICalculationDefinition)Create();
		}

		/// <summary>
		/// builder must implement ICalculationDefinitionBuilder, or the cast throws before the
		/// element is built.
		/// </summary>
		public override ITimespanElement CreateElement( Timespan timespan, ITimespanElementBuilder builder )
		{
			return new CalculationDefinition( timespan, (ICalculationDefinitionBuilder)builder );
		}
		#endregion

		#region ICalculationDefinitionBuilder Members

		public IParameterDefinitionCollectionBuilder ParameterDefinitionsBuilder
		{
			get
			{
				return parameterDefinitionsBuilder;
			}
		}

		public int CalculationGroupID
		{
			get
			{
				return groupID;
			}
			set
			{
				groupID = value;
			}
		}

		/// <summary>
		/// Each read resolves groupID through QueryProcessor with a new TypeQualifiedIdentifier, so
		/// the result reflects the repository at that moment. The setter keeps only the ID, and a
		/// null value throws NullReferenceException.
		/// </summary>
		public ICalculationGroupDefinition CalculationGroup
		{
			get
			{
				IQuery query = new TypeQualifiedIdentifier( typeof( ICalculationGroupDefinition ), groupID );
				return (ICalculationGroupDefinition)QueryProcessor.Find( query );
			}
			set
			{
				groupID = value.ID;
			}
		}

		public int CalculationEngineID
		{
			get
			{
				return engineID;
			}
			set
			{
				engineID = value;
			}
		}

		/// <summary>
		/// Uses the same lookup on every read as CalculationGroup, keyed by engineID. The setter
		/// likewise stores only value.ID.
		/// </summary>
		public ICalculationEngineDefinition CalculationEngine
		{
			get
			{
				IQuery query = new TypeQualifiedIdentifier( typeof( ICalculationEngineDefinition ), engineID );
				return (ICalculationEngineDefinition)QueryProcessor.Find( query );
			}
			set
			{
				engineID = value.ID;
			}
		}

		public CalculationTypes CalculationType
		{
			get
			{
				return calculationType;
			}
			set
			{
				calculationType = value;
			}
		}
		
		public string EngineNodeIdentifier
		{
			get
			{
				return engineNodeIdentifier;
			}
			set
			{
				engineNodeIdentifier = value;
			}
		}

		public TypeCode ReturnDataType
		{
			get
			{
				return returnDataType;
			}
			set
			{
				returnDataType = value;
			}
		}

		public IParameterDefinitionBuilder ReturnValue
		{
			get
			{
				return returnValue;
			}
		}

		/// <summary>
		/// The getter returns a new string array on each call, so editing that array does not
		/// change the builder. The setter empties the list and then refills it, and AddRange throws
		/// ArgumentNullException for a null array after the clear has already happened.
		/// </summary>
		public string [] ReferencedNamespaces
		{
			get
			{
				return (string[])referencedNamespaces.ToArray( typeof( System.String ) );
			}
			set
			{
				referencedNamespaces.Clear();
				referencedNamespaces.AddRange( value );
			}
		}

		public void ClearReferencedNamespaces()
		{
			referencedNamespaces.Clear();
		}

		public void AddReferencedNamespace( string nameSpace )
		{
		}

		public void RemoveReferencedNamespace( string nameSpace )
		{
		}

		/// <summary>
		/// Has the same copy-out and replace-in behaviour as ReferencedNamespaces, applied to the
		/// assembly list.
		/// </summary>
		public string [] ReferencedAssemblies
		{
			get
			{
				return (string[])referencedAssemblies.ToArray( typeof( System.String ) );
			}
			set
			{
				referencedAssemblies.Clear();
				referencedAssemblies.AddRange( value );
			}
		}

		public void ClearReferencedAssemblies()
		{
			referencedAssemblies.Clear();
		}

		public void AddReferencedAssemblyName( string name )
		{
		}

		public void RemoveReferencedAssemblyName( string name )
		{
		}

		/// <summary>
		/// The stored code is returned only for InLine calculations, and other types read as empty.
		/// The field keeps its value, so setting the type back to InLine makes the earlier code
		/// visible again.
		/// </summary>
		public string Code
		{
			get
			{
				if ( calculationType == CalculationTypes.InLine )
					return code;
				else
					return string.Empty;
			}
			set
			{
				code = value;
			}
		}

		public bool ComplexCSharpCode
		{
			get
			{
				return complexCSharpCode;
			}
			set
			{
				complexCSharpCode = value;
			}
		}
	
		public int ExecutionTimeOut
		{
			get
			{
				return executionTimeOut;
			}
			set
			{
				executionTimeOut = value;
			}
		}
		#endregion

		#region Private/Internal Properties
		/// <summary>
		/// For Internal Usage Only (Serialization)
		/// </summary>
		internal string ReferencedAssembliesXml
		{
			get
			{
				// Serializes the assembly list as one root element with one child element per
				// entry, using the short Constants names.
				return generateXmlString( Constants.RefAssm, Constants.Assm, referencedAssemblies );
			}
			// The root element's name picks the pair of names to parse with. The list object is
			// replaced rather than refilled, and text that is not well-formed XML makes
			// getRootNode throw before the list changes.
			set
			{
				// This test is for bw compatibility with element builders 
				// that were persisted using the 02.01.00.020 version of this class.
				if ( getRootNode( value ) == Constants.ReferencedAssemblies )
					referencedAssemblies = parseXmlStringArray( Constants.ReferencedAssemblies, Constants.ReferencedAssembly, value );
				else
					referencedAssemblies = parseXmlStringArray( Constants.RefAssm, Constants.Assm, value );
			}
		}

		/// <summary>
		/// For Internal Usage Only (Serialization)
		/// </summary>
		internal string ReferencedNamespacesXml
		{
			get
			{
				// The namespace list is serialized the same way as the assembly list, under the
				// short RefNs and Ns names.
				return generateXmlString( Constants.RefNs, Constants.Ns, referencedNamespaces );
			}
			// Uses the same selection by root name and the same replacement as
			// ReferencedAssembliesXml, applied to namespaces.
			set
			{
				// This test is for bw compatibility with element builders 
				// that were persisted using the 02.01.00.020 version of this class.
				if ( getRootNode( value ) == Constants.ReferencedNamespaces )
					referencedNamespaces = parseXmlStringArray( Constants.ReferencedNamespaces, Constants.ReferencedNamespace, value );
				else
					referencedNamespaces = parseXmlStringArray( Constants.RefNs, Constants.Ns, value );
			}
		}
		#endregion

		#region Private/Internal Member Variables
		/// <summary>
		/// Writes the root element with its children to memory in UTF-8 and then decodes the bytes
		/// back to a string. No XML declaration is written. For example, root R, element E and
		/// entries a and b give &lt;R&gt;&lt;E&gt;a&lt;/E&gt;&lt;E&gt;b&lt;/E&gt;&lt;/R&gt;. Close
		/// must run before ToArray so the writer has flushed everything. StreamReader detects and
		/// drops the UTF-8 byte order mark, so the returned string does not begin with it.
		/// </summary>
		internal static string generateXmlString( string rootNode, string elementNode, string[] stringArray )
		{
			MemoryStream ms = new MemoryStream();
			XmlTextWriter xw = new XmlTextWriter( ms, System.Text.Encoding.UTF8 );
			xw.WriteStartElement( rootNode );
			foreach ( string element in stringArray )
				xw.WriteElementString( elementNode, element );
			xw.WriteEndElement();
			xw.Close();

			StreamReader sr = new StreamReader( new MemoryStream( ms.ToArray() ) );
			return sr.ReadToEnd();
		}

		/// <summary>
		/// Copies the list into a string array so the array overload does the writing.
		/// </summary>
		private static string generateXmlString( string rootNode, string elementNode, ArrayList stringList )
		{
			string[] stringArray = new string[stringList.Count];
			stringList.CopyTo( stringArray );
			return generateXmlString( rootNode, elementNode, stringArray );
		}

		/// <summary>
		/// Loads the whole string with DTD processing prohibited, then selects the text nodes of
		/// elementNode children of rootNode with an absolute XPath. If the document's root has a
		/// different name, the result is an empty list rather than an error. An empty element adds
		/// nothing, so &lt;R&gt;&lt;E&gt;a&lt;/E&gt;&lt;E/&gt;&lt;/R&gt; gives just a.
		/// </summary>
		private static ArrayList parseXmlStringArray( string rootNode, string elementNode, string xmlContent )
		{
			ArrayList aList = new ArrayList();

			XmlTextReader reader = new XmlTextReader( new StringReader( xmlContent ) );
			reader.DtdProcessing = DtdProcessing.Prohibit;
			XmlDocument rootDoc = new XmlDocument();
			rootDoc.Load( reader );

			XmlNode docElement = rootDoc.DocumentElement;
			XmlNodeList nodeList = docElement.SelectNodes( String.Format( "/{0}/{1}/text()", rootNode, elementNode ) );

			foreach ( XmlNode xm in nodeList )
			{
				aList.Add( xm.Value );
			}
			return aList;
		}

		/// <summary>
		/// Parses the full document only to read the local name of its root element, and the Xml
		/// setters then parse the same string a second time.
		/// </summary>
		private static string getRootNode( string xmlContent )
		{
			XmlTextReader reader = new XmlTextReader( new StringReader( xmlContent ) );
			reader.DtdProcessing = DtdProcessing.Prohibit;
			XmlDocument rootDoc = new XmlDocument();

			rootDoc.Load( reader );

			XmlNode docElement = rootDoc.DocumentElement;
			return docElement.LocalName;
		}
		#endregion

		#region Private/Internal Members
		int groupID = defaultGroupID;
		int engineID = defaultEngineID;
		CalculationTypes calculationType = defaultCalculationType;
		string engineNodeIdentifier = defaultEngineNodeIdentifier;
		TypeCode returnDataType = defaultReturnDataType;
		/// <summary>
		/// The reference lists hold strings. The constructors create them, and Copy and the Xml
		/// setters replace them with new lists.
		/// </summary>
		ArrayList referencedAssemblies;
		ArrayList referencedNamespaces;
		string code = defaultCode;
		bool complexCSharpCode = defaultComplexCSharpCode;
		IParameterDefinitionBuilder returnValue;
		int executionTimeOut = defaultExecutionTimeOut;
		/// <summary>
		/// These constants supply the values used by the field initializers, the repository
		/// constructor, Clear and ClearTimedData.
		/// </summary>
		private const int defaultGroupID = 1;
		private const int defaultEngineID = 0;
		private const CalculationTypes defaultCalculationType = CalculationTypes.InLine;
		private const string defaultEngineNodeIdentifier = "";
		private const TypeCode defaultReturnDataType = TypeCode.Boolean;
		private const string defaultCode = "";
		private const bool defaultComplexCSharpCode = false;
		private const int defaultExecutionTimeOut = 10 * 1000;		// 10 second default 

		IParameterDefinitionCollectionBuilder parameterDefinitionsBuilder;
		#endregion
		#region Logging Support

		/// <summary>
		/// The logger for writing log entries for this class
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger( typeof( CalculationDefinitionBuilder ) );
		#endregion
	}
}
