/*
 * Holds one named value whose name is fixed at construction and whose value can be replaced.
 * Whenever an assignment changes the stored reference, it raises PropertyChanged using the pair's
 * own name as the property name.
 */
using System;
using System.ComponentModel;

namespace BelneLia.Visualisation.Controls
{
	/// <summary>A name:value pair in a PropertyValueCollection</summary>
	public class PropertyValue : IPropertyValue
	{
		#region Fields

	    private object		_value;
		private string		_property;

		#endregion

		#region Constructor

		/// <summary>Constructor taking two parameters for the pair of values</summary>
		public PropertyValue(string property, object value)
		{
			// Only the name is required; a null value is allowed.
			if (property == null)
				throw new ArgumentNullException("property");

			_property	= property;
			_value		= value;
		}

		#endregion

		#region IPropertyValue implementation

		#region Property

		/// <summary>Property / value name</summary>
		public string Property
		{
			get { return _property; }
		}

		#endregion

		#region Value

		/// <summary>Property / value value</summary>
		public object Value
		{
			get { return _value; }
			set 
			{
				// This is a reference comparison, so assigning the same object again raises no
				// event.
				if (_value != value)
				{
					_value = value;
					if (PropertyChanged != null)
						PropertyChanged(this, new PropertyChangedEventArgs(Property));
				}
			}
		}

		#endregion

		#endregion

		#region INotifyPropertyChanged Members

		public event PropertyChangedEventHandler PropertyChanged;

		#endregion
	}
}
