using System;

namespace Belnelia.Enterprise
{
	/// <summary>
	/// Returns specific unique identity generator for the specified type.
	/// </summary>
	public interface IUniqueIDGeneratorFactory
	{
		/// <summary>
		/// Gets the unique ID generator for a specified type.
		/// </summary>
		/// <param name="itemType">The item type for which to get the generator.</param>
		IUniqueIDGenerator GetUniqueIDGenerator(Type itemType);
	}
}
