/*
 * Exposes one class attribute value in the IPublicValue shape that GetValues returns, using the
 * attribute's full name and its definition's value type. Value is read as the attribute value's
 * text and cannot be assigned, because the setter throws NotImplementedException.
 */
using System;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Services
{
	public class PublicClassAttributeValue : IPublicValue
	{
		private IClassAttributeValue classAttribValue;
		private bool isWriteable = true;
		
		public PublicClassAttributeValue(IClassAttributeValue classAttribValue)
		{
			this.classAttribValue = classAttribValue;
		}

		public string Name
		{
			get { return classAttribValue.FullName; }
		}

		public Type PropertyType
		{
			get
			{ 
				return classAttribValue.ClassAttributeDefinition.ValueType;
			}
		}

		public string Value
		{
			get { return classAttribValue.Value.ToString(); }
			set { throw new NotImplementedException(); }
		}

		public object RawValue
		{
			get { return classAttribValue.Value; }
		}

		public bool IsWriteable
		{
			get { return isWriteable; }
			set { isWriteable = value; }
		}
	}
}
