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
	public interface IClassAttributeDefinition : IIdentity
	{
		IComparable MaximumValue { get; }
		string ReferencedAttribute { get; }
		bool IsArray { get; }
		int ReferencedClassID { get; }
		bool ReadOnly { get; }
		string ImageName { get; }
		IClassAttributeMetaData ClassAttributeMetaData { get; }
		int ClassDefinitionID { get; }
		IClassDefinition ReferencedClass { get; }
		string Description { get; }
		Belnelia.Enterprise.ICategory ValueCategory { get; }
		int SortIndex { get; }
		string ImageOpenName { get; }
		Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition DefaultUOM { get; }
		bool IsValid(object val, Belnelia.BELRELIO.UnitOfMeasure.IUnitOfMeasureDefinition uom);
		int ID { get; }
		string DefaultValue { get; }
		object ParseValue(string s, IFormatProvider provider);
		object ParseValue(string s);
		IClassDefinition ClassDefinition { get; }
		int UniqueID { get; }
		int QuantityTypeID { get; }
		Belnelia.BELRELIO.UnitOfMeasure.IQuantityTypeDefinition QuantityType { get; }
		IComparable MinimumValue { get; }
		Type ValueType { get; }
		int DefaultUOMID { get; }
		bool GetStandardValuesExclusive();
		object GetDefaultValue(bool ignoreErrors);
		bool IsReferenceAttribute { get; }
		bool Required { get; }
		object[] GetStandardValues(DateTime atTime);
		Guid Guid { get; }
		string Name { get; }
		System.Collections.IDictionary Attributes { get; }
	}
}
