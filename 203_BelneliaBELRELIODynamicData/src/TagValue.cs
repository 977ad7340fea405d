/*
 * Presents a dynamic value as an ITagValue: Value and ValueTime are read from the wrapped value on
 * every access, while the tag definition is built once in the constructor from the value's dynamic
 * definition, with tag ID 1 and a new CurrentValueQuery. Error messages pile up in a list and are
 * copied out on request.
 */
using System;
using System.Collections;

using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.DynamicData
{
	public class TagValue : ITagValue
	{
		IDynamicValue dynamicValue;
		ITagDefinition tagDef;

		ArrayList errorList = new System.Collections.ArrayList();

		public TagValue(IDynamicValue dynamicValue)
		{
			this.dynamicValue = dynamicValue;
			// dynamicValue and its DynamicValueReference are dereferenced here, so both must be
			// non-null.
			this.tagDef = new TagDefinition(1, dynamicValue.DynamicValueReference.DynamicDefinition, new CurrentValueQuery(), 0); // Tag ID will not be used...
		}

		public ITagDefinition TagDefinition
		{
			get 
			{
				return tagDef;
			}
		}

		public Type ValueType
		{
			get 
			{
				return tagDef.DynamicDefinition.ValueType;
			}
		}
		
		public object Value
		{
			get
			{
				return dynamicValue.Value;
			}
		}
		
		public DateTime ValueTime
		{
			get
			{
				return dynamicValue.TimeValid;
			}
		}

		public void AddErrorMessage(string errorMessage)
		{
			errorList.Add(errorMessage);
		}

		public string[] ErrorMessages
		{
			get
			{
				// Returns a new array on each read, empty when no message was added, so callers
				// cannot change the stored list.
				return (string[]) errorList.ToArray(typeof(string));
			}
		}
	}
}
