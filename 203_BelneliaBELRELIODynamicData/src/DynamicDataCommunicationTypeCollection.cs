/*
 * Repository collection of communication types whose contents are a fixed set of four predefined
 * items. These items are created once per process and shared by every collection instance.
 * LoadPredefinedItems builds the set on first use with a DynamicDataCommunicationTypeBuilder and
 * adds each item to the collection, and CreateBuilder hands out that same builder type. Name, Guid
 * and ID come from Constants rather than from instance state.
 */
using System;
using System.Runtime.Serialization;
using log4net;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.DynamicData
{
	[Serializable()]
	public class DynamicDataCommunicationTypeCollection : RepositoryItemCollectionBase, IDynamicDataCommunicationTypeCollection
	{
		/// <summary>
		/// Static, so all instances share it. It is built from the repository of whichever
		/// collection loads first, and later collections add the same item objects.
		/// </summary>
		private static IDynamicDataCommunicationType[] predefinedItems;

		#region Constructors and Destructors

		public DynamicDataCommunicationTypeCollection(RepositoryBase repository)
			: base(repository)
		{
		}

		public DynamicDataCommunicationTypeCollection(RepositoryBase repository, DynamicDataCommunicationTypeCollection source) : base(repository, source)
		{
		}

		public DynamicDataCommunicationTypeCollection(RepositoryBase repository, DynamicDataCommunicationTypeCollection source, bool deepCopy) : base(repository, source, deepCopy)
		{
		}

		protected DynamicDataCommunicationTypeCollection(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion // Constructors and Destructors

		#region IDynamicDataCommunicationTypeCollection Members

		public void Add(IDynamicDataCommunicationType item)
		{
            // Adds made through this method pass false as the second argument, while
            // LoadPredefinedItems passes true.
            AddItem(item, false);
        }

		public IDynamicDataCommunicationTypeBuilder CreateDynamicDataCommunicationTypeBuilder()
		{
			return new DynamicDataCommunicationTypeBuilder(Repository);
		}

		public override IRepositoryItemBuilder CreateBuilder()
		{
			return CreateDynamicDataCommunicationTypeBuilder();
		}

		#endregion // IDynamicDataCommunicationTypeCollection Members

		#region AbstractRepositoryItemCollection Overrides
		/// <exclude/>
		public override System.Type ItemType
		{
			get { return typeof (IDynamicDataCommunicationType); }
		}

		/// <exclude/>
		public override string Name
		{
			get { return Constants.DynamicDataCommunicationTypeCollectionName; }
		}

		/// <exclude/>
		public override Guid Guid
		{
            get { return Constants.DynamicDataCommunicationTypeCollectionGuid; }
		}

		/// <exclude/>
		public override int ID
		{
            get { return Constants.DynamicDataCommunicationTypeCollectionID; }
		}

		/// <exclude/>
		public override string ToString()
		{
			// With the four predefined items loaded, this yields "DynamicDataCommunicationType
			// Collection 4 items".
			return "DynamicDataCommunicationType Collection " + Count + " items";
		}

		/// <exclude/>
		public override void Add(IRepositoryItem item)
		{
			// An item that is not an IDynamicDataCommunicationType fails the cast with
			// InvalidCastException.
			Add((IDynamicDataCommunicationType) item);
		}

		/// <exclude/>
		public override bool IsFixed
		{
			get { return true; }
		}

        /// <summary>
        /// The items are created only on the first call in the process. Every call, on any
        /// instance, then adds the cached items through AddItem with true as the second argument.
        /// </summary>
        public override void LoadPredefinedItems()
        {
            if (predefinedItems == null)
            {
                predefinedItems = CreatePredefinedItems(this.Repository);
            }

            foreach (IDynamicDataCommunicationType commType in predefinedItems)
            {
                this.AddItem(commType, true);
            }
        }
		/// <exclude/>
		private static IDynamicDataCommunicationType[] CreatePredefinedItems(IRepository repo)
		{
			// One builder is reused for all four items: each block sets identity and kind, creates
			// the item and clears the builder. Clear does not reset the kind, so each block's own
			// CommunicationType assignment selects the class. The IDs 1 to 4 given here are the
			// communication type IDs that
			// DynamicDataCommunicationLayerBuilder.CreateCommunicationLayer switches on.
			DynamicDataCommunicationTypeBuilder builder = new DynamicDataCommunicationTypeBuilder(repo);

            System.Collections.ArrayList ret = new System.Collections.ArrayList();

            // 1 - ProcessData
            builder.SetIdentity(1, new Guid("{A6B00EBA-F347-42d7-9FAD-B21D51DBDADA}"),
                Belnelia.BELRELIO.DataDefinition.DynamicDataCommunicationTypeEnum.PD.ToString());
            builder.CommunicationType = typeof(IDynamicDataProcessDataCommunicationType);
            ret.Add(builder.CreateDynamicDataCommunicationType());
            builder.Clear();

            // 2 - BELRELIO
            builder.SetIdentity(2, new Guid("{42DC0C05-CC60-4868-A2EF-0AFFB6DE2BF9}"),
                Belnelia.BELRELIO.DataDefinition.DynamicDataCommunicationTypeEnum.BELRELIO.ToString());
            builder.CommunicationType = typeof(IDynamicDataBELRELIOCommunicationType);
            ret.Add(builder.CreateDynamicDataCommunicationType());
            builder.Clear();

            //3 - EC
            builder.SetIdentity(3, new Guid("{1BE7C5BF-9803-42a8-806C-A0A4572FC100}"),
                Belnelia.BELRELIO.DataDefinition.DynamicDataCommunicationTypeEnum.EC.ToString());
            builder.CommunicationType = typeof(IDynamicDataEnterpriseConnectCommunicationType);
            ret.Add(builder.CreateDynamicDataCommunicationType());
            builder.Clear();

            //4 - ADODOTNET
            builder.SetIdentity(4, new Guid("{FD64898A-D5AA-4d9c-8000-0A4ABC01B943}"),
                Belnelia.BELRELIO.DataDefinition.DynamicDataCommunicationTypeEnum.ADODOTNET.ToString());
            builder.CommunicationType = typeof(IDynamicDataEnterpriseConnectCommunicationType);
            ret.Add(builder.CreateDynamicDataCommunicationType());

            // Copies the collected items into the typed array the method returns; the last block
            // has no Clear because the builder is not used again.
            IDynamicDataCommunicationType[] items = new IDynamicDataCommunicationType[ret.Count];
            ret.CopyTo(items);
			return items;
        }
		#endregion // AbstractRepositoryItemCollection Overrides
	}
}
