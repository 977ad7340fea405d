/*
 * Immutable description of one named value: its name, its CLR type and whether it can be queried.
 * The constructor rejects a null or empty name and a null type with ArgumentException.
 */
using System;

namespace Belnelia.BELRELIO.Services
{
	public class ItemValueDefinition : IItemValueDefinition
	{
		private readonly string	name;
		private readonly Type	valueType;
		private readonly bool	querySupport;
		
		public ItemValueDefinition(string name, Type valueType, bool querySupport)
		{
			if (name == null || name.Length == 0)
				throw new ArgumentException("name");

			if (valueType == null)
				throw new ArgumentException("valueType");

			this.name = name;
			this.valueType = valueType;
			this.querySupport = querySupport;
		}

		public string Name
		{
			get { return name; }
		}

		public Type ValueType
		{
			get { return valueType; }
		}

		public bool QuerySupport
		{
			get { return querySupport; }
		}
	}
}
