using System;
using System.Collections.Generic;
using System.Text;

namespace BelneLia.CydaRa
{
	/// <summary>
	/// Contains some static utilities for analyzing/constructing CXS paths.
	/// </summary>
	public static class CxsPath
	{
		/// <summary>
		/// Name of the top node path.
		/// </summary>
		public const string TopPath = "Top";

		/// <summary>
		/// Character (delimiter) that separates the path segments.
		/// </summary>
		public const char PathSeparator = '.';

		/// <summary>
		/// Character we use to quote an id containing reserved characters.
		/// </summary>
		public const char PathQuote = '\"';

		/// <summary>
		/// Characters reserved for non-id use in the path syntax.
		/// </summary>
		public const string ReservedCharacters = "%#\'&!|()[].=\"";

		/// <summary>
		/// Compare two identifers and indicate equality.
		/// </summary>
		/// <param name="id1">First id.</param>
		/// <param name="id2">Second id/</param>
		/// <returns>Returns true if they are equal, false if not.</returns>
		public static bool IdsAreEqual(string id1, string id2)
		{
			return string.Compare(id1, id2, StringComparison.Ordinal) == 0;
		}

		/// <summary>
		/// Determines if an identifer contains any characters that are reserved for use in CXS paths.
		/// </summary>
		/// <param name="id">Identifier to check.</param>
		/// <returns>True if the id contains any reserved characters, false it it does not.</returns>
		public static bool IdContainsReservedCharacters(string id)
		{
			if (string.IsNullOrEmpty(id))
			{
				return false;
			}

			bool foundReservedCharacters = false;

			foreach (Char test in id)
			{
				if (ReservedCharacters.IndexOf(test) >= 0)
				{
					foundReservedCharacters = true;
					break;
				}
			}

			return foundReservedCharacters;
		}

		/// <summary>
		/// Combine two CXS paths together.
		/// </summary>
		/// <param name="path1">First path segment.</param>
		/// <param name="path2">Second path segment.</param>
		/// <returns>Combined path.</returns>
		public static string CombinePaths(string path1, string path2)
		{
			if (string.IsNullOrEmpty(path1))
			{
				// Returns path2 as given, even if null or empty.
				return path2; // Even though it may be empty...just send it back.
			}

			if (string.IsNullOrEmpty(path2))
			{
				return path1; // Common case...just return back the path to avoid allocation.
			}

			StringBuilder builder = new StringBuilder();
			// The extra 1 is for the separator.
			builder.EnsureCapacity(path1.Length + path2.Length + 1);
			builder.Append(path1);
			builder.Append(PathSeparator);
			builder.Append(path2);
			return builder.ToString();
		}

		/// <summary>
		/// Quotes inside the id are doubled; for example the id a"b becomes "a""b".
		/// </summary>
		private static void AppendQuotedId(StringBuilder builder, string id)
		{
			// Always surround the id with quotes.
			builder.Append(PathQuote);

			// Append all of the characters in the string. If we run into a quote, double up the character.
			foreach (char character in id)
			{
				if (character != PathQuote)
				{
					builder.Append(character);
				}
				else
				{
					builder.Append(character, 2);
				}
			}

			// End the quoted id with the path quote tag.
			builder.Append(PathQuote);
		}

		/// <summary>
		/// Combine a path and an id together.
		/// </summary>
		/// <param name="path">Parent path.</param>
		/// <param name="id">Child id.</param>
		/// <returns>Combined path.</returns>
		public static string CombinePathAndId(string path, string id)
		{
			if (string.IsNullOrEmpty(id))
			{
				return path;
			}

			string result;

			if (!IdContainsReservedCharacters(id))
			{
				// If the id does not contain any reserved characters, do the simple thing.
				if (string.IsNullOrEmpty(path))
				{
					result = id; // Simplest case
				}
				else
				{
					StringBuilder builder = new StringBuilder();
					builder.EnsureCapacity(path.Length + 1 + id.Length);
					builder.Append(path);
					builder.Append(PathSeparator);
					builder.Append(id);
					result = builder.ToString();
				}
			}
			else
			{
				// If the id contains reserved characters, we have to properly quote the string and then
				// append it using the quote symbols.
				StringBuilder builder = new StringBuilder();

				if (string.IsNullOrEmpty(path))
				{
					// The 4 allows for the two surrounding quotes plus some doubled quotes; more
					// quotes just grow the builder.
					builder.EnsureCapacity(id.Length + 4);
				}
				else
				{
					builder.EnsureCapacity(path.Length + 1 + id.Length + 4);
					builder.Append(path);
					builder.Append(PathSeparator);
				}
				// For path "Top" and id "x.y" this gives Top."x.y".
				AppendQuotedId(builder, id);

				result = builder.ToString();
			}

			return result;
		}

		/// <summary>
		/// Combine an array of path segments.
		/// </summary>
		/// <param name="ids">Ids to combine.</param>
		/// <returns>combined path.</returns>
		public static string CombineIds(string[] ids)
		{
			return CombineIds(ids, 0, ids.Length);
		}

		/// <summary>
		/// Combine specific segments from an array of path segments.
		/// </summary>
		/// <param name="ids">Id array to use.</param>
		/// <param name="startPos">Starting position to start from.</param>
		/// <param name="count">Count of items to combine.</param>
		/// <returns>Combined path.</returns>
		public static string CombineIds(string[] ids, int startPos, int count)
		{
			if (ids == null)
			{
				return null;
			}

			// A start past the end gives an empty string; a negative start is not checked.
			if (startPos > ids.Length - 1)
			{
				return string.Empty;
			}

			if (count == 0)
			{
				return string.Empty;
			}

			StringBuilder builder = new StringBuilder();

			// We go through this loop twice. Once to count up string sizes, the other
			// to append. This helps us to avoid extra memory copies.
			int allocationSize = 0;
			// The size pass reads ids[i] without startPos, so it only estimates capacity; the
			// second loop reads the correct range.
			for (int i = 0; i < count && i + startPos < ids.Length; i++)
			{
				if (!string.IsNullOrEmpty(ids[i]))
				{
					allocationSize += ids[i].Length + 1;
				}
			}

			// Do the allocation in one go.
			builder.EnsureCapacity(allocationSize);

			for (int i = 0; i < count && i + startPos < ids.Length; i++)
			{
				string current = ids[startPos + i];
				if (!string.IsNullOrEmpty(current))
				{
					// Null or empty ids are skipped, so no leading, trailing or doubled separator
					// is produced.
					if (builder.Length > 0)
					{
						builder.Append(PathSeparator);
					}
					if (!IdContainsReservedCharacters(current))
					{
						builder.Append(current);
					}
					else
					{
						CxsPath.AppendQuotedId(builder, current);
					}
				}
			}

			return builder.ToString();
		}

		/// <summary>
		/// Split the path into its ids (or labels).
		/// </summary>
		/// <param name="path">Path to split</param>
		/// <returns>Array of ids (or labels) in the order in which they occurred in the path.</returns>
		public static string[] Split(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				// Null or empty input returns null, not an empty array.
				return null;
			}

			// The C# string split function doesn't work because it doesn't handle our quoting system.
			List<string> result = new List<string>();

			// We're gonna walk around with a builder cause it will allow us to modify the buffer on the fly.
			StringBuilder builder = new StringBuilder();
			builder.EnsureCapacity(32); // Let's get some space up front.

			int length = path.Length;
			bool inQuote = false;

			for (int i = 0; i < length; i++)
			{
				char currentChar = path[i];

				// A quote outside quoting starts quoted text and is not copied; inside quoting a
				// doubled quote stands for one literal quote.
				if (currentChar == PathQuote)
				{
					if (inQuote)
					{
						// We are currently in a quote...see if the character after this one is a quote, as well,+
						// in which case we want to skip both of them and place a single quote in the data we are building.
						// Otherwise, we exit quote mode.
						if (((i + 1) < length) && (path[i + 1] == PathQuote))
						{
							builder.Append(PathQuote);
							i++; // Skip by one more
						}
						else
						{
							inQuote = false;
						}
					}
					else
					{
						// Start the quote
						inQuote = true;
					}
				}
				else if ((!inQuote) && (currentChar == PathSeparator))
				{
					// If we are not currently in quote mode and we encounter a separator, save off the chunk
					// that we've build so far. We check the emptyly condition so that we don't build any empty
					// segments. Empty segments don't make sense in a path because that would be how you describe
					// the top node.
					if (builder.Length > 0)
					{
						result.Add(builder.ToString());
						builder.Length = 0; // Clears it out
					}
				}
				else // If we are in quote mode, we can add any character onto our current node's id/label...
				{
					builder.Append(currentChar); // Keep building the buffer.
				}
			}

			// If we were throughly evil, we could have ended in quote mode. Or not.
			if (inQuote)
			{
				// An unclosed quote, for example a."b, is rejected.
				throw new CxsException("Malformed path specified");
			}

			// Add in what may be the last segment, as well.
			if (builder.Length > 0)
			{
				result.Add(builder.ToString());
			}

			// Return the array.
			return result.ToArray();
		}

		/// <summary>
		/// Determines the parent path of a specified path.
		/// </summary>
		/// <param name="path">Path to evaluate.</param>
		/// <returns>Parent path of the specified path.</returns>
		public static string ParentPath(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}

			// We just want to find the last "." in the path that is not a quoted "." and
			// snip the last segment off the path string.

			int length = path.Length;
			// Stays 0 when no unquoted separator exists; a separator at position 0 is treated the
			// same.
			int lastPeriod = 0;
			bool inQuote = false;

			for (int i = 0; i < length; i++)
			{
				char currentChar = path[i];

				if (currentChar == PathQuote)
				{
					if (inQuote)
					{
						// We are currently in a quote...see if the character after this one is a quote, as well, +
						// in which case we want to skip both of them.
						// Otherwise, we exit quote mode.
						if (((i + 1) < length) && (path[i + 1] == PathQuote))
						{
							// Skips the second quote of a doubled pair so it does not end the
							// quote.
							i++; // Skip by one more
						}
						else
						{
							inQuote = false;
						}
					}
					else
					{
						// Start the quote
						inQuote = true;
					}
				}
				else if ((!inQuote) && (currentChar == PathSeparator))
				{
					// Note the position of any non-quoted separator.
					lastPeriod = i;
				}
			}

			// If inQuote is true here, the path is malformed!
			if (inQuote)
			{
				throw new CxsException("Malformed path specified");
			}

			if (lastPeriod <= 0)
			{
				// A single segment, such as "Top", has an empty parent.
				return string.Empty; // There isn't a period....that means this is the top node....
			}
			else
			{
				// We found a period, this is the fastest way to construct the substring to
				// end at the specified location of the period.
				return path.Substring(0, lastPeriod);
			}
		}

		/// <summary>
		/// Determines the relative path of a child from a given parent path.
		/// </summary>
		/// <param name="parentPath">Parent path.</param>
		/// <param name="childPath">Child path.</param>
		/// <returns>Relative path from the parent path to the specified child path.</returns>
		public static string RelativePathFromParent(string parentPath, string childPath)
		{
			// Null or empty parent means the top, so the child path is returned unchanged.
			if (string.IsNullOrEmpty(parentPath))
			{
				// If we pass in the top node's path, then we just return the child path....
				return childPath;
			}

			// Assume failure.
			string result = null;

			int parentLength = parentPath.Length;
			// Make sure that this really is a child path.
			if (string.Compare(parentPath, 0, childPath, 0, parentLength, StringComparison.Ordinal) == 0)
			{
				// If we're here, the beginning of the path matched all of the way to the
				// location within the path where the parent's path ended.
				if (parentLength == childPath.Length)
				{
					// The source directory was the parent itself.
					result = string.Empty;
				}
				else if (childPath[parentLength] == PathSeparator)
				{
					// Build the relative path from the parent lenght + 1 to the child path's length minus the
					// parent path's length minus one character for the ".". This should be the fastest way to
					// do this.
					result = childPath.Substring(parentLength + 1, childPath.Length - parentLength - 1);
				}
			}

			// Return back any sub-path that we found. Note that we could have used a regex for this to do some
			// sneaky stuff, but it's not all that reliable since they passed us in a string. This approach works
			// to guarantee that this is proper path syntax.
			return result;
		}

		/// <summary>
		/// Gets the leaf ID of the path. This is the last label in the chain of labels.
		/// </summary>
		/// <param name="path">Path to test.</param>
		/// <returns>Leaf ID of the path.</returns>
		public static string LeafId(string path)
		{
			if (string.IsNullOrEmpty(path))
			{
				return null;
			}

			// We just want to find the last "." in the path that is not a quoted "." and
			// snip the last segment off the path string.
			int length = path.Length;
			// Index where the last segment starts, one past the final unquoted separator; 0 when
			// there is none.
			int lastPeriod = 0;
			bool inQuote = false;
			StringBuilder result;

			for (int i = 0; i < length; i++)
			{
				char currentChar = path[i];

				if (currentChar == PathQuote)
				{
					if (inQuote)
					{
						// We are currently in a quote...see if the character after this one is a quote, as well, +
						// in which case we want to skip both of them.
						// Otherwise, we exit quote mode.
						if (((i + 1) < length) && (path[i + 1] == PathQuote))
						{
							i++; // Skip by one more
						}
						else
						{
							inQuote = false;
						}
					}
					else
					{
						// Start the quote
						inQuote = true;
					}
				}
				else if ((!inQuote) && (currentChar == PathSeparator))
				{
					// Note the position of any non-quoted separator.
					lastPeriod = i + 1; // So the next segment that we copy skips the period and quote tick.
				}
			}

			// If inQuote is true here, the path is malformed!
			if (inQuote)
			{
				throw new CxsException("Malformed path specified");
			}

			// OK - here's an odd thing that's going on. If we've got quadruple quotes in the path at the end position,
			// we have to remove the both pairs of the quote markers as well as reduce the number of active quotes to 1.
			// Weird, I know, but that's what they do.
			result = new StringBuilder();
			// Second pass over only the last segment removes quoting; for a."x""y" the result is
			// x"y.
			result.EnsureCapacity(length - lastPeriod);

			for (int i = lastPeriod; i < length; i++)
			{
				char currentChar = path[i];

				if (currentChar == PathQuote)
				{
					if (inQuote)
					{
						// We are currently in a quote...see if the character after this one is a quote, as well, +
						// in which case we want to skip both of them.
						// Otherwise, we exit quote mode.
						if (((i + 1) < length) && (path[i + 1] == PathQuote))
						{
							result.Append(PathQuote);
							i++; // Skip by one more
						}
						else
						{
							inQuote = false;
						}
					}
					else
					{
						// Start the quote
						inQuote = true;
					}
				}
				else if (inQuote)
				{
					// If we're in quote mode and encountering stuff, save it off.
					result.Append(currentChar);
				}
				else if (currentChar != PathSeparator)
				{
					result.Append(currentChar);
				}
			}

			return result.ToString();
		}

		/// <summary>
		/// Strips the the word "Top" (with no quotes) from the beginning of a path. This
		/// simplifies a path esentially making descendants of the top node appear
		/// to be children of a root node.
		/// </summary>
		/// <param name="path">Path to strip Top from.</param>
		/// <returns>Path without top segment.</returns>
		public static string StripTopSegment(string path)
		{
			// Quick bale out if we can...
			if (string.IsNullOrEmpty(path))
			{
				return path;
			}

			// Check if we're the top node itself....
			if (string.Compare(TopPath, 0, path, 0, 3, StringComparison.Ordinal) != 0)
			{
				// Top wasn't at the front of the list...don't fuss with the string.
				return path;
			}
			else
			{
				// We found top at the front...if the path is only 3 characters long, we're finished. This means
				// we've been asked to strip the top segment from the top node, which means an empty path.
				if (path.Length == 3)
				{
					return string.Empty;
				}
				else if (path[3] != PathSeparator)
				{
					// Got a path that started out with top, but then something else that was
					// not the path separator...so we assume it's a longer label name so we just send back the
					// same path.
					return path;
				}
				else
				{
					// This was a proper segment. We can assume it's the top node path and strip it.
					return path.Substring(4, path.Length - 4);
				}
			}
		}
	}
}
