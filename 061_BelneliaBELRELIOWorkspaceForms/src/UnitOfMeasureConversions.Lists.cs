using System;
using System.Collections;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.Enterprise.BELRELIO_BulkLoader;

namespace Belnelia.BELRELIO.WorkspaceForms
{
	public partial class UnitOfMeasureConversions
	{
		/// <summary>
		/// Offers the member units of the selected quantity type in both unit lists, each list
		/// with its own copy so the two selections stay independent.
		/// </summary>
		private void QuantityTypeList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			ComboBoxDataObject qty = (ComboBoxDataObject)QuantityTypeLst.SelectedItem;
			UomFromList.DataSource = null;
			UomToList.DataSource = null;
			ResultsFld.Text = "";
			if (qty == null)
				return;
			IQuantityTypeDefinition quantityType = (IQuantityTypeDefinition)qty.Item;
			UomFromList.DataSource = CreateUomList(quantityType);
			UomToList.DataSource = CreateUomList(quantityType);
		}

		private static ArrayList CreateUomList(IQuantityTypeDefinition quantityType)
		{
			ArrayList uomList = new ArrayList();
			foreach (IUnitOfMeasureDefinition uom in quantityType.MemberUnitOfMeasures)
			{
				uomList.Add(new ComboBoxDataObject(uom.Name, uom.ID, uom.ID, uom.Name, uom.GetType(), uom.Guid, uom));
			}
			uomList.Sort(new ComboBoxDataObject());
			return uomList;
		}
	}
}
