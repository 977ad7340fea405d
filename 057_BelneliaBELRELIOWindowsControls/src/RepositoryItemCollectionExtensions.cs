using System;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.Windows.Controls
{
	/// <summary>
	/// The structure checks a class definition change is validated with.
	/// </summary>
	[Flags]
	public enum StructureItemValidationOperations
	{
		All = -1
	}

	/// <summary>
	/// Collection operations the control services use on any repository item collection.
	/// </summary>
	public static class RepositoryItemCollectionExtensions
	{
		/// <summary>
		/// A builder holding a copy of item, beginning at the given time; null when the
		/// collection's builder cannot clone.
		/// </summary>
		public static IRepositoryItemBuilder CopyNewAt(this IRepositoryItemCollection collection, IRepositoryItem item, DateTime time)
		{
			RepositoryItemBuilder builder = collection.CreateBuilder() as RepositoryItemBuilder;
			if (builder == null)
			{
				return null;
			}
			builder.CloneItem(item);
			ITimespanElementBuilder timespanBuilder = builder as ITimespanElementBuilder;
			if (timespanBuilder != null)
			{
				timespanBuilder.TimeBegin = time;
			}
			return builder;
		}

		/// <summary>
		/// Validates a changed class definition against the whole class collection, reporting every error.
		/// </summary>
		public static ValidationException[] Validate(this IClassDefinitionCollection collection, IRepositoryItem item, StructureItemValidationOperations operations)
		{
			return collection.Validate(item, int.MaxValue);
		}
	}
}
