using System;
using System.Runtime.Serialization;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository
{
	/// <summary>
	/// An item's key (ID or Guid) is already held by another item of the collection.
	/// </summary>
	[Serializable]
	public class DuplicateKeyException : InvalidOperationException
	{
		public DuplicateKeyException(string msg) : base(msg) { }
		protected DuplicateKeyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// An item's ID is already held by another item of the collection.
	/// </summary>
	[Serializable]
	public class DuplicateIDException : DuplicateKeyException
	{
		public DuplicateIDException(int id) : base(string.Format("An item with ID {0} already exists.", id)) { }
		protected DuplicateIDException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// An item's Guid is already held by another item of the collection.
	/// </summary>
	[Serializable]
	public class DuplicateGuidException : DuplicateKeyException
	{
		public DuplicateGuidException(Guid guid) : base(string.Format("An item with Guid {0} already exists.", guid)) { }
		protected DuplicateGuidException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// A change was asked of a repository that can't be changed.
	/// </summary>
	[Serializable]
	public class ReadOnlyException : InvalidOperationException
	{
		public ReadOnlyException(object repository) : base(string.Format("The repository {0} is read-only.", repository)) { }
		protected ReadOnlyException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// The repository has no controller to carry out the request.
	/// </summary>
	[Serializable]
	public class NoRepositoryControllerException : InvalidOperationException
	{
		public NoRepositoryControllerException(object repository) : base(string.Format("The repository {0} has no controller.", repository)) { }
		protected NoRepositoryControllerException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// No collection of the repository holds items of the given item's type.
	/// </summary>
	[Serializable]
	public class UnrecognizedItemTypeException : InvalidOperationException
	{
		public UnrecognizedItemTypeException(object item)
			: base(string.Format("No collection holds items of type {0}.", item == null ? "null" : item.GetType().FullName)) { }
		protected UnrecognizedItemTypeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// An item was to be replaced by an item that is not a version of it.
	/// </summary>
	[Serializable]
	public class ReplaceMismatchException : InvalidOperationException
	{
		public ReplaceMismatchException(IIdentity origItem, IIdentity newItem)
			: base(string.Format("Item '{0}' (ID {1}) can't be replaced by item '{2}' (ID {3}).",
				origItem == null ? null : origItem.Name, origItem == null ? 0 : origItem.ID,
				newItem == null ? null : newItem.Name, newItem == null ? 0 : newItem.ID)) { }
		protected ReplaceMismatchException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// A time lies outside the range allowed for it.
	/// </summary>
	[Serializable]
	public class TimeArgumentOutOfRangeException : ArgumentOutOfRangeException
	{
		public TimeArgumentOutOfRangeException(string paramName, DateTime actualValue, DateTime minimum, DateTime maximum)
			: base(paramName, actualValue, string.Format("{0} must lie between {1:o} and {2:o}.", paramName, minimum, maximum)) { }
		protected TimeArgumentOutOfRangeException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// A database statement changed no row, or failed, for the named table or record.
	/// </summary>
	[Serializable]
	public class DatabaseUpdateException : InvalidOperationException
	{
		public DatabaseUpdateException(string what) : base("Database update failed: " + what) { }
		protected DatabaseUpdateException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// An insert into the named table or record failed.
	/// </summary>
	[Serializable]
	public class DatabaseInsertException : DatabaseUpdateException
	{
		public DatabaseInsertException(string what) : base("insert into " + what) { }
		protected DatabaseInsertException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}

	/// <summary>
	/// A delete from the named table failed.
	/// </summary>
	[Serializable]
	public class DatabaseDeleteException : DatabaseUpdateException
	{
		public DatabaseDeleteException(string what) : base("delete from " + what) { }
		protected DatabaseDeleteException(SerializationInfo info, StreamingContext context) : base(info, context) { }
	}
}
