using System;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO
{
	/// <summary>
	/// Raised when parameters reference class attribute values that have no live value.
	/// </summary>
	[Serializable]
	public class NoLiveValueException : Exception
	{
		private readonly IReflectedItem item;
		private readonly string[] classAttributeValuePaths;

		public NoLiveValueException(IReflectedItem item, string classAttributeValuePath)
			: this(item, new string[] { classAttributeValuePath })
		{
		}

		public NoLiveValueException(IReflectedItem item, string[] classAttributeValuePaths)
			: base("No live value for class attribute value(s) '" + string.Join("', '", classAttributeValuePaths) + "'.")
		{
			this.item = item;
			this.classAttributeValuePaths = classAttributeValuePaths;
		}

		/// <summary>The item whose class attribute values have no live value.</summary>
		public IReflectedItem Item { get { return item; } }

		/// <summary>Paths of the class attribute values that have no live value.</summary>
		public string[] ClassAttributeValuePaths { get { return classAttributeValuePaths; } }
	}
}
