/*
 * Reads personnel definitions. After the base class has taken the shared definition attributes,
 * the override copies five name and domain attributes from the current XML element onto the
 * builder, which must implement IPersonnelDefinitionBuilder or the cast throws.
 */
using System.Xml;
using Belnelia.BELRELIO;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.Personnel;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.BulkLoad.Transaction
{
	/// <summary>
	/// Summary description for PersonnelCollection.
	/// </summary>
	public class PersonnelCollection : ClassedItemCollection
	{
		public PersonnelCollection(ITransactionReaderContext context, string tagname, IRepositoryItemCollection collection)
			: base(context, tagname, collection)
		{ }


		#region IDefinitionSchemaNodeFactory Members

		public override void ProcessDefinitionAttributes(IRepositoryItemBuilder builder, XmlReader reader, IDefinitionReaderContext definitionContext)
		{
			base.ProcessDefinitionAttributes(builder, reader, definitionContext);
			IPersonnelDefinitionBuilder persBuild = (IPersonnelDefinitionBuilder)builder;
			// An absent attribute comes back as null and is assigned as it is, so it overwrites
			// any value the builder already held.
			persBuild.FirstName				= reader.GetAttribute("FirstName");
			persBuild.MiddleName			= reader.GetAttribute("MiddleName");
			persBuild.LastName				= reader.GetAttribute("LastName");
			persBuild.DomainName		= reader.GetAttribute("DomainName");
			persBuild.DomainUserName	= reader.GetAttribute("DomainUserName");
			
		}

		#endregion

		

	
	}
}
