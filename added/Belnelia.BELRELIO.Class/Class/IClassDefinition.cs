using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Data;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Calculation.Engine;
using Belnelia.BELRELIO.DataDefinition;
using Belnelia.BELRELIO.UnitOfMeasure;
using Belnelia.BELRELIO.DynamicData;
using Belnelia.BELRELIO.DynamicDataCache;

namespace Belnelia.BELRELIO.Class
{
	public interface IClassDefinition : IClassedItem
	{
		string ImageOpenName { get; }
		IClassAttributeDefinitionCollection ClassAttributeDefinitions { get; }
		IClassAttributeDefinitionCollection AllClassAttributeDefinitions { get; }
		DateTime LifetimeBegin { get; }
		IClassAttributeMap ClassAttributeMap { get; }
		bool Required { get; }
		bool ContainsDynamicData();
		IClassDefinition[] ReferencedClasses { get; }
		ICategory[] ApplicableCategories { get; }
		bool IsApplicableTo(IClassedItem item);
		bool IsApplicableTo(IClassedItemBuilder builder);
		IClassDefinition ParentClass { get; }
		bool IsAvailableTo(IClassedItem item);
		bool IsAvailableTo(IClassedItemBuilder builder);
		int LookupClassAttributeUniqueID( string classAttributeName );
		int ParentClassID { get; }
		string ImageName { get; }
		bool IsChildOf( int classDefinitionID );
		bool IsChildOf(string classDefinition);
	}
}
