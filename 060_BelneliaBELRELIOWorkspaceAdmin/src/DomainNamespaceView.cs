/*
 * Describes the generated view for domain namespaces. GetSqlInfo supplies an inner-joined FROM
 * clause, lets the base classes add their columns, and then adds the namespace-specific columns.
 * Last it appends a left join that resolves the namespace type's name.
 */
using System;

using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Summary description for DomainNamespaceView.
	/// </summary>
	[OdmView]
	public class DomainNamespaceView : ClassedItemView
	{
		public DomainNamespaceView() 
			: base("DomainNamespace", typeof(IDomainNamespace))
		{}

		protected override int ComponenetID
		{
			get { return (int)ComponentID.DomainNamespace; }
		}

		protected override int CollectionID
		{
			get { return (int)RepositoryCollection.DomainNamespace; }
		}

		protected override void GetSqlInfo(String viewType, System.Collections.Generic.List<String> columnNames, System.Collections.Generic.List<String> joins)
		{
			// This is an inner join, so a namespace with no history row is left out of the view.
			joins.Add("AtBelrelioDomainNamespaceDef T1 INNER JOIN\n\tAtBelrelioDomainNamespaceHist T2 on T1.ID = T2.fkID");
	
			base.GetSqlInfo(viewType, columnNames, joins);
			columnNames.Add("T2.fkDomainNamespaceTypeID AS DomainNamespaceTypeID");			
			// This reads the aDomainNamespaceTypeDef alias from the left join appended at the end.
			// A namespace whose type id matches nothing gets NULL here.
			columnNames.Add("aDomainNamespaceTypeDef.Name AS DomainNamespaceType");			
			// The stored 0 or 1 becomes N'False' or N'True', and any other value gives NULL. The
			// same holds for AllowImplicitAliasing.
			columnNames.Add("case T2.AllowManyToOne\n         when 0 then N'False'\n         when 1 then N'True'\n       end AS AllowManyToOne");
			columnNames.Add("case T2.AllowImplicitAliasing\n         when 0 then N'False'\n         when 1 then N'True'\n       end AS AllowImplicitAliasing");
			columnNames.Add("T2.NameTranslationRegex");
			columnNames.Add("T2.NameTranslationFormat");
			columnNames.Add("T2.AppConnectorConnectionString");
			columnNames.Add("T2.NameTranslationConfig");
			
			//Add left outer joins
			joins.Add("LEFT OUTER JOIN\n\tAtBelrelioDomainNamespaceTypeDef aDomainNamespaceTypeDef ON T2.fkDomainNamespaceTypeID = aDomainNamespaceTypeDef.ID");
		}
	}
}
