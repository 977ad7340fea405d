/*
 * Reads SQL query definitions. The attributes set the where clause and order by, and nested
 * TableDefinitions and ParameterDefinitions elements are walked with the reader to fill table,
 * column, primary key and parameter builders. Each reading loop records the depth of its own
 * element and stops at the end element at or above that depth, so it consumes only that element.
 * Within a loop, one child builder is created once and cleared between elements, then filled from
 * attributes, given an identity and added to its parent. Primary keys find their column by name
 * among columns already added, so ColumnDefinitions must come before PrimaryKeyDefinitions. The
 * time begin and end columns are handed to a pending action rather than set directly.
 */
using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise;
using Belnelia.BELRELIO;
using Belnelia.BELRELIO.DynamicData;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	public class SqlQueryDefinitionCollection : ClassedItemCollection
	{
		public SqlQueryDefinitionCollection( ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection )
			: base( context, tagname, collection )
		{
		}

		private void ReadColumnDefinitions( ISqlTableDefinitionBuilder tableDefBuilder, System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			// An empty element has no end tag, so the read loop would otherwise run on into the
			// elements that follow.
			if( !reader.IsEmptyElement )
			{
				ISqlColumnDefinitionBuilder builder = null;

				int childDepth = reader.Depth;

				while( reader.Read() )
				{
					if( reader.NodeType == XmlNodeType.EndElement )
					{
						if( reader.Depth <= childDepth )
							return;
					}
					else
					{
						if( reader.NodeType == XmlNodeType.Element )
						{
							if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ColumnDefinition")
							{
								// One builder serves every ColumnDefinition: it is created for the
								// first element and cleared before each later one.
								if (builder == null)
									builder = tableDefBuilder.ColumnDefinitions.CreateSqlColumnDefinitionBuilder();
								else
									builder.Clear();
							
								#region IRepositoryBuilderParameters
								builder.Name = reader.GetAttribute("Name");
								#endregion IRepositoryBuilderParameters

								#region IColumnDefinitionParameters
								string minimumValue = reader.GetAttribute("Minimum");
								string maximumValue = reader.GetAttribute("Maximum");
								string valueType = reader.GetAttribute("ValueType");
								string defaultValue = reader.GetAttribute("DefaultValue");

								if (valueType != null)
								{
									// ValueType must be a System.TypeCode member name such as
									// "Int32" or "String". A missing ValueType throws, and an
									// unknown name makes Enum.Parse throw.
									builder.ValueType = (TypeCode) Enum.Parse( typeof(TypeCode), valueType );
								}
								else
									throw TransactionReaderException.MissingRequiredAttribute( reader, "ValueType");

								if( minimumValue != null )
									builder.MinimumValue = ConvertToIComparable( minimumValue ); 

								if( maximumValue != null )
									builder.MaximumValue = ConvertToIComparable( maximumValue ); 

								// Unlike the minimum and maximum, the default value is stored as
								// the raw attribute string.
								if( defaultValue != null )
									builder.DefaultValue = defaultValue;
								#endregion IColumnDefinitionParameters

								// The identity is created before Add, and
								// ReadPrimaryKeyDefinitions later reads this ID through
								// ColumnDefinitions.Find.
								builder.CreateIdentity();
								tableDefBuilder.ColumnDefinitions.Add( builder );
							}
							else
							{
								throw TransactionReaderException.UnrecognizedElement( reader );
							}
						}
					}
				}
			}
		}

		private void ReadPrimaryKeyDefinitions( ISqlTableDefinitionBuilder tableDefBuilder, System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			if( !reader.IsEmptyElement )
			{
				ISqlPrimaryKeyDefinitionBuilder builder = null;

				int childDepth = reader.Depth;

				while( reader.Read() )
				{
					if( reader.NodeType == XmlNodeType.EndElement )
					{
						if( reader.Depth <= childDepth )
							return;
					}
					else
					{
						if( reader.NodeType == XmlNodeType.Element )
						{
							if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "PrimaryKeyDefinition")
							{
								if (builder == null)
									builder = tableDefBuilder.PrimaryKeyDefinitions.CreateSqlPrimaryKeyDefinitionBuilder();
								else
									builder.Clear();

								string columnName = reader.GetAttribute("ColumnName");
								string canOverride = reader.GetAttribute("CanOverride");
								string reflectProperty = reader.GetAttribute("ReflectedProperty");
								string columnValue = reader.GetAttribute("ParameterValue");

								if(columnName != null)
								{
									// Only columns already added to this table can match. A name
									// that does not match raises a NonExistentReference error.
									ISqlColumnDefinitionBuilder refColumnBuilder = tableDefBuilder.ColumnDefinitions.Find(columnName);
									if(refColumnBuilder != null)
									{
										builder.PrimaryKeyColumnID = refColumnBuilder.ID;
									}
									else
									{
										throw TransactionReaderException.NonExistentReference( reader, "ColumnDefinition", columnName );
									}
									if(reflectProperty != null)
									{
										builder.PrimaryKeyParameter.ReflectedProperty = ConvertToBool(reflectProperty);
									}
									if(canOverride != null)
									{
										builder.PrimaryKeyParameter.CanOverride = ConvertToBool(canOverride);
									}
									// ParameterValue is assigned even when the attribute is
									// absent, in which case it is null.
									builder.PrimaryKeyParameter.ParameterValue = columnValue;

									tableDefBuilder.PrimaryKeyDefinitions.Add( builder );
								}
								else
									throw TransactionReaderException.MissingRequiredAttribute( reader, "ColumnName" );
							}
							else
							{
								throw TransactionReaderException.UnrecognizedElement( reader );
							}
						}
					}
				}
			}
		}

		private void ReadTableDefinitions( ISqlQueryDefinitionBuilder builder, System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			if( !reader.IsEmptyElement )
			{
				ISqlTableDefinitionBuilder builder2 = null;

				int childDepth = reader.Depth;

				while( reader.Read() )
				{
					if( reader.NodeType == XmlNodeType.EndElement )
					{
						// Any end element can complete the current table builder, including the
						// closing TableDefinition and the closing TableDefinitions tag. The ID
						// check stops a builder that already has an identity from being added
						// again.
						if( builder2 != null && builder2.ID == 0)
						{
							builder2.CreateIdentity();
							builder.TableDefinitions.Add( builder2 );
							
						}
						// This return comes after the registration above, so the last table is
						// added before the method leaves at the closing TableDefinitions tag.
						if( reader.Depth <= childDepth )
							return;
					}
					else
					{
						if( reader.NodeType == XmlNodeType.Element )
						{
							if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "TableDefinition")
							{
								// The table builder is reused in the same way as the column
								// builder: created once, then cleared for each later
								// TableDefinition.
								if (builder2 == null)
									builder2 = builder.TableDefinitions.CreateSqlTableDefinitionBuilder();
								else
									builder2.Clear();

								builder2.Name = reader.GetAttribute("Name");
								builder2.Description = reader.GetAttribute("Description");
								builder2.Alias = reader.GetAttribute("Alias");

								// Alias is required, and an empty Alias is rejected just like a
								// missing one.
								if(builder2.Alias == null || builder2.Alias.Length == 0)
									throw TransactionReaderException.MissingRequiredAttribute( reader, "Alias" );

							}
							else if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ColumnDefinitions")
							{
								// The column and primary key readers fill the current table
								// builder, so their elements must follow a TableDefinition start
								// element.
								ReadColumnDefinitions( builder2, reader, definitionContext );
							}
							else if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "PrimaryKeyDefinitions")
							{
								ReadPrimaryKeyDefinitions( builder2, reader, definitionContext );
							}
							else
							{
								throw TransactionReaderException.UnrecognizedElement( reader );
							}
						}
					}
				}
			}
		}

		private void ReadParameterDefinitions( ISqlQueryDefinitionBuilder builder, System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			if( !reader.IsEmptyElement )
			{
				ISqlParameterDefinitionBuilder paramBuilder = null;

				int childDepth = reader.Depth;

				while( reader.Read() )
				{
					if( reader.NodeType == XmlNodeType.EndElement )
					{
						if( reader.Depth <= childDepth )
							return;
					}
					else
					{
						if( reader.NodeType == XmlNodeType.Element )
						{
							if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ParameterDefinition")
							{
								if (paramBuilder == null)
									paramBuilder = builder.ParameterDefinitions.CreateSqlParameterDefinitionBuilder();
								else
									paramBuilder.Clear();

								paramBuilder.Name = reader.GetAttribute("Name");
								paramBuilder.Description = reader.GetAttribute("Description");

								string valueType = reader.GetAttribute("ValueType");
								string canOverride = reader.GetAttribute("CanOverride");
								string reflectProperty = reader.GetAttribute("ReflectedProperty");

								if (valueType != null)
								{
									// DataType is parsed from a TypeCode member name, the same way
									// as a column's ValueType.
									paramBuilder.DataType = (TypeCode) Enum.Parse( typeof(TypeCode), valueType );
								}
								else
									throw TransactionReaderException.MissingRequiredAttribute( reader, "ValueType");

								if(reflectProperty != null)
								{
									paramBuilder.ReflectedProperty = ConvertToBool(reflectProperty);
								}
								if(canOverride != null)
								{
									paramBuilder.CanOverride = ConvertToBool(canOverride);
								}
								// ParameterValue is taken as a raw string and is null when the
								// attribute is absent.
								paramBuilder.ParameterValue = reader.GetAttribute("ParameterValue");
								paramBuilder.CreateIdentity();
								builder.ParameterDefinitions.Add(paramBuilder);

							}
							else
							{
								throw TransactionReaderException.UnrecognizedElement( reader );
							}
						}
					}
				}
			}
		}

		public override bool ProcessDefinitionChildElement( IRepositoryItemBuilder builder,
			System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			// The base handles the shared child elements first, and false is returned for any
			// element that neither the base nor this class recognizes.
			if( base.ProcessDefinitionChildElement( builder, reader, definitionContext ) )
				return true;
			
			if( IsSupportedNamespace( reader.NamespaceURI ) && reader.LocalName == "TableDefinitions" )
			{
				ReadTableDefinitions( (ISqlQueryDefinitionBuilder) builder, reader, definitionContext );
				return true;
			}

			if (IsSupportedNamespace(reader.NamespaceURI) && reader.LocalName == "ParameterDefinitions")
			{
				ReadParameterDefinitions((ISqlQueryDefinitionBuilder) builder, reader, definitionContext);
				return true;
			}
			return false;
		}

		public override void ProcessDefinitionAttributes( IRepositoryItemBuilder builder,
			System.Xml.XmlReader reader, IDefinitionReaderContext definitionContext )
		{
			base.ProcessDefinitionAttributes( builder, reader, definitionContext );

			ISqlQueryDefinitionBuilder thisBuilder = (ISqlQueryDefinitionBuilder) builder;

			string beginColumnName = reader.GetAttribute( "TimeBeginColumn" );
			string endColumnName = reader.GetAttribute( "TimeEndColumn" );
			string whereClause = reader.GetAttribute( "WhereClause" );
			string orderBy = reader.GetAttribute( "OrderBy" );

			// Both values are assigned unconditionally, so an absent attribute sets them to null.
			thisBuilder.WhereClause = whereClause;
			thisBuilder.OrderBy = orderBy;
					
			// Create a pending action if a time period is specified
			if( beginColumnName != null || endColumnName != null )
			{
				// Either time column alone is enough to queue the action, and the other name is
				// passed as null.
				definitionContext.AddPendingAction( new SqlQueryDefinitionElement( this, definitionContext.Action, builder 
					, sourceInfo, lineNumber, linePosition, beginColumnName, endColumnName ) );
			}
		}
	}
}
