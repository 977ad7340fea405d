using System;
using System.Collections;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Attribute;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Location;
using Belnelia.BELRELIO.UOM;
using Belnelia.BELRELIO.UnitOfMeasure;

namespace Belnelia.BELRELIO.Generic
{
	public interface IGenericItemCollection : IClassedItemCollection
	{
		void Add(IGenericItem item);
		void Replace(IGenericItem oldItem, IGenericItem newItem);
		IGenericItem DeleteAt(IGenericItem origItem, DateTime endTime);
		IGenericItemBuilder CreateGenericItemBuilder();
		IGenericItemBuilder ModifyAt(IGenericItem origItem, DateTime endTime);
	}
}
