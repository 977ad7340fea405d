using System;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Event args object passed with events related to sub property data changing
	/// </summary>
	public class SubPropertyDataChangingEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SubPropertyDataChangingEventArgs"/> class.
		/// </summary>
		/// <param name="property">The property.</param>
		/// <param name="subPropertyName">Name of the sub property.</param>
		/// <param name="oldValue">The old value.</param>
		/// <param name="newValue">The new value.</param>
		/// <exception cref="ArgumentNullException">
		/// property
		/// or
		/// subPropertyName
		/// </exception>
		public SubPropertyDataChangingEventArgs(CxvPropertyBase property, string subPropertyName, object oldValue, object newValue)
		{
			// Both the property and the sub property name are required; the old and new values may
			// be null.
			if (property == null)
				throw new ArgumentNullException("property");
			if (subPropertyName == null)
				throw new ArgumentNullException("subPropertyName");
			this.Property = property;
			this.SubPropertyName = subPropertyName;
			this.OldValue = oldValue;
			this.NewValue = newValue;
		}

		/// <summary>
		/// Gets the property.
		/// </summary>
		/// <value>
		/// The property.
		/// </value>
		public CxvPropertyBase Property {get; }

		/// <summary>
		/// Gets the name of the sub property.
		/// </summary>
		/// <value>
		/// The name of the sub property.
		/// </value>
		public string SubPropertyName { get; }

		/// <summary>
		/// Gets the old value.
		/// </summary>
		/// <value>
		/// The old value.
		/// </value>
		public object OldValue { get; }

		/// <summary>
		/// Gets the new value.
		/// </summary>
		/// <value>
		/// The new value.
		/// </value>
		public object NewValue { get; }

		/// <summary>
		/// Gets or sets a value indicating whether this <see cref="SubPropertyDataChangingEventArgs"/> is cancel.
		/// </summary>
		/// <value>
		///   <c>true</c> if cancel; otherwise, <c>false</c>.
		/// </value>
		public bool Cancel { get; set; }
	}
}
