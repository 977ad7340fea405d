using System;

namespace BelneLia.CydaRa.CxsViewModel
{
	/// <summary>
	/// Event args for the SubPropertyDataChanged events
	/// </summary>
	public class SubPropertyDataChangedEventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="SubPropertyDataChangedEventArgs"/> class.
		/// </summary>
		/// <param name="property">The property.</param>
		/// <param name="subPropertyName">Name of the sub property.</param>
		/// <exception cref="ArgumentNullException">
		/// property
		/// or
		/// subPropertyName
		/// </exception>
		public SubPropertyDataChangedEventArgs(CxvPropertyBase property, string subPropertyName)
		{
			// The property and the name are required; an empty name is accepted.
			if (property == null)
				throw new ArgumentNullException("property");
			if (subPropertyName == null)
				throw new ArgumentNullException("subPropertyName");
			this.Property = property;
			this.SubPropertyName = subPropertyName;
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
		public string SubPropertyName {get;}
	}
}
