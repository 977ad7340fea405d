/*
 * Defines the XmlSerializer object model for a table-schema document: a Schema root holds Table
 * elements, each with Column, Index and ForeignKey children. Values that map to SQL Server
 * Management Objects types are kept as XML strings. They are converted only when the internal
 * properties are read, through SerializationHelper.ParseEnum and int or long parsing. A bad value
 * therefore fails when the property is read rather than during deserialization.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Xml.Schema;

using Microsoft.SqlServer.Management.Smo;

namespace BelneLia.Enterprise.Integration.Database
{
	internal static class SerializationHelper
	{
		/// <summary>
		/// The IsDefined check runs before the case-insensitive Parse, so matching is in effect
		/// case-sensitive: for SqlDataType, "Int" parses but "int" throws ArgumentException, and a
		/// null string also throws.
		/// </summary>
		internal static T ParseEnum<T>( string enumString )
		{
			if ( !typeof( T ).IsEnum )
			{
				throw new ArgumentException( string.Format( "{0} is not an Enum", typeof( T ).ToString() ) );
			}
			if ( !Enum.IsDefined( typeof( T ), enumString ) )
			{
				throw new ArgumentException( string.Format( "{0} is not defined in {1}", enumString, typeof( T ).ToString() ) );
			}
			return (T)Enum.Parse( typeof( T ), enumString, true );
		}
	}

	[Serializable]
	[XmlType( TypeName = "TableType" )]
	public class TableType
	{
		[XmlAttribute( AttributeName = "Name", DataType = "token" )]
		public string Name { get; set; }
		/// <summary>
		/// XmlElement on a List with no wrapper makes each item a repeated Column, Index or
		/// ForeignKey element directly under Table.
		/// </summary>
		[XmlElement( Type = typeof( ColumnType ), ElementName = "Column", IsNullable = false, Form = XmlSchemaForm.Qualified )]
		public List<ColumnType> ColumnCollection { get; set; }
		[XmlElement( Type = typeof( IndexType ), ElementName = "Index", IsNullable = false, Form = XmlSchemaForm.Qualified )]
		public List<IndexType> IndexCollection { get; set; }
		[XmlElement( Type = typeof( ForeignKeyType ), ElementName = "ForeignKey", IsNullable = false, Form = XmlSchemaForm.Qualified )]
		public List<ForeignKeyType> ForeignKeyCollection { get; set; }

		internal TableType()
		{ ;	}
	}

	[Serializable]
	[XmlType( TypeName = "IndexType" )]
	public class IndexType
	{
		[XmlAttribute( AttributeName = "Name", DataType = "token" )]
		public string Name { get; set; }
		[XmlAttribute( AttributeName = "IsClustered", DataType = "boolean" )]
		public bool IsClustered { get; set; }
		[XmlAttribute( AttributeName = "IsUnique", DataType = "boolean" )]
		public bool IsUnique { get; set; }
		[XmlAttribute( AttributeName = "IndexKeyType", DataType = "token" )]
		public string IndexKeyTypeString { get; set; }
		[XmlIgnore()]
		internal IndexKeyType IndexKeyType { get { return SerializationHelper.ParseEnum<IndexKeyType>( IndexKeyTypeString ); } }
		/// <summary>
		/// Each indexed column is a bare string element, kept in document order.
		/// </summary>
		[XmlElement( Type = typeof( string ), ElementName = "IndexedColumn", IsNullable = false, Form = XmlSchemaForm.Qualified, DataType = "token" )]
		public List<string> IndexedColumnCollection { get; set; }

		internal IndexType()
		{ ; }
	}

	[Serializable]
	[XmlType( TypeName = "ForeignKeyType" )]
	public class ForeignKeyType
	{
		[XmlAttribute( AttributeName = "Name", DataType = "token" )]
		public string Name { get; set; }
		[XmlAttribute( AttributeName = "ReferencedKey", DataType = "token" )]
		public string ReferencedKey { get; set; }
		[XmlAttribute( AttributeName = "ReferencedTable", DataType = "token" )]
		public string ReferencedTable { get; set; }
		[XmlElement( Type = typeof( ForeignKeyColumnType ), ElementName = "ForeignKeyColumn", IsNullable = false, Form = XmlSchemaForm.Qualified )]
		public List<ForeignKeyColumnType> ForeignKeyColumnCollection { get; set; }

		internal ForeignKeyType()
		{ ; }
	}

	[Serializable]
	[XmlType( TypeName = "ForeignKeyColumnType" )]
	public class ForeignKeyColumnType
	{
		[XmlAttribute( AttributeName = "Name", DataType = "token" )]
		public string Name { get; set; }
		[XmlAttribute( AttributeName = "ReferencedColumn", DataType = "token" )]
		public string ReferencedColumn { get; set; }

		internal ForeignKeyColumnType()
		{ ; }
	}

	[Serializable]
	[XmlType( TypeName = "ColumnType" )]
	public class ColumnType
	{
		[XmlAttribute( AttributeName = "Name", DataType = "token" )]
		public string Name { get; set; }
		[XmlAttribute( AttributeName = "DataType", DataType = "token" )]
		public string DataTypeString { get; set; }
		[XmlIgnore()]
		internal DataType DataType { get { return isChar ? new DataType( SerializationHelper.ParseEnum<SqlDataType>( DataTypeString ), MaximumLength ) : new DataType( SerializationHelper.ParseEnum<SqlDataType>( DataTypeString ) ); } }
		[XmlIgnore()]
		private bool isChar { get { return DataTypeString.EndsWith( "Char" ); } }
		[XmlAttribute( AttributeName = "MaximumLength", DataType = "integer" )]
		public string MaximumLengthString { get; set; }
		[XmlIgnore()]
		internal int MaximumLength { get { return int.Parse( MaximumLengthString ); } }
		[XmlAttribute( AttributeName = "Identity", DataType = "boolean" )]
		public bool Identity { get; set; }
		[XmlAttribute( AttributeName = "IdentityIncrement", DataType = "integer" )]
		public string IdentityIncrementString { get; set; }
		/// <summary>
		/// Like IdentitySeed, parsed with long.Parse only when read, so the attribute can be
		/// omitted as long as the property is never read.
		/// </summary>
		[XmlIgnore()]
		internal long IdentityIncrement { get { return long.Parse( IdentityIncrementString ); } }
		[XmlAttribute( AttributeName = "IdentitySeed", DataType = "integer" )]
		public string IdentitySeedString { get; set; }
		[XmlIgnore()]
		internal long IdentitySeed { get { return long.Parse( IdentitySeedString ); } }
		[XmlAttribute( AttributeName = "Nullable", DataType = "boolean" )]
		public bool Nullable { get; set; }
		[XmlAttribute( AttributeName = "Default", DataType = "token" )]
		public string Default { get; set; }

		internal ColumnType()
		{ ;	}
	}

	[Serializable]
	[XmlRoot( ElementName = "Schema", IsNullable = false )]
	public class Schema : IDisposable
	{
		/// <summary>
		/// Carried as a token string; none of these types interpret it.
		/// </summary>
		[XmlAttribute( AttributeName = "Version", DataType = "token" )]
		public string Version { get; set; }
		/// <summary>
		/// Tables appear as repeated Table elements in document order.
		/// </summary>
		[XmlElement( Type = typeof( TableType ), ElementName = "Table", IsNullable = false, Form = XmlSchemaForm.Qualified )]
		public List<TableType> TableCollection { get; set; }

		public void Dispose()
		{
			;
		}

		internal Schema()
		{ ; }
	}
}
