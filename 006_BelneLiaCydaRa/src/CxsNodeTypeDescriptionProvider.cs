using System;
using System.ComponentModel;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// Provides a CxsNode instance as a set of properties. This, basically, exposes
	/// all of the nodes attribute specifications as properties.
	/// </summary>
	public class CxsNodeTypeDescriptionProvider : TypeDescriptionProvider
	{
		private TypeDescriptionProvider _BaseProvider;

		/// <summary>
		/// Create a default instance.
		/// </summary>
		public CxsNodeTypeDescriptionProvider()
		{
			// Captures the provider registered before this one so the default reflected descriptor
			// can still be obtained and wrapped.
			_BaseProvider = TypeDescriptor.GetProvider(typeof(CxsNode));
		}

		/// <summary>
		/// Override GetTypeDescriptor. This uses the encapsulated type description provider to
		/// get a default descriptor, then replaces it with a type description supporting
		/// attributes on the node.
		/// </summary>
		/// <param name="objectType">Type of the object being described.</param>
		/// <param name="instance">Instance being described.</param>
		/// <returns>Type descriptor for the node.</returns>
		public override ICustomTypeDescriptor GetTypeDescriptor(Type objectType, object instance)
		{
			ICustomTypeDescriptor baseDescriptor = null;
			if (_BaseProvider != null)
			{
				baseDescriptor = _BaseProvider.GetTypeDescriptor(objectType, instance);
			} 

			CxsNode node = instance as CxsNode;
			// A null node (type-level request) still gets a descriptor; it then returns only the
			// base properties.
			return new CxsNodeTypeDescriptor(baseDescriptor, node);
		}
	}
}
