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
	public interface IClassAttributeDefinitionBuilder
	{
		int UniqueID { get; set; }
		bool ReadOnly { get; set; }
		Guid GUID { get; }
		IComparable MinimumValue { get; set; }
		Type ValueType { get; set; }
		ICategory ValueCategory { get; set; }
		int SortIndex { get; set; }
		bool Required { get; set; }
		void CreateIdentity();
		string Name { get; set; }
		int QuantityTypeID { get; set; }
		IComparable MaximumValue { get; set; }
		int DefaultUOMID { get; set; }
		string ReferencedAttribute { get; set; }
		int ReferenceClassID { get; set; }
		string ImageName { get; set; }
		string Description { get; set; }
		string ImageOpenName { get; set; }
		IClassAttributeDefinition CreateClassAttributeDefinition(IClassDefinition classDefinition);
		int ID { get; }
		string DefaultValue { get; set; }
		bool IsArray { get; set; }
		IClassAttributeDefinition LookupReferencedAttribute();
		IClassAttributeMetaDataBuilder ClassAttributeMetaDataBuilder { get; }
		void Clear();
		void SetIdentity(int ID, Guid guid);
	}
}
