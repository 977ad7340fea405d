using System;

namespace Belnelia.Enterprise.Integration.Framework.Configuration
{
	/// <summary>
	/// Array helpers for the framework's fixed-size lists (topics, ports, nodes): each returns a new array.
	/// </summary>
	public static class ArrayManipulation<T>
	{
		public static T[] AddElement(T[] array, T element, int index)
		{
			T[] source = array ?? new T[0];
			T[] result = new T[source.Length + 1];
			Array.Copy(source, 0, result, 0, index);
			result[index] = element;
			Array.Copy(source, index, result, index + 1, source.Length - index);
			return result;
		}

		public static T[] RemoveElement(T[] array, int index)
		{
			T[] result = new T[array.Length - 1];
			Array.Copy(array, 0, result, 0, index);
			Array.Copy(array, index + 1, result, index, array.Length - index - 1);
			return result;
		}
	}
}
