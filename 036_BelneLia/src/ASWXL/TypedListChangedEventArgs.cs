/*
 * Event data that names a component and the property on it that changed; both are fixed at
 * construction and exposed read-only.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace BelneLia.ASWXL
{
	public class TypedListChangedEventArgs:EventArgs
	{
		private string _propertyName;
		private object _component;

		public TypedListChangedEventArgs(object component,string propertyName)
		{
			_component = component;
			_propertyName = propertyName;
		}

		public object Component
		{
			get
			{
				return _component;
			}
		}

		public string PropertyName
		{
			get
			{
				return _propertyName;
			}
		}
    }

}
