using System;
using System.Collections;
using System.Reflection;

namespace BelneLia.ASWXL.Tools
{
	/// <summary>
	/// Binary searches over a one-dimensional array, either directly or through an index array that
	/// holds the sorted order of an unsorted key array. Not found is signalled, as with
	/// Array.BinarySearch, by the bitwise complement of the insertion point.
	/// </summary>
	public class Search
	{
		
		#region Binary Search
		// I needed to make a binary search that worked on non-sorted lists (which is
		// usually what the application has) and that has been sorted, based on an index.
		// Same search algorithms, but the second param has values in it, so it can
		// compare the Nth value with the value you're looking for, instead of the Nth index.
		private static string GetResourceString(string value)
		{
			// Looks up a framework message by its resource key through a non-public member of
			// Environment found by reflection, so the thrown exceptions carry the framework's own
			// wording. It throws if that member cannot be found on the running runtime.
			return (string)typeof(Environment).InvokeMember("GetResourceString",
				BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.InvokeMethod ,
				null,
				null,
				new object[] {
					value});
		}

		/// <summary>
		/// <para>Searches an entire one-dimensional, sorted <see cref="Array"></see> for a specific element, using the
		/// <see cref="IComparable"></see> interface implemented by each element of the <see cref="Array"></see> and by the
		/// specified object.</para>
		/// </summary>
		/// <param name="array">The sorted, one-dimensional <see cref="Array"></see> to search.</param>
		/// <param name="value">The object to search for.</param>
		/// <returns>The zero-based lower-bound index of value in <c>array</c>, if value is found; 
		/// otherwise, a negative number that is the bitwise complement
		/// of the index of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of <see cref="Array.Length"></see> of <c>array</c>.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><c>array</c> is <see langword="null"></see>.</exception>
		/// <exception cref="System.InvalidOperationException">Neither <c>value</c>nor the elements of <c>array</c> implement the
		/// <see cref="IComparable"></see> interface.</exception>
		public static int BinarySearch(Array array, object value)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}

			// The search starts at the array's own lower bound, so arrays that do not start at
			// zero are searched from their first element.
			int low = array.GetLowerBound(0);
			return BinarySearch(array, low, array.Length, value, null);
		}

		/// <summary>
		/// <para>Searches an entire one-dimensional, sorted <see cref="Array"></see> for a specific element, using a specified 
		/// <see cref="IComparer"></see> interface.</para>
		/// </summary>
		/// <param name="array">The sorted, one-dimensional <see cref="Array"></see> to search.</param>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The <see cref="IComparer"></see> to use when comparing elements, or
		/// <see langword="null"></see> to use the <see cref="IComparable"></see> implementation of each element.</param>
		/// <returns>The zero-based lower-bound index of value in <c>array</c>, if value is found; 
		/// otherwise, a negative number that is the bitwise complement
		/// of the index of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of <see cref="Array.Length"></see> of <c>array</c>.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><c>array</c> is <see langword="null"></see>.</exception>
		/// <exception cref="System.InvalidOperationException">Neither <c>value</c>nor the elements of <c>array</c> implement the
		/// <see cref="IComparable"></see> interface.</exception>
                public static int BinarySearch(Array array, object value, IComparer comparer)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}
			// The whole array is searched from its lower bound, with Array.Length as the range
			// length.
			int lowBnd = array.GetLowerBound(0);
			return BinarySearch(array, lowBnd, array.Length, value, comparer);
		}

		/// <summary>
		/// <para>Searches a range of elements in a one-dimensional, sorted <see cref="Array"></see> for a value, using a specified 
		/// <see cref="IComparer"></see> interface.</para>
		/// </summary>
		/// <param name="array">The sorted, one-dimensional <see cref="Array"></see> to search.</param>
		/// <param name="index">The starting index of the range to search.</param>
		/// <param name="length">The length of the range to search.</param>
		/// <param name="value">The object to search for.</param>
		/// <returns>The zero-based lower-bound index of value in <c>array</c>, if value is found; 
		/// otherwise, a negative number that is the bitwise complement
		/// of the index of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of <see cref="Array.Length"></see> of <c>array</c>.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><c>array</c> is <see langword="null"></see>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><c>index</c> is less than the lower bound of
		/// <c>array</c>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><c>length</c> is less than zero.</exception>
		/// <exception cref="System.ArgumentException"><c>index</c> and <c>length</c> do not specify
		/// a valid section in <c>array</c>.</exception>
		/// <exception cref="System.InvalidOperationException">Neither <c>value</c>nor the elements of <c>array</c> implement the
		/// <see cref="IComparable"></see> interface.</exception>
		/// <exception cref="System.RankException"><c>array</c> is multidimensional.</exception>
		public static int BinarySearch(Array array, int index, int length, object value)
		{
			return BinarySearch(array, index, length, value, null);
		}
		/// <summary>
		/// <para>Searches a range of elements in a one-dimensional, sorted <see cref="Array"></see> for a value, using a specified 
		/// <see cref="IComparer"></see> interface.</para>
		/// </summary>
		/// <param name="array">The sorted, one-dimensional <see cref="Array"></see> to search.</param>
		/// <param name="index">The starting index of the range to search.</param>
		/// <param name="length">The length of the range to search.</param>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The <see cref="IComparer"></see> to use when comparing elements, or
		/// <see langword="null"></see> to use the <see cref="IComparable"></see> implementation of each element.</param>
		/// <returns>The zero-based lower-bound index of value in <c>array</c>, if value is found; 
		/// otherwise, a negative number that is the bitwise complement
		/// of the index of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of <see cref="Array.Length"></see> of <c>array</c>.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><c>array</c> is <see langword="null"></see>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><c>index</c> is less than the lower bound of
		/// <c>array</c>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><c>length</c> is less than zero.</exception>
		/// <exception cref="System.ArgumentException"><c>index</c> and <c>length</c> do not specify
		/// a valid section in <c>array</c>.</exception>
		/// <exception cref="System.InvalidOperationException">The <see cref="IComparer"></see> implementation
		/// fails to return a consistent result.</exception>
		/// <exception cref="System.InvalidOperationException">Neither <c>value</c>nor the elements of <c>array</c> implement the
		/// <see cref="IComparable"></see> interface.</exception>
		/// <exception cref="System.RankException"><c>array</c> is multidimensional.</exception>
		public static int BinarySearch(Array array, int index, int length, object value, IComparer comparer)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}
			// The bounds check below is done against the lower bound of dimension zero.
			int lowBnd = array.GetLowerBound(0);
			if (index < lowBnd || length < 0)
			{
				// Index is reported as the bad argument before length when both are out of range.
				throw new ArgumentOutOfRangeException(index < lowBnd ? "index" : "length",
					GetResourceString("ArgumentOutOfRange_NeedNonNegNum"));
			}
			// Rejects a range that runs past the end. For example, Length 10, index 8 and length 3
			// gives 10 - 8 = 2 < 3, so it throws.
			if (array.Length - (index - lowBnd) < length)
			{
				throw new ArgumentException(GetResourceString("Argument_InvalidOffLen"));
			}
			// Rank is checked only after the range checks, so a multidimensional array with a bad
			// range throws the range error first.
			if (array.Rank != 1)
			{
				throw new RankException(GetResourceString("Rank_MultiDimNotSupported"));
			}
			
			if (comparer == null)
				comparer = Comparer.Default;
			// The fast native path is tried only for the default comparer. A custom comparer
			// always uses the managed loop below.
			if (comparer == Comparer.Default)
			{
				int retVal = 0;
				// Try calling the faster native method; if the array is not
				// comparable, false is returned.
				object[] args = new object[] { array, index, length, value, retVal };
				// Calls a non-public Array member by reflection. The fifth element of args is the
				// out result, which is filled in only when the call returns true.
				bool r = (bool) typeof(Array).InvokeMember("TrySZBinarySearch",
					BindingFlags.InvokeMethod | BindingFlags.NonPublic | BindingFlags.Static,
					null,
					null,
					args);
				// A false result means the element type is not handled natively, and the search
				// falls through to the managed loop.
				if (r)
					return (int) args[4];
			}
			
			// re-create the "binarySearch" functionality above, using an external "comparer"
			{
				// low and high are inclusive bounds of the part not yet searched, so an empty
				// range (length 0) skips the loop and returns ~index.
				int low = index;
				int high = index + length - 1;
				// Reading from a typed object[] avoids the cost of Array.GetValue on every probe.
				object[] objArray = array as object[];
				if (objArray != null)
				{
					// the array is an "object" array; no need to lookup type
					while (low <= high)
					{
						try
						{
							// The midpoint is taken with a shift. For example, low 4 and high 9
							// gives 6.
							int midpoint = (low + high) >> 1;
							int num = comparer.Compare(objArray[midpoint], value);
							if (num == 0)
							{
								return (midpoint);
							}
							else if (num < 0)
							{
								low = midpoint + 1;
							}
							else
							{
								high = midpoint - 1;
							}
						}
						catch (Exception exception1)
						{
							// Any exception from the comparer, including an element that cannot be
							// compared, is wrapped so callers see a single exception type.
							throw new InvalidOperationException(GetResourceString("InvalidOperation_IComparerFailed"),
								exception1);
						}
					}
				}
				else
				{
					// the array is a "value" array; do type lookup the hard way...
					while (low <= high)
					{
						try
						{
							int midpoint = (low + high) >> 1;
							int num = comparer.Compare(array.GetValue(midpoint), value);
							if (num == 0)
							{
								return (midpoint);
							}
							else if (num < 0)
							{
								low = midpoint + 1;
							}
							else
							{
								high = midpoint - 1;
							}
						}
						catch (Exception exception2)
						{
							throw new InvalidOperationException(GetResourceString("InvalidOperation_IComparerFailed"),
								exception2);
						}
					}
				}
				// When nothing matches, low is the insertion point. For example, searching for 5
				// in {1,3,7} ends with low 2 and returns ~2, which is -3.
				return (~low);
			}
		}

		/// <summary>
		/// <para>Searches an entire one-dimensional, sorted <see cref="Array"></see> for a specific element, using the
		/// <see cref="IComparable"></see> interface implemented by the specified index into the array.</para>
		/// </summary>
		/// <param name="array">The sorted, one-dimensional <see cref="Array"></see> to search.</param>
		/// <param name="value">The object to search for.</param>
		/// <returns>The zero-based lower-bound index of value in <c>array</c>, if value is found; 
		/// otherwise, a negative number that is the bitwise complement
		/// of the index of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of <see cref="Array.Length"></see> of <c>array</c>.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><c>array</c> is <see langword="null"></see>.</exception>
		/// <exception cref="System.InvalidOperationException">Neither <c>value</c>nor the elements of <c>array</c> implement the
		/// <see cref="IComparable"></see> interface.</exception>
		public static int BinarySearch(Array array, int[] idxArray, object value)
		{
			// Sorted order here comes from idxArray, so array itself does not need to be sorted.
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}

			// The index array is assumed to span the same range as array, so the whole range is
			// searched from the lower bound of array.
			int low = array.GetLowerBound(0);
			return BinarySearch(array, idxArray, low, array.Length, value, null);
		}

		/// <summary>
		/// <para>Searches an entire one-dimensional, sorted <see cref="Array"></see> for a specific element, using a specified 
		/// <see cref="IComparer"></see> interface and indexing the array from the specified value array.</para>
		/// </summary>
		/// <param name="array">The sorted, one-dimensional <see cref="Array"></see> to search.</param>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The <see cref="IComparer"></see> to use when comparing elements, or
		/// <see langword="null"></see> to use the <see cref="IComparable"></see> implementation of each element.</param>
		/// <returns>The zero-based lower-bound index of value in <c>array</c>, if value is found; 
		/// otherwise, a negative number that is the bitwise complement
		/// of the index of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of <see cref="Array.Length"></see> of <c>array</c>.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><c>array</c> is <see langword="null"></see>.</exception>
		/// <exception cref="System.InvalidOperationException">Neither <c>value</c>nor the elements of <c>array</c> implement the
		/// <see cref="IComparable"></see> interface.</exception>
		public static int BinarySearch(Array array, int[] idxArray, object value, IComparer comparer)
		{
			if (array == null)
			{
				throw new ArgumentNullException("array");
			}

			int low = array.GetLowerBound(0);
			return BinarySearch(array, idxArray, low, array.Length, value, comparer);
		}

		/// <summary>
		/// <para>Searches a range of elements in a one-dimensional, sorted <see cref="Array"></see> for a value, using a specified 
		/// <see cref="IComparer"></see> interface.</para>
		/// </summary>
		/// <param name="array">The sorted, one-dimensional <see cref="Array"></see> to search.</param>
		/// <param name="index">The starting index of the range to search.</param>
		/// <param name="length">The length of the range to search.</param>
		/// <param name="value">The object to search for.</param>
		/// <returns>The zero-based lower-bound index of value in <c>array</c>, if value is found; 
		/// otherwise, a negative number that is the bitwise complement
		/// of the index of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of <see cref="Array.Length"></see> of <c>array</c>.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><c>array</c> is <see langword="null"></see>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><c>index</c> is less than the lower bound of
		/// <c>array</c>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><c>length</c> is less than zero.</exception>
		/// <exception cref="System.ArgumentException"><c>index</c> and <c>length</c> do not specify
		/// a valid section in <c>array</c>.</exception>
		/// <exception cref="System.InvalidOperationException">Neither <c>value</c>nor the elements of <c>array</c> implement the
		/// <see cref="IComparable"></see> interface.</exception>
		/// <exception cref="System.RankException"><c>array</c> is multidimensional.</exception>
		public static int BinarySearch(Array array, int[] idxArray, int index, int length, object value)
		{
			return BinarySearch(array, idxArray, index, length, value, null);
		}

		/// <summary>
		/// <para>Searches a range of elements in a one-dimensional, sorted <see cref="Array"></see> for a value, using a specified 
		/// <see cref="IComparer"></see> interface.</para>
		/// </summary>
		/// <param name="keys">The sorted, one-dimensional <see cref="Array"></see> to search.</param>
		/// <param name="index">The starting index of the range to search.</param>
		/// <param name="length">The length of the range to search.</param>
		/// <param name="value">The object to search for.</param>
		/// <param name="comparer">The <see cref="IComparer"></see> to use when comparing elements, or
		/// <see langword="null"></see> to use the <see cref="IComparable"></see> implementation of each element.</param>
		/// <returns>The zero-based lower-bound index of value in <c>keys</c>, if value is found; 
		/// otherwise, a negative number that is the bitwise complement
		/// of the index of the next element that is larger than value or, if there is no larger element, 
		/// the bitwise complement of <see cref="Array.Length"></see> of <c>keys</c>.
		/// </returns>
		/// <exception cref="System.ArgumentNullException"><c>keys</c> is <see langword="null"></see>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><c>index</c> is less than the lower bound of
		/// <c>keys</c>.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException"><c>length</c> is less than zero.</exception>
		/// <exception cref="System.ArgumentException"><c>index</c> and <c>length</c> do not specify
		/// a valid section in <c>keys</c>.</exception>
		/// <exception cref="System.InvalidOperationException">The <see cref="IComparer"></see> implementation
		/// fails to return a consistent result.</exception>
		/// <exception cref="System.InvalidOperationException">Neither <c>value</c>nor the elements of <c>keys</c> implement the
		/// <see cref="IComparable"></see> interface.</exception>
		/// <exception cref="System.RankException"><c>keys</c> is multidimensional.</exception>
		public static int BinarySearch(Array keys, int[] idxArray, int index, int length, object value, IComparer comparer)
		{
			// The search runs over positions in idxArray. Each probe compares keys[idxArray[mid]]
			// with value, so idxArray must list the positions of keys in ascending key order.
			if (keys == null)
			{
				throw new ArgumentNullException("keys");
			}
			// A null idxArray passes these checks, but the search loop indexes through it and
			// fails once it probes an element.
			if (keys.Rank != 1 || (idxArray != null && idxArray.Rank != 1))
			{
				throw new RankException(GetResourceString("Rank_MultiDimNotSupported"));
			}
			// The two arrays have to share a lower bound, because one position is used to address
			// both of them.
			if (idxArray != null && keys.GetLowerBound(0) != idxArray.GetLowerBound(0))
			{
				throw new ArgumentException(GetResourceString("Arg_LowerBoundsMustMatch"));
			}
			if (index < keys.GetLowerBound(0) || length < 0)
			{
				// Unlike the overload without an index array, length is reported before index when
				// both are bad.
				throw new ArgumentOutOfRangeException(length < 0 ? "length" : "index",
					GetResourceString("ArgumentOutOfRange_NeedNonNegNum"));
			}
			// The range has to fit inside both keys and idxArray.
			if (keys.Length - (index - keys.GetLowerBound(0)) < length || (idxArray != null && index - keys.GetLowerBound(0) > idxArray.Length - length))
			{
				throw new ArgumentException(GetResourceString("Argument_InvalidOffLen"));
			}
			// There is no native fast path on this overload, because a native search cannot follow
			// the indirection through idxArray.
			if (comparer == null)
				comparer = Comparer.Default;
			// re-create the "binarySearch" functionality above, using an external "comparer", but use idx
			{
				int low = index;
				int high = index + length - 1;
				object[] objArray = keys as object[];
				if (objArray != null)
				{
					// the array is an "object" array; no need to lookup type
					while (low <= high)
					{
						try
						{
							int midpoint = (low + high) >> 1;
							// The element compared is the one idxArray points to, not the one at
							// the midpoint itself.
							int num = comparer.Compare(objArray[idxArray[midpoint]], value);
							if (num == 0)
							{
								// The value returned is a position in idxArray, not in keys. The
								// caller uses idxArray[result] to reach the key.
								return (midpoint);
							}
							else if (num < 0)
							{
								low = midpoint + 1;
							}
							else
							{
								high = midpoint - 1;
							}
						}
						catch (Exception exception1)
						{
							throw new InvalidOperationException(GetResourceString("InvalidOperation_IComparerFailed"),
								exception1);
						}
					}
				}
				else
				{
					// the array is a "value" array; do type lookup the hard way...
					while (low <= high)
					{
						try
						{
							int midpoint = (low + high) >> 1;
							int num = comparer.Compare(keys.GetValue(idxArray[midpoint]), value);
							if (num == 0)
							{
								return (midpoint);
							}
							else if (num < 0)
							{
								low = midpoint + 1;
							}
							else
							{
								high = midpoint - 1;
							}
						}
						catch (Exception exception2)
						{
							throw new InvalidOperationException(GetResourceString("InvalidOperation_IComparerFailed"),
								exception2);
						}
					}
				}
				// On a miss, ~low is the insertion point in idxArray order.
				return (~low);
			}
		}

	
		#endregion BinarySearch

	}

}
