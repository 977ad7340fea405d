/*
 * Holds a fixed description of one data field: its name, its description, whether it is required,
 * and its TypeCode, all set once at construction and read-only afterwards.
 */
namespace Belnelia.BELRELIO.Class
{
	using System;

	using Belnelia.BELRELIO.DataDefinition;

	public class DataFieldAttribute : IDataFieldAttribute
	{
		/// <summary>
		/// Shorter form that defaults the data type to TypeCode.String.
		/// </summary>
		public DataFieldAttribute( string name, string description, bool required ) : this( name, description, required, TypeCode.String)
		{
		}

		readonly TypeCode dataType = TypeCode.String;
		public DataFieldAttribute( string name, string description, bool required, TypeCode dataType )
		{
			this.name = name;
			this.description = description;
			this.required = required;
			this.dataType = dataType;
		}

		readonly string		name;
		readonly string		description;
		readonly bool		required;
		
		public string Name
		{
			get
			{
				return name;
			}
		}

		public string Description
		{
			get
			{
				return description;
			}
		}

		public bool Required
		{
			get
			{
				return required;
			}
		}

		public TypeCode DataType
		{
			get
			{
				return dataType;
			}
		}
	}
}
