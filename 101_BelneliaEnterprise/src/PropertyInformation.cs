using System;
using System.Reflection;

namespace Belnelia.Enterprise.Implementation
{
	/// <summary>
	/// The end of a reflected property path: the type that declares the last segment and the
	/// property or method that yields its value (exactly one of them is set).
	/// </summary>
	public class PropertyInformation
	{
		private readonly Type declaringType;
		private readonly PropertyInfo property;
		private readonly MethodInfo method;

		public PropertyInformation(Type declaringType, PropertyInfo property, MethodInfo method)
		{
			this.declaringType = declaringType;
			this.property = property;
			this.method = method;
		}

		public Type DeclaringType
		{
			get { return declaringType; }
		}

		/// <summary>
		/// Type of the value the last segment yields.
		/// </summary>
		public Type ValueType
		{
			get { return property != null ? property.PropertyType : method.ReturnType; }
		}

		public bool CanRead
		{
			get { return property != null ? property.CanRead : true; }
		}

		public bool CanWrite
		{
			get { return property != null && property.CanWrite; }
		}

		public PropertyInfo GetPropertyInfo()
		{
			return property;
		}

		public MethodInfo GetMethodInfo()
		{
			return method;
		}
	}
}
