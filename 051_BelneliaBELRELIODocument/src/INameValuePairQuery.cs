using System;

namespace Belnelia.BELRELIO.Document
{
	/// <summary>
	/// A document key query object.
	/// </summary>
	public interface INameValuePairQuery : INameValuePair
	{
		/// <summary>
		/// Comparison operator that will be used to select from multiple potential matching keys.
		/// </summary>
		DocumentKeyQueryOperator CompareOperator { get; }
	}
}
