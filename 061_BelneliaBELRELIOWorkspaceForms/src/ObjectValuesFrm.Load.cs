namespace Belnelia.BELRELIO.WorkspaceForms
{
	using System;
	using System.Data;
	using System.Windows.Forms;

	using Repo=Belnelia.Enterprise.Repository;
	using Class=Belnelia.BELRELIO.Class;
	using BELRELIO=Belnelia.BELRELIO;

	public partial class ObjectValuesFrm
	{
		/// <summary>
		/// Fills the item details and one grid per value kind the item has: class values,
		/// attribute values, property values and display names. Kinds the item lacks leave their
		/// grid empty.
		/// </summary>
		private void ObjectValuesFrm_Load(object sender, System.EventArgs e)
		{
			this.ObjectTypeFld.Text = WorkspaceFormsHelper.ObjectItemTypeLookup(this.displayItem).ToString();
			this.ObjectNameFld.Text = this.displayItem.Name;
			this.ObjectIdFld.Text = this.displayItem.ID.ToString();
			this.DescriptionFld.Text = (this.displayItem is Repo.IDescribedItem) ? ((Repo.IDescribedItem)this.displayItem).Description : "";
			UpdateItemDetails(this.displayItem);

			Bind(this.ObjectInfoGrid, CreateObjectInfoDataset(this.displayItem));
			if (this.displayItem is Class.IClassedItem)
				Bind(this.dataGrid0, CreateClassValueDs(((Class.IClassedItem)this.displayItem).ClassValues));
			if (this.displayItem is BELRELIO.Attribute.IAttributedItem)
				Bind(this.dataGrid1, CreateAttribDs(((BELRELIO.Attribute.IAttributedItem)this.displayItem).AttributeValues));
			if (this.displayItem is Property.IPropertiedItem)
				Bind(this.dataGrid2, CreatePropertyDs(((Property.IPropertiedItem)this.displayItem).PropertyValues));
			if (this.displayItem is Repo.IDisplayedItem)
				Bind(this.dataGrid3, CreateDisplayInfoDs(((Repo.IDisplayedItem)this.displayItem).GetAllDisplayInformation()));
		}

		private static void Bind(DataGrid grid, DataSet ds)
		{
			grid.DataSource = ds;
			grid.DataMember = ds.Tables[0].TableName;
		}
	}
}
