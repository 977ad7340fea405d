using System;
using System.Xml;
using Belnelia.Enterprise.Repository;
using Belnelia.BELRELIO.DomainNamespace;

namespace Belnelia.Enterprise.BELRELIO_BulkLoader
{
	/// <summary>
	/// BulkLoader derived class for DomainNamespace implementation.
	/// </summary>
	public class DomainNamespaceBulkLoader: AttributedBulkLoader
	{

		/// <summary>
		/// This constructor is looked for in all the Domain Namespace Implementations as the constructor is invoked from the Implementation
		/// itself. 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public DomainNamespaceBulkLoader(
			string			   definitionSectionName, 
			string			   itemSectionName, 
			IRepository		   repo, 
			IRepositoryItemCollection itemCollection)
			:base(definitionSectionName, itemSectionName, repo, itemCollection)
			{;}

		/// <summary>
		/// Absract property requiring that derived classes define the type of repository item that is corresponds to.
		/// </summary>
		/// <value>typeof(IDomainNamespace)</value>
		protected override Type ItemType { get { return typeof(IDomainNamespace) ;} }


		/// <summary>
		///  This method allows for the derived classes to write their own repository item type specific XML tags. For implementation 
		///	of the Domain Namespace component follows.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Allow base class to write its content.
			base.WriteXmlOutput(item, writer);

			// Create a strongly type version of the item.
			IDomainNamespace dns = (IDomainNamespace) item;

			// If there is a Domain Namespace Type, write it.

			IDomainNamespaceType dnst = dns.DomainNamespaceType;

			// The type reference is optional, so the element is left out entirely when no type is
			// set rather than written empty.
			if(dnst != null)
				WriteItemValue(writer, "DomainNamespaceType", NameSpace, FormatedItemName(typeof(IDomainNamespaceType), dnst));
			

			// Write the remaining properties
			WriteItemValue(writer, "AllowManyToOne",			NameSpace, XmlConvert.ToString(dns.AllowManyToOne));
			// Booleans go through XmlConvert so they come out as lowercase "true"/"false",
			// matching what an XML reader expects.
			WriteItemValue(writer, "AllowImplicitAliasing",		NameSpace, XmlConvert.ToString(dns.AllowImplicitAliasing));
			// The regex and format strings are written as they are; the writer escapes any markup
			// characters they contain.
			WriteItemValue(writer, "NameTranslationRegex",		NameSpace, dns.NameTranslationRegex);
			WriteItemValue(writer, "NameTranslationFormat",		NameSpace, dns.NameTranslationFormat);
			WriteItemValue(writer, "AppConnectorConnectionString",		NameSpace, dns.AppConnectorConnectionString);
		}
	}

	/// <summary>
	/// BulkLoader derived class for DomainNamespaceType implementation.
	/// </summary>
	public class DomainNamespaceTypeBulkLoader: AttributedBulkLoader
	{

		/// <summary>
		/// This constructor is looked for in all the Domain Namespace Implementations as the constructor is invoked from the Implementation
		/// itself. 
		/// </summary>
		/// <param name="definitionSectionName"></param>
		/// <param name="itemSectionName"></param>
		/// <param name="repo"></param>
		/// <param name="itemCollection"></param>
		public DomainNamespaceTypeBulkLoader(
			string			   definitionSectionName, 
			string			   itemSectionName, 
			IRepository		   repo, 
			IRepositoryItemCollection itemCollection)
			:base(definitionSectionName, itemSectionName, repo, itemCollection)
			{;}


		/// <summary>
		/// Absract property requiring that derived classes define the type of repository item that is corresponds to.
		/// </summary>
		/// <value>typeof(IDomainNamespaceType)</value>
		protected override Type ItemType { get { return typeof(IDomainNamespaceType) ;} }

		/// <summary>
		///  This method allows for the derived classes to write their own repository item type specific XML tags. For implementation 
		///	of the DomainNamespaceType component follows.
		/// </summary>
		/// <param name="item"></param>
		/// <param name="writer"></param>
		public override void WriteXmlOutput(IRepositoryItem item, XmlWriter writer)
		{
			// Allow base class to write its content.
			base.WriteXmlOutput(item, writer);

			// Create a strongly type version of the item.
			IDomainNamespaceType dnst = (IDomainNamespaceType) item;
			// XmlConvert gives a culture-invariant number, so an export read on a machine with
			// another locale parses the same.
			WriteItemValue(writer, "MaximumAliasNameLength",	NameSpace, XmlConvert.ToString(dnst.MaximumAliasNameLength));
			WriteItemValue(writer, "RestrictedCharacters",		NameSpace, dnst.RestrictedCharacters);
			// The connector assembly and class names are written as plain strings, so they must
			// match what the importer resolves by name.
			WriteItemValue(writer, "AppConnectorAssembly",		NameSpace, dnst.AppConnectorAssembly);
			WriteItemValue(writer, "AppConnectorClass",		NameSpace, dnst.AppConnectorClass);

		}	
	}


}
