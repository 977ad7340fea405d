using System;
using System.Runtime.Serialization;
using log4net;
using log4net.Core;

namespace Belnelia.Enterprise.Repository 
{
	/// <summary>
	/// A category member at query that ties the query to a specific type of item.
	/// </summary>
	[Serializable]
	public class TypedCategoryMemberAtQuery : CategoryMemberAtQuery, ITypeQualifiedQuery
	{
        /// <summary>
        /// Used only to log the null-argument failure.
        /// </summary>
        static readonly ILog diagnosticLog = LogManager.GetLogger(typeof(TypedCategoryMemberAtQuery));

		readonly Type itemType;

		/// <summary>
		/// Constructs a typed category member at query.
		/// </summary>
		/// <param name="category">A category within which to locate the members of interest.</param>
		/// <param name="itemType">The CLS type of the category members of interest.</param>
		/// <param name="time">The time as of which category membership should be computed.</param>
		public TypedCategoryMemberAtQuery(ICategory category, Type itemType, DateTime time)
			: base (category, time)
		{
			if(itemType == null)
			{
				throw LogHelper.Throwing(diagnosticLog, Level.Info, null, "Constructor",
					new ArgumentNullException("itemType"));
			}

			this.itemType = itemType;
		}

		/// <summary>
		/// Restores the base state first, then the item type stored under "itemType" by
		/// GetObjectData.
		/// </summary>
		protected TypedCategoryMemberAtQuery(SerializationInfo info,
			StreamingContext context):
			base (info, context)
		{
			itemType = (Type) info.GetValue("itemType", typeof(Type));
		}

		[System.Security.Permissions.SecurityPermissionAttribute(
			System.Security.Permissions.SecurityAction.Demand, 
			SerializationFormatter=true)]
		public override void GetObjectData(SerializationInfo info,
			StreamingContext context)
		{
			// Base data must be added first so the deserialization constructor's base call finds
			// its entries.
			base.GetObjectData(info, context);
			info.AddValue("itemType", itemType);
		}

		public Type ItemType { get { return itemType; } }
	}
}
