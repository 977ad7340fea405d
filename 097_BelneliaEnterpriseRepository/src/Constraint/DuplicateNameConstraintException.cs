using System;
using System.Runtime.Serialization;

using Belnelia.Enterprise;

namespace Belnelia.Enterprise.Repository.Constraint
{
	/// <summary>
	/// Raised when an item's name is already held by another item of its collection.
	/// </summary>
	[Serializable]
	public class DuplicateNameConstraintException : ValidationException
	{
		private string duplicatedName;
		private int duplicatedItemId;
		private string itemType;
		private string subItemType;

		public DuplicateNameConstraintException(IIdentifier identifier, object constraint, string message)
			: base(identifier, constraint, message)
		{
		}

		protected DuplicateNameConstraintException(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			duplicatedName = info.GetString("duplicatedName");
			duplicatedItemId = info.GetInt32("duplicatedItemId");
			itemType = info.GetString("itemType");
			subItemType = info.GetString("subItemType");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("duplicatedName", duplicatedName);
			info.AddValue("duplicatedItemId", duplicatedItemId);
			info.AddValue("itemType", itemType);
			info.AddValue("subItemType", subItemType);
		}

		/// <summary>The name that is held twice.</summary>
		public string DuplicatedName
		{
			get { return duplicatedName; }
			set { duplicatedName = value; }
		}

		/// <summary>The name of the item's type.</summary>
		public string ItemType
		{
			get { return itemType; }
			set { itemType = value; }
		}

		/// <summary>The name of the item's category, when it has one.</summary>
		public string SubItemType
		{
			get { return subItemType; }
			set { subItemType = value; }
		}

		/// <summary>The ID of the existing item with that name, 0 when it is not known.</summary>
		public int DuplicatedItemId
		{
			get { return duplicatedItemId; }
			set { duplicatedItemId = value; }
		}
	}
}
