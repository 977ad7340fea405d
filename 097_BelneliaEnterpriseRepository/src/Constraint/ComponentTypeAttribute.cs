using System;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// Names the repository controller interface that holds items of the marked class.
	/// </summary>
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited=true)]
	public sealed class ComponentTypeAttribute : System.Attribute
	{
		private readonly Type componentType;

		public ComponentTypeAttribute(Type componentType)
		{
			this.componentType = componentType;
		}

		public Type ComponentType
		{
			get { return componentType; }
		}
	}
}
