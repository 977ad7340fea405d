using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DynamicData;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// Bulk Loader to handle XML writes of Sql Query Definitions found in the current Repository or
	/// Workspace.
	/// </summary>
	public class SqlQueryBulkLoader : ClassedBulkLoader
	{
		/// <summary>
		/// Class Constructor
		/// </summary>
		/// <param name="definitionSectionName">XML Section to be written.</param>
		/// <param name="itemSectionName">XML Section item name.</param>
		/// <param name="repo">Repository being loaded.</param>
		/// <param name="itemCollection">Collection of items to be written.</param>
		public SqlQueryBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection) : base(definitionSectionName, itemSectionName, repo, itemCollection){}

		/// <summary>
		/// Type of this object i.e. ISqlQueryDefinition
		/// </summary>
		protected override Type ItemType
		{
			get { return typeof(ISqlQueryDefinition); }
		}

		/// <summary>
		/// Main workhorse routine to actually write the XML.  Due to the interelationship 
		/// of the ColumnDefinitions among the SqlQueryDefinition, the SqlTableDefinition, and 
		/// the SqlParameterDefinition, the XML must me created in its entirety at once
		/// </summary>
		/// <param name="item">Repository item.</param>
		/// <param name="writer">XmlWriter used to build the XML output doc.</param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			base.WriteXmlOutput(item, writer);

			ISqlQueryDefinition sqlQuery = (ISqlQueryDefinition)item;

			// TSTART Attributes are optional
			if (sqlQuery.TimeBeginColumnID > 0)
			{
				ISqlColumnDefinition tstartColumnDefinition = sqlQuery.TimeBeginColumn;
				// The column is written as "Table:Column", for example "Orders:Created". The
				// column ID is checked, not the column object, so a positive ID with no loaded
				// column fails.
				string tbColumn = XmlConvertToString (String.Format ("{0}:{1}", tstartColumnDefinition.TableDefinition.Name, tstartColumnDefinition.Name));
                WriteItemValue(writer,"TimeBeginColumn",NameSpace,tbColumn);

			}

			if (sqlQuery.TimeEndColumnID > 0)
			{
				ISqlColumnDefinition tendColumnDefinition = sqlQuery.TimeEndColumn;
				string teColumn = XmlConvertToString (String.Format ("{0}:{1}", tendColumnDefinition.TableDefinition.Name, tendColumnDefinition.Name));
				WriteItemValue(writer,"TimeEndColumn",NameSpace,teColumn);

			}


			// Other optional Attributes
			WriteItemValue(writer,"WhereClause",NameSpace, XmlConvertToString (sqlQuery.WhereClause));
			// WhereClause and OrderBy are always written, even when empty.
			WriteItemValue(writer,"OrderBy",NameSpace, XmlConvertToString (sqlQuery.OrderBy));
			// end attributes


			// the big kahuna
			if (sqlQuery.TableDefinitions.Count > 0)
			{
				writer.WriteStartElement ("TableDefinitions");

				// Need to write 1 TableDefinition per TableDefintion object in the collection
				foreach (ISqlTableDefinition table in sqlQuery.TableDefinitions)
				{

					writer.WriteStartElement ("TableDefinition");

					WriteItemValue(writer,"Name",NameSpace,XmlConvertToString (table.Name));

					WriteItemValue(writer,"Alias",NameSpace,XmlConvertToString (table.Alias));

					// Have to write one ColumnDefinition per every Column in this TableDefinition

					if (table.ColumnDefinitions.Count > 0)
					{
						writer.WriteStartElement ("ColumnDefinitions");

						foreach (ISqlColumnDefinition column in table.ColumnDefinitions)
						{
							writer.WriteStartElement ("ColumnDefinition");

							WriteItemValue(writer,"Name",NameSpace,XmlConvertToString (column.Name));
							WriteItemValue(writer,"ValueType",NameSpace,XmlConvertToString (column.ValueType));

							// Min/Max are optional
							if (column.MinimumValue != null)
							{
								WriteItemValue(writer,"Minimum",NameSpace,XmlConvertToString (column.MinimumValue));
							}

							if (column.MaximumValue != null)
							{
								WriteItemValue(writer,"Maximum",NameSpace,XmlConvertToString (column.MaximumValue));
							}

							// End min/max

							if ((column.DefaultValue != null) && (column.DefaultValue.Length > 0))
							{
								WriteItemValue(writer,"DefaultValue",NameSpace,XmlConvertToString (column.DefaultValue));
							}

							writer.WriteEndElement ();
						}

						writer.WriteEndElement ();
					}

					// Write out the PrimaryKeyDefinitions
					if (table.PrimaryKeyDefinitions.Count > 0)
					{
						writer.WriteStartElement ("PrimaryKeyDefinitions");

						foreach (ISqlPrimaryKeyDefinition primaryKeyDefinition in table.PrimaryKeyDefinitions)
						{
							writer.WriteStartElement ("PrimaryKeyDefinition");

							// The key refers to its column by name only, so that name must match a
							// ColumnDefinition written above.
							WriteItemValue(writer,"ColumnName",NameSpace,XmlConvertToString (primaryKeyDefinition.PrimaryKeyColumn.Name));

							WriteItemValue(writer,"CanOverride",NameSpace,XmlConvertToString (primaryKeyDefinition.PrimaryKeyParameter.CanOverride));
							WriteItemValue(writer,"ReflectedProperty",NameSpace,XmlConvertToString (primaryKeyDefinition.PrimaryKeyParameter.ReflectedProperty));

							if ((primaryKeyDefinition.PrimaryKeyParameter.ParameterValue != null) && (primaryKeyDefinition.PrimaryKeyParameter.ParameterValue.Length > 0))
							{
								WriteItemValue(writer,"ParameterValue",NameSpace,XmlConvertToString (primaryKeyDefinition.PrimaryKeyParameter.ParameterValue));
							}


							writer.WriteEndElement ();
						}

						writer.WriteEndElement ();
					}

					writer.WriteEndElement ();
				}

				writer.WriteEndElement ();
			} // end of TableDefinitions


			if (sqlQuery.ParameterDefinitions.Count > 0)
			{
				writer.WriteStartElement ("ParameterDefinitions");

				foreach (ISqlParameterDefinition parameter in sqlQuery.ParameterDefinitions)
				{
					writer.WriteStartElement ("ParameterDefinition");

					WriteItemValue(writer,"Name",NameSpace,XmlConvertToString (parameter.Name));

					// A null description is left out, but an empty one is written.
					if (parameter.Description != null)
					{
						WriteItemValue(writer,"Description",NameSpace,XmlConvertToString (parameter.Description));
					}

					WriteItemValue(writer,"ValueType",NameSpace,XmlConvertToString (parameter.DataType));
					WriteItemValue(writer,"CanOverride",NameSpace,XmlConvertToString (parameter.CanOverride));
					WriteItemValue(writer,"ReflectedProperty",NameSpace,XmlConvertToString (parameter.ReflectedProperty));

					if ((parameter.ParameterValue != null) && (parameter.ParameterValue.Length > 0))
					{
						WriteItemValue(writer,"ParameterValue",NameSpace,XmlConvertToString (parameter.ParameterValue));
					}


					writer.WriteEndElement ();

				}

				writer.WriteEndElement ();
			}

		}
	}
}
