/*
 * Serializes SQL query definitions to XML. WriteXml checks the object's type, opens a
 * SQLQueryDefinition element and writes the key, audit info and historized instances inside it.
 * The override WriteBELRELIOHistoricalPropertiesOuterXml writes the contents of one timespan
 * slice. It writes the column IDs, where clause and order-by first, then the nested table
 * definitions with their columns and primary keys, then the parameter definitions, and last hands
 * off to the base class for the remaining slice properties.
 */
using System;
using Belnelia.Enterprise.Repository;
using System.Xml;
using Belnelia.Enterprise;
using log4net;

namespace Belnelia.BELRELIO.DynamicData
{
	public class SqlQueryDefinitionXmlWriter : Belnelia.BELRELIO.Class.ClassedItemXmlWriter
		, IXmlWriter
	{
		#region private fields
		/// <summary>
		/// Used only in WriteXml, to log the ArgumentException raised for an unsupported object.
		/// </summary>
		private static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(SqlQueryDefinitionXmlWriter));
		#endregion

		#region constructor

		public SqlQueryDefinitionXmlWriter(IIdentifierConverter identifierConverter): base(identifierConverter) {}
		#endregion
		#region IXmlWriter Members

		public override void WriteXml(XmlWriter writer, object obj)
		{
			// The check runs before any output, so an unsupported object leaves the writer
			// untouched; a null obj also fails IsInstanceOfType and throws.
			if (!SupportedType.IsInstanceOfType(obj))
				throw LogHelper.Throwing(diagnosticLog, log4net.Core.Level.Info, null, "Constructor", new ArgumentException("Not supported type", "obj"));

			// The key, audit info and historized instances must all be written between this start
			// element and the matching WriteEndElement below.
			writer.WriteStartElement("SQLQueryDefinition", this.NamespaceURI);
			SqlQueryDefinition item = (SqlQueryDefinition)obj;
			WriteBELRELIOKey(writer, item);
			WriteAuditInfo(writer, item);
			// The string passed here is the element name for the historized instances.
			WriteHistorizedInstances(writer, item, "SQLQueryDefinitionHistorizedInstance");
			writer.WriteEndElement();
		}

		public override Type SupportedType
		{
			get { return typeof(ISqlQueryDefinition); }
		}

		public override string NamespaceURI
		{
			get { return "http://www.belnelia.com/namespace/belrelio/DynData"; }
		}

		public override string NameTag
		{
			get { return "SQLQueryDefinition"; }
		}

		#endregion

		public override void WriteBELRELIOHistoricalPropertiesOuterXml(XmlWriter writer, ITimespanElement slice, object obj)
		{
			// The slice itself is read as the query definition; obj is only forwarded to the base
			// call at the end.
			ISqlQueryDefinition sqld = (ISqlQueryDefinition)slice;
			// XML element names differ from the property names here: TimeBeginColumnID is written
			// as StartDateTimeColumnID and TimeEndColumnID as EndDateTimeColumnID.
			writer.WriteElementString("StartDateTimeColumnID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(sqld.TimeBeginColumnID));
			writer.WriteElementString("EndDateTimeColumnID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(sqld.TimeEndColumnID));
			writer.WriteElementString("WhereClause", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(sqld.WhereClause));
			writer.WriteElementString("OrderBy", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(sqld.OrderBy));

			// Sql Table Definitions
			if (sqld.TableDefinitions.Count > 0)
			{
				// The wrapper is written only when there is at least one table definition, so an
				// empty collection produces no TableDefinitions element at all.
				writer.WriteStartElement("TableDefinitions", this.NamespaceURI);

				foreach (ISqlTableDefinition tableDef in sqld.TableDefinitions)
				{
					writer.WriteStartElement("TableDefinition", this.NamespaceURI);

					writer.WriteElementString("ID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(tableDef.ID));
					writer.WriteElementString("Name", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(tableDef.Name));
					writer.WriteElementString("GUID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(tableDef.Guid));
					writer.WriteElementString("Description", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(tableDef.Description));
					writer.WriteElementString("Alias", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(tableDef.Alias));

					// Sql column Definitions
					if (tableDef.ColumnDefinitions.Count > 0)
					{
						// As with tables, an empty column collection emits no ColumnDefinitions
						// wrapper.
						writer.WriteStartElement("ColumnDefinitions", this.NamespaceURI);

						foreach (ISqlColumnDefinition colDef in tableDef.ColumnDefinitions)
						{
							writer.WriteStartElement("ColumnDefinition", this.NamespaceURI);

							writer.WriteElementString("ID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(colDef.ID));
							writer.WriteElementString("Name", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(colDef.Name));
							writer.WriteElementString("GUID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(colDef.Guid));

						    // The value type goes through BpdTypeConverter rather than
						    // XmlConvertToString and is written under the element name ValueType.
						    BpdTypeConverter.WriteBpdType(writer, "ValueType", this.NamespaceURI, colDef.ValueType);
						    writer.WriteElementString("DefaultValue", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(colDef.DefaultValue));

							// MinimumValue and MaximumValue are written only when non-null, so a
							// reader must treat them as optional; DefaultValue is always written.
							if (colDef.MinimumValue != null)
								writer.WriteElementString("MinimumValue", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(colDef.MinimumValue));

							if (colDef.MaximumValue != null)
							writer.WriteElementString("MaximumValue", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(colDef.MaximumValue));

							writer.WriteEndElement();// ColumnDefinition

						}

						writer.WriteEndElement();// ColumnDefinitions
					}


					// Key Definitions
					if (tableDef.PrimaryKeyDefinitions != null && tableDef.PrimaryKeyDefinitions.Count > 0)
					{
						// This block is skipped when PrimaryKeyDefinitions is null or empty; it is
						// the only collection here that is checked for null.
						writer.WriteStartElement("PrimaryKeyDefinitions", this.NamespaceURI);

						foreach (ISqlPrimaryKeyDefinition keyDef in tableDef.PrimaryKeyDefinitions)
						{
							writer.WriteStartElement("PrimaryKeyDefinition", this.NamespaceURI);

							writer.WriteElementString("PrimaryKeyColumnID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(keyDef.PrimaryKeyColumnID));

							// The key's parameter fields are written flat inside
							// PrimaryKeyDefinition, next to PrimaryKeyColumnID. They are the same
							// fields, in the same order, as a ParameterDefinition element below.
							writer.WriteElementString("ID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(keyDef.PrimaryKeyParameter.ID));
							writer.WriteElementString("Name", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(keyDef.PrimaryKeyParameter.Name));
							writer.WriteElementString("GUID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(keyDef.PrimaryKeyParameter.Guid));
							writer.WriteElementString("Description", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(keyDef.PrimaryKeyParameter.Description));

						    BpdTypeConverter.WriteBpdType(writer, "DataType", this.NamespaceURI, keyDef.PrimaryKeyParameter.DataType);

                            writer.WriteElementString("CanOverride", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(keyDef.PrimaryKeyParameter.CanOverride));
							writer.WriteElementString("ReflectedProperty", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(keyDef.PrimaryKeyParameter.ReflectedProperty));
							writer.WriteElementString("ParameterValue", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(keyDef.PrimaryKeyParameter.ParameterValue));

							writer.WriteEndElement();// PrimaryKeyDefinition
						}

						writer.WriteEndElement();// PrimaryKeyDefinitions
					}

					writer.WriteEndElement();// TableDefinition
				}

				writer.WriteEndElement();// TableDefinitions
			}
			
			// Sql Parameter Definitions
			if (sqld.ParameterDefinitions.Count > 0)
			{
				// Each parameter is written with ID, Name, GUID, Description, DataType,
				// CanOverride, ReflectedProperty and ParameterValue. The parameter of each primary
				// key uses this same shape.
				writer.WriteStartElement("ParameterDefinitions", this.NamespaceURI);
				foreach (ISqlParameterDefinition param in sqld.ParameterDefinitions)
				{
					writer.WriteStartElement("ParameterDefinition", this.NamespaceURI);

					writer.WriteElementString("ID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(param.ID));
					writer.WriteElementString("Name", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(param.Name));
					writer.WriteElementString("GUID", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(param.Guid));
					writer.WriteElementString("Description", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(param.Description));

				    BpdTypeConverter.WriteBpdType(writer, "DataType", this.NamespaceURI, param.DataType);

                    writer.WriteElementString("CanOverride", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(param.CanOverride));
					writer.WriteElementString("ReflectedProperty", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(param.ReflectedProperty));
					writer.WriteElementString("ParameterValue", this.NamespaceURI, TimespanElementXmlWriter.XmlConvertToString(param.ParameterValue));

					writer.WriteEndElement();// ParameterDefinition
				}

				writer.WriteEndElement();// ParameterDefinitions
			}
			
			// The base call comes last, so its elements follow the SQL-specific ones inside the
			// same slice element.
			base.WriteBELRELIOHistoricalPropertiesOuterXml(writer, slice, obj);
		}

	}
}
