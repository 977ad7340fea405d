/*
 * Base for objects that report property changes; SetPropertyValue stores a new value and raises
 * PropertyChanged only when it differs by object.Equals, so assigning an equal value notifies
 * nobody.
 */
using System.ComponentModel;

namespace BelneLia.LanroVex.MMForms.GridForms.StreamReport
{
	public abstract class NotifyPropertyChangedBase : INotifyPropertyChanged
	{
		public event PropertyChangedEventHandler PropertyChanged;

		protected NotifyPropertyChangedBase()
		{
		}

		protected virtual void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		protected void SetPropertyValue<T>(string propertyName, ref T field, T value)
		{
			if (object.Equals(field, value))
				return;

			field = value;

			OnPropertyChanged(propertyName);
		}
	}
}
