/*
 * Describes one changed repository item: its item type, fixed at construction, its settable ID,
 * name and Guid, and the version records attached through AddVersionInformation.
 * ChangedVersionInformation returns those records as a new array in insertion order.
 */
using System;
using System.Collections;

namespace Belnelia.Enterprise.Repository
{
	public class ChangedItem : IChangedItem
	{
		private Type itemType;
		private int id;
		private string name;
		private Guid guid;
		/// <summary>
		/// No duplicate or null check is made on added version records.
		/// </summary>
		private ArrayList versionList = new ArrayList();
		public ChangedItem(Type itemType)
		{
			this.itemType = itemType;
		}

		public void AddVersionInformation(IChangedItemVersionInformation versionInfo)
		{   
			this.versionList.Add(versionInfo);
		}

		public IChangedItemVersionInformation[] ChangedVersionInformation
		{
			get
			{
				return (IChangedItemVersionInformation[])this.versionList.ToArray(typeof(IChangedItemVersionInformation));
			}
		}

		public Guid Guid
		{
			get
			{
				return this.guid;
			}
			set
			{
				this.guid = value;
			}
		}

		public int ID
		{
			get
			{
				return this.id;
			}
			set
			{
				this.id = value;
			}
		}

		public Type ItemType
		{
			get
			{
				return this.itemType;
			}
		}

		public string Name
		{
			get
			{
				return this.name;
			}
			set
			{
				this.name = value;
			}
		}
	}
}
