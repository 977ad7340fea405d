/*
 * Holds the fixed list of dynamic data source kinds for a repository. LoadPredefinedItems builds
 * the four built-in items once per process, keeps them in a static array shared by every instance,
 * and then adds each one to this collection with AddItem(item, true). Because the array is static,
 * the items are built with the repository of whichever collection loads first, and later
 * collections reuse those same objects. The loader's PreFill is what calls LoadPredefinedItems.
 * CreateBuilder hands out a DynamicDataSourceTypeBuilder bound to this collection's repository.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DataDefinition;

namespace Belnelia.BELRELIO.DynamicData
{
	[Serializable]
	public class DynamicDataSourceTypeCollection : RepositoryItemCollectionBase, IDynamicDataSourceTypeCollection
	{
		/// <summary>
		/// Static, so it is shared by all instances and stays null until the first
		/// LoadPredefinedItems call fills it.
		/// </summary>
		private static IDynamicDataSourceType[] predefinedItems;
		public DynamicDataSourceTypeCollection(RepositoryBase repository)
			: base(repository)
		{ }
		public DynamicDataSourceTypeCollection(RepositoryBase repository , DynamicDataSourceTypeCollection source)
			: base(repository , source)
		{ }
		public DynamicDataSourceTypeCollection(RepositoryBase repository , DynamicDataSourceTypeCollection source , bool deepCopy)
			: base(repository , source , deepCopy)
		{ }
		protected DynamicDataSourceTypeCollection(SerializationInfo info , StreamingContext context)
			: base(info , context)
		{ }
		public void Add(IDynamicDataSourceType item)
		{
			// Calls the one-argument AddItem, unlike LoadPredefinedItems, which passes true as the
			// second argument.
			AddItem(item);
		}
		public IDynamicDataSourceTypeBuilder CreateDynamicDataSourceTypeBuilder()
		{
			return new DynamicDataSourceTypeBuilder(Repository);
		}
		public override IRepositoryItemBuilder CreateBuilder()
		{
			return CreateDynamicDataSourceTypeBuilder();
		}
		public override Type ItemType => typeof(IDynamicDataSourceType);
		public override string Name => Constants.DynamicDataSourceTypeCollectionName;
		public override Guid Guid => Constants.DynamicDataSourceTypeCollectionGuid;
		public override int ID => Constants.DynamicDataSourceTypeCollectionID;
		public override string ToString()
		{
			return "DynamicDataSourceType Collection " + Count.ToString() + " items";
		}
		public override void Add(IRepositoryItem item)
		{
			// The cast throws InvalidCastException for any item that does not implement
			// IDynamicDataSourceType.
			Add((IDynamicDataSourceType)item);
		}

        /// <summary>
        /// Always true, so the list is meant to hold only the built-in kinds from
        /// CreatePredefinedItems.
        /// </summary>
        public override bool IsFixed => true;

        public override void LoadPredefinedItems()
		{
			if (predefinedItems == null)
			{
				predefinedItems = CreatePredefinedItems(Repository);
			}
			// Each call adds all four cached items again, so calling it twice on one collection
			// offers the same objects to AddItem a second time.
			foreach (IDynamicDataSourceType item in predefinedItems)
			{
				AddItem(item , true);
			}
		}
		/// <summary>
		/// Builds the four source kinds in this order: Historian, BELRELIO, DataBase, BPD. Each ID is
		/// the enum value and each name is the enum name. Each Guid is a fixed literal, so every
		/// run gives the same identity, and SourceType ties the kind to its interface.
		/// </summary>
		static IDynamicDataSourceType[] CreatePredefinedItems(IRepository repo)
		{
			// One builder is reused for all four items and reset with Clear between them.
			DynamicDataSourceTypeBuilder builder = new DynamicDataSourceTypeBuilder(repo);
			ArrayList list = new ArrayList();
			builder.SetIdentity((int)DynamicDataSourceTypeEnum.Historian , new Guid("{ACBF63C5-38F6-4df0-8199-4227962F2DE8}") , DynamicDataSourceTypeEnum.Historian.ToString());
			builder.SourceType = typeof(IDynamicDataHistorianSourceType);
			list.Add(builder.CreateDynamicDataSourceType());

			// Resets the reused builder so the Historian identity and SourceType are not carried
			// into the next item.
			builder.Clear();
			builder.SetIdentity((int)DynamicDataSourceTypeEnum.BELRELIO , new Guid("{8F34461B-21D2-4de7-90C2-F147AAE083E7}") , DynamicDataSourceTypeEnum.BELRELIO.ToString());
			builder.SourceType = typeof(IDynamicDataBELRELIOSourceType);
			list.Add(builder.CreateDynamicDataSourceType());

			builder.Clear();
			builder.SetIdentity((int)DynamicDataSourceTypeEnum.DataBase , new Guid("{BFAC4C27-E6E7-4034-A8EA-D15A0376368B}") , DynamicDataSourceTypeEnum.DataBase.ToString());
			builder.SourceType = typeof(IDynamicDataDataBaseSourceType);
			list.Add(builder.CreateDynamicDataSourceType());

			builder.Clear();
			builder.SetIdentity((int)DynamicDataSourceTypeEnum.BPD , new Guid("{EF9BF59A-7854-4807-B3ED-035D1334FEED}") , DynamicDataSourceTypeEnum.BPD.ToString());
			builder.SourceType = typeof(IDynamicDataBPDSourceType);
			list.Add(builder.CreateDynamicDataSourceType());

			// Copies the untyped ArrayList into a typed array of length 4.
			IDynamicDataSourceType[] retVal = new IDynamicDataSourceType[list.Count];
			list.CopyTo(retVal);
			return retVal;
		}
	}
}
