using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// A document key name value pair.
	/// </summary>
	public interface INameValuePair
	{
		/// <summary>
		/// Name of the key. Syntax of the name is <br />
		/// Element == Element/Element<br />
		/// Attribute == Element/Element[@Attribute]<br />
		/// Name is case sensitive.
		/// </summary>
		string Name { get; }
		/// <summary>
		/// Value of the key.
		/// </summary>
		object Value { get; }
	};
}
