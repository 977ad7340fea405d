using System;
using System.Runtime.Serialization;

namespace Belnelia.BELRELIO.Hierarchy
{
	/// <summary>
	/// An exception indicating a hierarchy level had a bad order sequence.
	/// </summary>
	[Serializable()]
	public class InvalidHierarchyLevelSequenceException : InvalidOperationException
	{
		/// <summary>
		/// Catch-all/default constructor
		/// </summary>
		/// <param name="levelID">Hierarchy Level PK</param>
		public InvalidHierarchyLevelSequenceException(int levelID)
			: base(FormatMessage(levelID))
		{
		}


		/// <summary>
		/// Serialization constructor
		/// </summary>
		protected InvalidHierarchyLevelSequenceException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}


		/// <summary>
		/// Example: level 9 gives "Hierarchy level 9 creates an invalid hierarchy level sequence".
		/// </summary>
		private static string FormatMessage(int levelID)
		{
			return "Hierarchy level " + levelID + " creates an invalid hierarchy level sequence";
		}
	}
}
