using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.Drawing.Design;
using System.Reflection;

namespace BelneLia.ASWXL.Tools
{
	/// <summary>
	/// Type editor invoker.  Allows code to programmatically invoke invoke a type editor
	/// for a requested member.  Client code need only understand the member name, the
	/// instance it belongs to, and the parent form or control.
	/// 
	/// Note that this is currently hardcoded to use a WindowsFormsEditorService.
	/// </summary>
	public class TypeEditor
	{
		/// <summary>
		/// Edit a property's type by showing the UITypeEditor that the property has associated with it.
		/// </summary>
		/// <param name="owner">Instance having the property</param>
		/// <param name="property">Property to edit</param>
		/// <param name="form">Form or control hosting editor</param>
		public static object EditProperty(object owner, string property, IWin32Window form) 
		{ 
			object value = null;

			PropertyInfo prop = owner.GetType().GetProperty(property);
			if (prop == null)
				throw new ArgumentException("Object does not have requested property.", "property");

			value = prop.GetValue(owner, null); 
			if (value == null)
				value = owner.GetType().InvokeMember(property, BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty, 
					null, owner, null);

			if (!prop.CanRead) 
				throw new ArgumentNullException("property", "Object does not have requested property."); 
     
			object[] attribs = (object[])prop.GetCustomAttributes(typeof(EditorAttribute), true);
			if (attribs == null || attribs.Length == 0)
				throw new ArgumentException("Property does not have a Type Editor defined.", "property");

			EditorAttribute edAttrib = attribs[0] as EditorAttribute;
			Type editType = Type.GetType((edAttrib).EditorTypeName);
			if (editType == null)
				throw new ArgumentException("Property does not have a valid Type Editor defined.", "property");

			// Check to see if it's a UITypeEditor.
			object edObject = editType.GetConstructor(new Type[] {typeof(Type)}) != null
				? Activator.CreateInstance(editType, new object[] {value != null ? value.GetType() : prop.PropertyType})
				: Activator.CreateInstance(editType);
			UITypeEditor editor = edObject as UITypeEditor;
			if (editor == null)
				throw new ArgumentException("Property does not have a Type Editor derived from UITypeEditor", "property");

			// Now let the editor pop up 
			Win32ServiceProvider sp = new Win32ServiceProvider(form);

			object o = editor.EditValue(sp, sp, value); 
			// Gotta dispose UITypeEditor when we're done
			if (edObject is IDisposable)
			{
				((IDisposable)edObject).Dispose();
			}
			return o;      
		} 


	}
	/// <summary>
	/// Internal service provider class that forms an interface between a Win32 Form (passed in
	/// the constructor) and the Type editor that is invoked.
	/// 
	/// Currently, can only invoke the Type Editor with a WindowsFormsEditorService.  If a different
	/// service approach is needed later, the GetService method can be overriden to allow for the
	/// additional service
	/// </summary>
	internal class Win32ServiceProvider : ITypeDescriptorContext, IServiceProvider, IWindowsFormsEditorService
	{
		private IWin32Window _owner;

		/// <summary>
		/// Constructor 
		/// </summary>
		/// <param name="owner">Owner that wants to host the Type Editor.</param>
		public Win32ServiceProvider(IWin32Window owner)
		{
			_owner = owner; 
		}

		#region IWindowsFormsEditorService Members

		public void DropDownControl(Control control)
		{
			// In this class there would be no way to call this method.  Don't have to worry
			// about anything
		}

		public void CloseDropDown()
		{
			// In this class there would be no way to call this method.  Don't have to worry
			// about anything
		}

		/// <param name="dialog">Editor dialog form</param>
		public DialogResult ShowDialog(Form dialog)
		{
			return dialog.ShowDialog(_owner); 
		}

		#endregion

		#region IServiceProvider Members

		/// <summary>
		/// Hard-coded to return the only service possible - the Windows Forms Editor Service
		/// </summary>
		/// <param name="serviceType">Windows Forms Editor Service.  Anything else is an error</param>
		public object GetService(Type serviceType)
		{
			if (serviceType == typeof(IWindowsFormsEditorService))
				return this; 
			else 
				return null; 
		}

		#endregion

		#region ITypeDescriptorContext implementation
    
		// I doubt I'll actually make use of all these methods for the generator,
		// but they still needed to be implemented...

		public IContainer Container 
		{
			get { return null; 	}
		}

		public void OnComponentChanged()
		{
		}

		public bool OnComponentChanging()
		{
			return true;
		}

		public object Instance 
		{
			get { return null; } 
		}

		public PropertyDescriptor PropertyDescriptor
		{
			get { return null; } 
		}
		#endregion
	}
	
}
