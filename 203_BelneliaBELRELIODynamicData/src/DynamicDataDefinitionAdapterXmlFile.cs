/*
 * Reads dynamic-data definitions from an XML configuration into repository builders. The base
 * ClassedAdapterXmlFile drives the reading, while this class accepts the configuration names it
 * knows and maps element names to item types. Through LoadOtherHistorizedFields it receives each
 * element the base does not handle and forwards nested lists to the Load methods. Each list method
 * reuses one builder, clears it for every child element, and hands it to a per-item method that
 * reads until the child's end element and then adds the builder to its collection. Predefined
 * source and communication types are loaded before the fill, and dynamic value references after
 * it.
 */
using System;
using System.Configuration;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.Class;
using log4net;
using log4net.Core;

namespace Belnelia.BELRELIO.DynamicData 
{
	public class DynamicDataDefinitionAdapterXmlFile : ClassedAdapterXmlFile 
	{

		private static readonly ILog logger = LogManager.GetLogger(typeof(DynamicDataDefinitionAdapterXmlFile));
		
		/// <summary>
		/// This logger is the one used by the Load methods and by LookupTypeCode.
		/// </summary>
		protected override ILog DiagnosticLog
		{ 
			get
			{
				return logger;
			}
		}

		public DynamicDataDefinitionAdapterXmlFile(IComponentServices componentSvcs, IComponentSpecification componentSpec, XmlReader reader)
			:base(componentSvcs, componentSpec, reader)
		{
		}	

		#region Validation
		/// <summary>
		/// Determines whether a given XML Configuration Name is valid for this adapter
		/// </summary>
		/// <param name="configurationName">Configuration Name as in "DynamicData", "..."</param>
		/// <returns>true if valid, otherwise false</returns>
		protected override bool ValidateConfigurationName(string configurationName)
		{
			// The check is exact and case-sensitive, so "sqlquery" is rejected.
			if (configurationName == "DynamicData" || configurationName == "DynamicDataSource" || configurationName == "SQLQuery") 
			{
				return true;
			}
			return false;
		}
		#endregion


		#region Reflection

		override protected Type ItemType(string definitionName)
		{
			if (definitionName == "DynamicDataSource")
				return typeof(IDynamicDataSourceDefinition);
			if (definitionName == "SQLQuery")
				return typeof(ISqlQueryDefinition);
			// "DynamicData" passes ValidateConfigurationName but maps to no item type here, as
			// does any other name.
			return null;
		}
		#endregion

		#region Adapter Abstract Methods

		/// <summary>
		/// Both predefined type collections are filled on the target before the base fill runs; the
		/// casts throw if the target is not an IDynamicDataRepository or its collections are other
		/// classes.
		/// </summary>
		protected override bool PreFill(IQuery query, IRepository repositorySource, IRepository repositoryTarget)
		{
			((DynamicDataSourceTypeCollection)((IDynamicDataRepository)repositoryTarget).DynamicDataSourceTypes).LoadPredefinedItems();
			((DynamicDataCommunicationTypeCollection)((IDynamicDataRepository)repositoryTarget).DynamicDataCommunicationTypes).LoadPredefinedItems();

			return base.PreFill(query, repositorySource, repositoryTarget);
		}

		protected override void PostFill(IQuery query
			, IRepository repositorySource
			, IRepository repositoryTarget)
		{
			// This matches the RDBMS adapter: a single definition is wrapped in a one-element
			// DynamicDataQuery, and queries of other kinds load no references.
			if (query is IDynamicDataQuery || query is IDynamicDefinition)
			{
				DynamicValueReferenceCollection refs = (DynamicValueReferenceCollection)((IDynamicDataRepository)repositoryTarget).DynamicValueReferences;

				if (query is IDynamicDefinition)
				{
					query = new DynamicDataQuery(new IDynamicDefinition[] { query as IDynamicDefinition });
				}

				refs.LoadDynamicValueReferences((IDynamicDataQuery)query);
			}
		}

		/// <summary>
		/// It is called with the reader on one element of an item; the builder's type decides which
		/// element names are read, and any other name is ignored here. Number fields go through
		/// XmlConvert, so text such as "12" parses, while "12.0" or an empty element throws
		/// FormatException.
		/// </summary>
		protected override void LoadOtherHistorizedFields(XmlReader reader, IRepositoryItemBuilder builder)
		{
			if (builder is IDynamicDataSourceDefinitionBuilder)
			{
				if (reader.LocalName == "SourceTypeID")
				{
					int sourceTypeID = XmlConvert.ToInt32(reader.ReadString());
					((IDynamicDataSourceDefinitionBuilder)builder).DynamicDataSourceTypeID = sourceTypeID;
				}
				else if (reader.LocalName == "CommunicationLayers")
					LoadCommunicationLayers(reader, builder);
			}
			else if (builder is ISqlQueryDefinitionBuilder)
			{

				if (reader.LocalName == "StartDateTimeColumnID")
				{
					int TimeBeginColumnID = XmlConvert.ToInt32(reader.ReadString());
					((ISqlQueryDefinitionBuilder)builder).TimeBeginColumnID = TimeBeginColumnID;
				}
				else if (reader.LocalName == "EndDateTimeColumnID")
				{
					int TimeEndColumnID = XmlConvert.ToInt32(reader.ReadString());
					((ISqlQueryDefinitionBuilder)builder).TimeEndColumnID = TimeEndColumnID;
				}
				else if (reader.LocalName == "WhereClause")
					((ISqlQueryDefinitionBuilder)builder).WhereClause = reader.ReadString();
				else if (reader.LocalName == "OrderBy")
					((ISqlQueryDefinitionBuilder)builder).OrderBy = reader.ReadString();
				else if (reader.LocalName == "TableDefinitions")
					LoadTableDefinitions(reader, builder);
				else if (reader.LocalName == "ParameterDefinitions")
					LoadParameterDefinitions(reader, builder);
			}
		}

		#region Load SQL Query Definitions
		/// <summary>
		/// Reads a TableDefinitions list. One table builder is created and reused: it is cleared
		/// before each TableDefinition and passed to LoadTableDefinition, which adds it to the
		/// query's table collection.
		/// </summary>
		protected void LoadTableDefinitions(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diagLog = this.DiagnosticLog;

			ISqlTableDefinitionCollectionBuilder collectionBuilder = ((ISqlQueryDefinitionBuilder)builder).TableDefinitions;
			ISqlTableDefinitionBuilder tableBuilder = collectionBuilder.CreateSqlTableDefinitionBuilder();
			// A self-closing TableDefinitions element has no end element, so without this return
			// the loop would read on past the list into the elements that follow.
			if (reader.IsEmptyElement)
				return;
			while (reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					// currSection records the element being read, next to the optional debug log
					// line.
					currSection = "LoadTableDefinitions: " + reader.LocalName;
					if (diagLog.IsDebugEnabled)
						diagLog.Debug("    LoadTableDefinitions: " + reader.LocalName);
					if (reader.LocalName == "TableDefinition")
					{
						tableBuilder.Clear();
						LoadTableDefinition(diagLog, reader, (ISqlQueryDefinitionBuilder)builder, collectionBuilder, tableBuilder);
					}
				}
				// The end-tag check runs for every node, including the one a nested call stopped
				// on; the loop ends only at the list's own end element.
				if (reader.LocalName == "TableDefinitions" && reader.NodeType == XmlNodeType.EndElement)
					break;
			}
		}

		protected void LoadTableDefinition(ILog diagLog, XmlReader reader, IRepositoryItemBuilder builder, ISqlTableDefinitionCollectionBuilder collectionBuilder, ISqlTableDefinitionBuilder tableBuilder)
		{
			// ID and GUID are held until the end element so SetIdentity gets both at once; when
			// the XML omits them they stay 0 and Guid.Empty.
			int ID = 0;
			Guid GUID = Guid.Empty;

			while (reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadTableDefinition: " + reader.LocalName;
					if (diagLog.IsDebugEnabled)
						diagLog.Debug("    LoadTableDefinition: " + reader.LocalName);
					if (reader.LocalName == "ID")
						ID = XmlConvert.ToInt32(reader.ReadString());
					else if (reader.LocalName == "Name")
						tableBuilder.Name = reader.ReadString();
					else if (reader.LocalName == "GUID")
						GUID = XmlConvert.ToGuid(reader.ReadString());
					else if (reader.LocalName == "Description")
						tableBuilder.Description = reader.ReadString();
					else if (reader.LocalName == "Alias")
						tableBuilder.Alias = reader.ReadString();
					else if (reader.LocalName == "ColumnDefinitions")
						LoadColumnDefinitions(diagLog, reader, builder, tableBuilder);
				}

				if (reader.LocalName == "TableDefinition" && reader.NodeType == XmlNodeType.EndElement)
				{
					// Identity is set before Add, so the collection receives the builder with all
					// of this table's fields in place.
					tableBuilder.SetIdentity(ID, GUID);
					collectionBuilder.Add(tableBuilder);
					break;
				}
			}
		}

		/// <summary>
		/// Reads a ColumnDefinitions list into the table builder's own column collection, reusing
		/// one column builder that is cleared before each ColumnDefinition, as the table list does.
		/// </summary>
		protected void LoadColumnDefinitions(ILog diagLog, XmlReader reader, IRepositoryItemBuilder builder, ISqlTableDefinitionBuilder tableBuilder)
		{
			ISqlColumnDefinitionCollectionBuilder collectionBuilder = tableBuilder.ColumnDefinitions;
			ISqlColumnDefinitionBuilder columnBuilder = collectionBuilder.CreateSqlColumnDefinitionBuilder();
			while (reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadColumnDefinitions: " + reader.LocalName;
					if (diagLog.IsDebugEnabled)
						diagLog.Debug("    LoadColumnDefinitions: " +reader.LocalName);
					if (reader.LocalName == "ColumnDefinition")
					{
						columnBuilder.Clear();
						LoadColumnDefinition(diagLog, reader, (ISqlQueryDefinitionBuilder)builder, collectionBuilder, columnBuilder);
					}
				}
				if (reader.LocalName == "ColumnDefinitions" && reader.NodeType == XmlNodeType.EndElement)
					break;
			}
		}

		/// <summary>
		/// Follows the same pattern as LoadTableDefinition, for a single column.
		/// </summary>
		protected void LoadColumnDefinition(ILog diagLog, XmlReader reader, IRepositoryItemBuilder builder, ISqlColumnDefinitionCollectionBuilder collectionBuilder, ISqlColumnDefinitionBuilder columnBuilder)
		{
			int ID = 0;
			Guid GUID = Guid.Empty;

			while (reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadColumnDefinition: " + reader.LocalName;
					if (diagLog.IsDebugEnabled)
						diagLog.Debug("    LoadColumnDefinition: " + reader.LocalName);
					if (reader.LocalName == "ID")
						ID = XmlConvert.ToInt32(reader.ReadString());
					else if (reader.LocalName == "Name")
						columnBuilder.Name = reader.ReadString();
					else if (reader.LocalName == "GUID")
						GUID = XmlConvert.ToGuid(reader.ReadString());
					else if (reader.LocalName == "ValueType")
						columnBuilder.ValueType = BpdTypeConverter.ReadBpdType(reader);
					else if (reader.LocalName == "DefaultValue")
						columnBuilder.DefaultValue = reader.ReadString();
					else if (reader.LocalName == "MinimumValue")
						columnBuilder.MinimumValue = XmlConvert.ToDouble(reader.ReadString());
					else if (reader.LocalName == "MaximumValue")
						columnBuilder.MaximumValue = XmlConvert.ToDouble(reader.ReadString());
				}
				if (reader.LocalName == "ColumnDefinition" && reader.NodeType == XmlNodeType.EndElement)
				{
					columnBuilder.SetIdentity(ID, GUID);
					collectionBuilder.Add(columnBuilder);
					break;
				}
			}
		}

		/// <summary>
		/// Maps a name to a TypeCode ignoring case: "INT32" is lowered to "int32", matches "Int32"
		/// and returns TypeCode.Int32. An unmatched name is logged through LogHelper and throws
		/// InvalidOperationException, and a null name throws NullReferenceException from ToLower.
		/// </summary>
		TypeCode LookupTypeCode(string typeCode)
		{
			string x = typeCode.ToLower();
			object y = null;
			string[] names = Enum.GetNames(typeof (TypeCode));
			foreach (string name in names)
			{
				if( name.ToLower() == x)
				{
					y = Enum.Parse (typeof (TypeCode), name, true);
					break;
				}
			}
			if (y == null)
				throw LogHelper.Throwing(DiagnosticLog, Level.Error, null, "LookupTypeCode"
					, new InvalidOperationException(String.Format("'{0}' is an invalid TypeCode.", typeCode)));

			return (TypeCode)y;
		}

		/// <summary>
		/// Works like LoadTableDefinitions for parameters, including the early return on a
		/// self-closing list element.
		/// </summary>
		protected void LoadParameterDefinitions(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diagLog = this.DiagnosticLog;

			ISqlParameterDefinitionCollectionBuilder collectionBuilder = ((ISqlQueryDefinitionBuilder)builder).ParameterDefinitions;
			ISqlParameterDefinitionBuilder paramBuilder = collectionBuilder.CreateSqlParameterDefinitionBuilder();
			if (reader.IsEmptyElement)
				return;
			while (reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadParameterDefinitions: " + reader.LocalName;
					if (diagLog.IsDebugEnabled)
						diagLog.Debug("    LoadParameterDefinitions: " + reader.LocalName);
					if (reader.LocalName == "ParameterDefinition")
					{
						paramBuilder.Clear();
						LoadParameterDefinition(diagLog, reader, (ISqlQueryDefinitionBuilder)builder, collectionBuilder, paramBuilder);
					}
				}
				if (reader.LocalName == "ParameterDefinitions" && reader.NodeType == XmlNodeType.EndElement)
					break;
			}
		}

		protected void LoadParameterDefinition(ILog diagLog, XmlReader reader, IRepositoryItemBuilder builder, ISqlParameterDefinitionCollectionBuilder collectionBuilder, ISqlParameterDefinitionBuilder paramBuilder)
		{
			int ID = 0;
			Guid GUID = Guid.Empty;

			while (reader.Read())
			{
				if(reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadParameterDefinition: " + reader.LocalName;
					if (diagLog.IsDebugEnabled)
						diagLog.Debug("    LoadParameterDefinition: " + reader.LocalName);
					if (reader.LocalName == "ID")
						ID = XmlConvert.ToInt32(reader.ReadString());
					else if (reader.LocalName == "Name")
						paramBuilder.Name = reader.ReadString();
					else if (reader.LocalName == "GUID")
						GUID = XmlConvert.ToGuid(reader.ReadString());
					else if (reader.LocalName == "Description")
						paramBuilder.Description = reader.ReadString();
					else if (reader.LocalName == "DataType")
						paramBuilder.DataType = BpdTypeConverter.ReadBpdType(reader);
					else if (reader.LocalName == "ParameterValue")
						paramBuilder.ParameterValue = reader.ReadString();
					else if (reader.LocalName == "CanOverride")
						paramBuilder.CanOverride = XmlConvert.ToBoolean(reader.ReadString());
					else if (reader.LocalName == "ReflectedProperty")
						paramBuilder.ReflectedProperty = XmlConvert.ToBoolean(reader.ReadString());
				}
				if (reader.LocalName == "ParameterDefinition" && reader.NodeType == XmlNodeType.EndElement)
				{
					paramBuilder.SetIdentity(ID, GUID);
					collectionBuilder.Add(paramBuilder);
					break;
				}
			}
		}
		#endregion

		#region Load Dynamic Source Definitions
		/// <summary>
		/// Reads a CommunicationLayers list; one layer builder obtained from the source builder is
		/// cleared before each CommunicationLayer and reused.
		/// </summary>
		protected void LoadCommunicationLayers(XmlReader reader, IRepositoryItemBuilder builder)
		{
			ILog diagLog = this.DiagnosticLog;

			IDynamicDataCommunicationLayerBuilder commBuilder = ((IDynamicDataSourceDefinitionBuilder)builder).CommunicationLayerBuilder();
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadCommunicationLayers: " + reader.LocalName;
					if (diagLog.IsDebugEnabled)
						diagLog.Debug("    LoadCommunicationLayers: " + reader.LocalName);
					if (reader.LocalName == "CommunicationLayer")
					{
						commBuilder.Clear();
						LoadCommunicationLayer(diagLog, reader, (IDynamicDataSourceDefinitionBuilder)builder, commBuilder);
					}
				}
				if (reader.LocalName == "CommunicationLayers" && reader.NodeType == XmlNodeType.EndElement)
					break;
			}
		}

		/// <summary>
		/// Unlike tables, columns and parameters, a layer has no ID or GUID read here. After its
		/// end element, the builder's fields become a layer through CreateCommunicationLayer, and
		/// that layer is added to the source builder.
		/// </summary>
		private void LoadCommunicationLayer(ILog diagLog, XmlReader reader, IDynamicDataSourceDefinitionBuilder builder, IDynamicDataCommunicationLayerBuilder commBuilder)
		{
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					currSection = "LoadCommunicationLayer: " + reader.LocalName;
					if (diagLog.IsDebugEnabled)
						diagLog.Debug("    LoadCommunicationLayer: " + reader.LocalName);
					if (reader.LocalName == "Name")
						commBuilder.Name = reader.ReadString();
					else if (reader.LocalName == "CommTypeID")
						commBuilder.CommunicationTypeID = XmlConvert.ToInt32(reader.ReadString());
					else if (reader.LocalName == "ConnectionString")
						commBuilder.ConnectionString = reader.ReadString();
					else if (reader.LocalName == "ConnectionTimeout")
						commBuilder.ConnectionTimeout = XmlConvert.ToInt32(reader.ReadString());
				}
				if (reader.LocalName == "CommunicationLayer" && reader.NodeType == XmlNodeType.EndElement)
					break;
			}

			// This line also runs if the reader reaches the end before the closing tag, adding a
			// layer built from whatever was read.
			builder.AddCommunicationLayer(commBuilder.CreateCommunicationLayer());
		}



		#endregion

		#endregion

		/// <summary>
		/// Property values handed over by the base reader are not stored, because this override
		/// does nothing.
		/// </summary>
		override protected void AddPropertyValue(IRepositoryItemBuilder builder, int propertyID, object val, IComparable min, IComparable max, int uomID)
		{
		}

		/// <summary>
		/// Attribute values are dropped in the same way, because this override does nothing.
		/// </summary>
		override protected void AddAttributeValue(IRepositoryItemBuilder builder, int attributeID, object val, int uomID)
		{
		}
	}
}
