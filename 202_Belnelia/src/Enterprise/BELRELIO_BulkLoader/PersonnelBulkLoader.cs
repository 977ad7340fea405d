/*
 * Exports personnel definitions as one bulk-load XML section. The adapter is tied to the personnel
 * repository controller and supplies a loader only on pass 1. The loader writes the base
 * classed-item output, followed by each name and domain field as its own element.
 */
using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using  Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Personnel;


#region PersonnelBulkLoader class
namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
public class PersonnelBulkLoadAdapter : AbstractBulkLoadAdapter
{
	public PersonnelBulkLoadAdapter(IWorkspace workSpace)
		: base(workSpace)
	{}

	#region ComponentType
	public override Type ComponentType
	{
		get {return typeof(IPersonnelRepositoryController);}
	}
	#endregion

	#region XmlSections
	public override IBulkLoader[] XmlSections(int passCount)
	{
		IBulkLoader[] sections = null;

		// Every pass other than 1, including 0, gets an empty array, so personnel are handled on a
		// single pass.
		if (passCount == 1)
		{
			sections = new IBulkLoader[1];
			// The adapter's repository must be an IPersonnelRepository for this cast to succeed.
			sections[0] = new PersonnelBulkLoader("PersonnelDefinitions", "PersonnelDefinition", repo, (
				(IPersonnelRepository)repo).PersonnelDefinitions);
		}
		else
			sections = new IBulkLoader[0];

		return sections;
	}
	#endregion
 }

public class PersonnelBulkLoader : ClassedBulkLoader
{
	public PersonnelBulkLoader(string definitionSectionName, string itemSectionName, IRepository repo, IRepositoryItemCollection itemCollection)
		: base(definitionSectionName, itemSectionName, repo, itemCollection)
	{}

	protected override System.Type ItemType
	{
		get {return typeof(IPersonnelDefinition);}
	}

	/// <summary>
	/// Fields that are null or empty are left out entirely rather than written as empty elements.
	/// The written fields follow the base output in a fixed order: first, middle and last name,
	/// then domain and domain user name.
	/// </summary>
	public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
	{
		base.WriteXmlOutput(item, writer);

		IPersonnelDefinition pItem = (IPersonnelDefinition)item;

			if (!String.IsNullOrEmpty(pItem.FirstName))
				AbstractBulkLoader.WriteItemValue(writer, "FirstName", NameSpace, pItem.FirstName);

			if (!String.IsNullOrEmpty(pItem.MiddleName))
				AbstractBulkLoader.WriteItemValue(writer, "MiddleName", NameSpace, pItem.MiddleName);

			if (!String.IsNullOrEmpty(pItem.LastName))
				AbstractBulkLoader.WriteItemValue(writer, "LastName", NameSpace, pItem.LastName);

			if (!String.IsNullOrEmpty(pItem.DomainName))
				AbstractBulkLoader.WriteItemValue(writer, "DomainName", NameSpace, pItem.DomainName);

			if (!String.IsNullOrEmpty(pItem.DomainUserName))
				AbstractBulkLoader.WriteItemValue(writer, "DomainUserName", NameSpace, pItem.DomainUserName);
	}
}
}
#endregion
