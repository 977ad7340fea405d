using System;
using System.Data;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository
{
    /// <summary>
    /// Describes how one object field maps to a database column and to the table definition that
    /// owns it.
    /// </summary>
    public class ObjectFieldDefinition
    {
        private readonly int index;
        private readonly string name;
        private readonly Type fieldType;
        private readonly ObjectTableDefinition tableDef;
        private readonly string columnName;
        private readonly int size;
        private readonly SqlDbType dbType;
        private readonly byte precision;
        private readonly byte scale;
        private readonly uint dbColumnFlags;
        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectFieldDefinition"/> class.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="name">The name.</param>
        /// <param name="fieldType">Type of the field.</param>
        public ObjectFieldDefinition(int index,ObjectTableDefinition tabelDefinition, string name, Type fieldType)
        {
            this.index = index;
            this.tableDef = tabelDefinition;
            this.name = name;
            this.fieldType = fieldType;
            this.columnName = "";
            this.size = 0;
            this.dbType = System.Data.SqlDbType.Int;
            this.precision = 0;
            this.scale = 0;
            this.dbColumnFlags = 0;
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="ObjectFieldDefinition"/> class.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="tabelDefinition">The tabel definition.</param>
        /// <param name="name">The name.</param>
        /// <param name="fieldType">Type of the field.</param>
        /// <param name="columnName">Name of the column.</param>
        /// <param name="dbType">Type of the db.</param>
        /// <param name="size">The size.</param>
        /// <param name="scale">The scale.</param>
        /// <param name="precision">The precision.</param>
        /// <param name="dbColumnFlags">The db column flags.</param>
        public ObjectFieldDefinition(int index, ObjectTableDefinition tabelDefinition, string name, Type fieldType,
            string columnName, SqlDbType dbType, int size, byte scale, byte precision)
            : this(index, tabelDefinition, name, fieldType, columnName, dbType, size, scale, precision, 0)
        {
        }

        public ObjectFieldDefinition(int index, ObjectTableDefinition tabelDefinition, string name, Type fieldType,
            string columnName, SqlDbType dbType, int size)
            : this(index, tabelDefinition, name, fieldType, columnName, dbType, size, 0, 0, 0)
        {
        }

        public ObjectFieldDefinition(int index, ObjectTableDefinition tabelDefinition, string name, Type fieldType,
            string columnName, SqlDbType dbType)
            : this(index, tabelDefinition, name, fieldType, columnName, dbType, 0, 0, 0, 0)
        {
        }

        [System.CLSCompliant(false)]
        public ObjectFieldDefinition(int index, ObjectTableDefinition tabelDefinition, string name, Type fieldType,
            string columnName, SqlDbType dbType, int size, byte scale, byte precision, uint dbColumnFlags)
        {
            this.index = index;
            this.tableDef = tabelDefinition;
            this.name = name;
            this.fieldType = fieldType;
            this.columnName = columnName;
            this.size = size;
            this.dbType = dbType;
            this.precision = precision;
            this.scale = scale;
            this.dbColumnFlags = dbColumnFlags;

        }
      
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get { return name; }
        }
        /// <summary>
        /// Gets the index.
        /// </summary>
        /// <value>The index.</value>
        public int Index
        {
            get { return index; }
        }
        /// <summary>
        /// Gets the type of the field.
        /// </summary>
        /// <value>The type of the field.</value>
        public Type FieldType
        {
            get { return fieldType; }
        }
        /// <summary>
        /// Gets the table definition.
        /// </summary>
        /// <value>The table definition.</value>
        public ObjectTableDefinition TableDefinition
        {
            get { return tableDef; }
        }
        /// <summary>
        /// Gets the name of the column.
        /// </summary>
        /// <value>The name of the column.</value>
        public string ColumnName
        {
            get { return columnName; }
        }
        /// <summary>
        /// Gets the size.
        /// </summary>
        /// <value>The size.</value>
        public int Size
        {
            get { return size; }
        }
        /// <summary>
        /// Gets the type of the db.
        /// </summary>
        /// <value>The type of the db.</value>
        public SqlDbType DbType
        {
            get { return dbType; }
        }
        /// <summary>
        /// Gets the precision.
        /// </summary>
        /// <value>The precision.</value>
        public byte Precision
        {
            get { return precision; }
        }
        /// <summary>
        /// Gets the scale.
        /// </summary>
        /// <value>The scale.</value>
        public byte Scale
        {
            get { return scale; }
        }
        /// <summary>
        /// Gets the db column flags.
        /// </summary>
        /// <value>The db column flags.</value>
        [System.CLSCompliant(false)]
        public uint DbColumnFlags
        {
            get { return dbColumnFlags; }
        }
    }
}
