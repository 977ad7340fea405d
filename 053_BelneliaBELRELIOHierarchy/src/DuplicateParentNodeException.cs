/*
 * Defines a serializable ArgumentException for a duplicated parent node; it adds no data and no
 * custom message of its own.
 */
using System;
using System.Runtime.Serialization;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// Summary description for DuplicateParentNodeException.
	/// </summary>
	[Serializable()]
	public class DuplicateParentNodeException : ArgumentException
	{
		public DuplicateParentNodeException()
		{
		}


		protected DuplicateParentNodeException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}
	}
}
