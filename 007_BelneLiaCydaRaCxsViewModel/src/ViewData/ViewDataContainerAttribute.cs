using System;

namespace BelneLia.CydaRa.CxsViewModel.ViewData
{
	/// <summary>
	/// Names the view data container that holds a row template's view data: the key it is kept
	/// under and the container type that hosts it.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
	public sealed class ViewDataContainerAttribute : Attribute
	{
		public ViewDataContainerAttribute(string containerKey, Type containerType)
		{
			ContainerKey = containerKey;
			ContainerType = containerType;
		}

		/// <summary>A row template nested in another: the parent's member that holds it and the parent's key.</summary>
		public ViewDataContainerAttribute(string memberName, string parentKey, string containerKey, Type containerType)
			: this(containerKey, containerType)
		{
			MemberName = memberName;
			ParentKey = parentKey;
		}

		public string MemberName { get; private set; }

		public string ParentKey { get; private set; }

		public string ContainerKey { get; private set; }

		public Type ContainerType { get; private set; }
	}
}
