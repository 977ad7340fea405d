using System;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// Keeps a property out of the item's reflected property list.
	/// </summary>
	[AttributeUsage(AttributeTargets.Property, Inherited=true)]
	public sealed class HiddenPropertyAttribute : System.Attribute
	{
	}
}
