/*
 * Declares typed collection and enumerator contracts for Guid and Type values. The Guid pair
 * extend the non-generic ICollection and IEnumerator and restate their members with Guid-typed
 * CopyTo, GetEnumerator and Current. The Type contracts sit in the global namespace, and ITypeList
 * adds indexed editing.
 */
using System;

namespace BelneLia.ASWXL
{
	public interface IGuidCollection : System.Collections.ICollection
	{
		int Count { get; }
		bool IsSynchronized { get; }
		object SyncRoot { get; }

		void CopyTo(Guid[] array, int arrayIndex);

		IGuidEnumerator GetEnumerator();
	}

	public interface IGuidEnumerator : System.Collections.IEnumerator
	{
		Guid Current { get; }

		bool MoveNext();
		void Reset();
	}
}

public interface ITypeCollection
{
	int Count { get; }
	bool IsSynchronized { get; }
	object SyncRoot { get; }

	void CopyTo(Type[] array, int arrayIndex);

	ITypeEnumerator GetEnumerator();
}

public interface ITypeEnumerator
{
	Type Current { get; }

	bool MoveNext();
	void Reset();
}

public interface ITypeList : ITypeCollection
{
	bool IsFixedSize { get; }
	bool IsReadOnly { get; }

	Type this[int index] { get; set; }

	int Add(Type value);
	void Clear();
	bool Contains(Type value);
	int IndexOf(Type value);
	void Insert(int index, Type value);
	void Remove(Type value);
	void RemoveAt(int index);
}
