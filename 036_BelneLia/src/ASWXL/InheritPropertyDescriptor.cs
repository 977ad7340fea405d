using System;
using System.ComponentModel;

namespace BelneLia.ASWXL
{
	/// <summary>
	///
	/// </summary>
	internal class InheritPropertyDescriptor : PropertyDescriptor
	{
		private PropertyDescriptor _pd;

		/// <summary>
		///
		/// </summary>
		/// <param name="pd"></param>
		public InheritPropertyDescriptor(PropertyDescriptor pd) : base(pd)
		{
			_pd = pd;
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		/// <returns></returns>
		private object GetOwner(object component)
		{
			// For ICustomTypeDescriptor components, the owner reported for the wrapped descriptor
			// receives every call; otherwise the component itself does.
			ICustomTypeDescriptor ctd = component as ICustomTypeDescriptor;
			object owner = null;

			if (ctd != null)
			{
				owner = ctd.GetPropertyOwner(_pd);
			}
			else
			{
				owner = component;
			}

			return owner;
		}

		#region PropertyDescriptor members

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		/// <param name="handler"></param>
		public override void AddValueChanged(object component, EventHandler handler)
		{
			_pd.AddValueChanged(GetOwner(component), handler);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		/// <returns></returns>
		public override bool CanResetValue(object component)
		{
			return _pd.CanResetValue(GetOwner(component));
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals(object obj)
		{
			// Equality and hash both delegate to the wrapped descriptor, so they stay consistent.
			return _pd.Equals(obj);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="instance"></param>
		/// <param name="filter"></param>
		/// <returns></returns>
		public override PropertyDescriptorCollection GetChildProperties(object instance, Attribute[] filter)
		{
			return _pd.GetChildProperties(GetOwner(instance), filter);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="editorBaseType"></param>
		/// <returns></returns>
		public override object GetEditor(System.Type editorBaseType)
		{
			return _pd.GetEditor(editorBaseType);
		}

		/// <summary>
		///
		/// </summary>
		/// <returns></returns>
		public override int GetHashCode()
		{
			return _pd.GetHashCode();
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		/// <returns></returns>
		public override object GetValue(object component)
		{
			// A null component or null owner yields null instead of reaching the wrapped
			// descriptor.
			if (component == null)
			{
				return null;
			}
			object owner = GetOwner(component);
			if (owner == null)
			{
				return null;
			}
			return _pd.GetValue(owner);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		/// <param name="e"></param>
		protected override void OnValueChanged(object component, EventArgs e)
		{
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		/// <param name="handler"></param>
		public override void RemoveValueChanged(object component, EventHandler handler)
		{
			_pd.RemoveValueChanged(GetOwner(component), handler);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		public override void ResetValue(object component)
		{
			_pd.ResetValue(GetOwner(component));
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		/// <param name="value"></param>
		public override void SetValue(object component, object value)
		{
			_pd.SetValue(GetOwner(component), value);
		}

		/// <summary>
		///
		/// </summary>
		/// <param name="component"></param>
		/// <returns></returns>
		public override bool ShouldSerializeValue(object component)
		{
			return _pd.ShouldSerializeValue(GetOwner(component));
		}

		/// <summary>
		///
		/// </summary>
		public override Type ComponentType
		{
			get { return _pd.ComponentType; }
		}

		/// <summary>
		///
		/// </summary>
		public override TypeConverter Converter
		{
			get { return _pd.Converter; }
		}

		/// <summary>
		///
		/// </summary>
		public override bool IsLocalizable
		{
			get { return _pd.IsLocalizable; }
		}

		/// <summary>
		///
		/// </summary>
		public override bool IsReadOnly
		{
			get { return _pd.IsReadOnly; }
		}

		/// <summary>
		///
		/// </summary>
		public override Type PropertyType
		{
			get { return _pd.PropertyType; }
		}
		#endregion
	}
}
