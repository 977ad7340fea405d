/*
 * Describes the generated view for domain namespace types. GetSqlInfo adds its FROM clause before
 * calling the base classes, then appends four type-specific columns from the history table.
 */
using System;

using Belnelia.BELRELIO.DomainNamespace;
using Belnelia.Enterprise.Repository;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
	/// <summary>
	/// Summary description for DomainNamespaceTypeView.
	/// </summary>
	[OdmView]
	public class DomainNamespaceTypeView : ClassedItemView
	{
		/// <summary>
		/// This uses the constructor without a creation order or table name.
		/// </summary>
		public DomainNamespaceTypeView() 
			: base("DomainNamespaceType", typeof(IDomainNamespaceType))
		{}

		protected override int ComponenetID
		{
			get { return (int)ComponentID.DomainNamespace; }
		}

		protected override int CollectionID
		{
			get { return (int)RepositoryCollection.DomainNamespaceType; }
		}

		protected override void GetSqlInfo(String viewType, System.Collections.Generic.List<String> columnNames, System.Collections.Generic.List<String> joins)
		{
			// This is a left join, so a type definition without a history row still appears, with
			// NULL history columns.
			joins.Add("AtBelrelioDomainNamespaceTypeDef T1 LEFT OUTER JOIN\n\tAtBelrelioDomainNamespaceTypeHist T2 on T1.ID = T2.fkID");
	
			base.GetSqlInfo(viewType, columnNames, joins);
			columnNames.Add("T2.MaximumAliasNameLength");
			columnNames.Add("T2.AppConnectorAssembly");
			columnNames.Add("T2.AppConnectorClass");
			columnNames.Add("T2.RestrictedCharacters");
		}
	}
}
