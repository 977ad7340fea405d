/*
 * Holds one immutable record of a property change: its name, the values before and after, and the
 * time the value applies; the constructor sets all four fields and the getters only read them.
 */
using System;

namespace Belnelia.Enterprise.Repository
{
	public class ItemPropertyChange : IItemPropertyChange
	{
		private readonly string propertyName;
		private readonly object oldValue;
		private readonly object newValue;
		private readonly DateTime valueTime;

		/// <summary>
		/// No argument is checked, so a null name or value is stored and returned as given.
		/// </summary>
		public ItemPropertyChange(string propertyName, object oldValue, object newValue, DateTime valueTime)
		{
			this.propertyName = propertyName;
			this.oldValue = oldValue;
			this.newValue = newValue;
			this.valueTime = valueTime;
		}

		#region IPropertyValueChange Members

		public object NewValue
		{
			get { return newValue; }
		}

		public object OldValue
		{
			get { return oldValue; }
		}

		public string PropertyName
		{
			get { return propertyName; }
		}

		public DateTime ValueTime
		{
			get { return valueTime; }
		}

		#endregion
	}
}
