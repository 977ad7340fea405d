/*
 * Builds the SQL for a view of class definitions. GetSqlInfo fills the caller's column and join
 * lists so that each class's history row appears together with its attribute definitions, the
 * names of the lookup rows those attributes point to, and the class's application categories. The
 * view name and definition interface go to the base constructor, and the two identifier properties
 * return fixed numbers.
 */
using System.Collections.Generic;
using Belnelia.BELRELIO.Class;

namespace Belnelia.BELRELIO.WorkspaceAdmin
{
    [OdmView()]
    public class ClassView : ClassedItemView
    {
        #region constructors

        /// <summary>
        /// Passes the view name and the definition interface type to the base; the class keeps no
        /// state of its own.
        /// </summary>
        public ClassView() :
            base("Class", typeof(IClassDefinition))
        {}

        #endregion

        #region IOdmView Members

        /// <summary>
        /// Constant for every instance; it depends on neither the view type nor the data.
        /// </summary>
        protected override int ComponenetID
        {
            get
            {
                return 130000;
            }
        }

        /// <summary>
        /// Also constant, whatever viewType is passed to GetSqlInfo.
        /// </summary>
        protected override int CollectionID
        {
            get
            {
                return 1;
            }
        }
        #endregion

        #region protected overrides

        /// <summary>
        /// Appends to the lists it is given rather than returning new ones. The columns refer to
        /// T1, T2 and the a-prefixed aliases, so every join that defines those aliases must stay in
        /// joins.
        /// </summary>
        protected override void GetSqlInfo(string viewType, List<string> columnNames, List<string> joins)
        {
            // The class/history join goes in before the base call. It therefore precedes whatever
            // the base adds to joins, and it supplies the T1 and T2 aliases that later joins and
            // columns use.
            joins.Add(@"AtBelrelioClassDef T1 INNER JOIN
	AtBelrelioClassHist T2 on T1.ID = T2.fkID");
            base.GetSqlInfo(viewType, columnNames, joins);
            // The bit becomes the text 'False' or 'True'. Any other value, including NULL, yields
            // NULL because the CASE has no ELSE.
            columnNames.Add(@"case T2.Required
         when 0 then N'False'
         when 1 then N'True'
       end AS ClassRequired");
            columnNames.Add("T2.ImageName");
            columnNames.Add("T2.ImageOpenName");
            columnNames.Add("T2.fkClassAttributeDefinitionsID as ClassAttributeDefinitionsID");
            // Attribute columns come from a LEFT OUTER JOIN. A class with no attribute rows still
            // appears once with these columns NULL, and a class with three attributes appears
            // three times.
            columnNames.Add("aClassAttributeDef.ID AS ClassAttributeID");
            columnNames.Add("aClassAttributeDef.Name AS ClassAttributeName");
            columnNames.Add("aClassAttributeDef.GUID AS ClassAttributeGuid");
            columnNames.Add("aClassAttributeDef.Description AS ClassAttributeDescription");
            columnNames.Add("aClassAttributeDef.fkReferencedClassID AS ReferencedClassID");
            columnNames.Add("aRefClassDef.Name AS ReferencedClass");
            columnNames.Add("aClassAttributeDef.fkEmbeddedParentID AS EmbeddedParentID");
            columnNames.Add("aEmbeddedParentDef.Name AS EmbeddedParent");
            columnNames.Add("aClassAttributeDef.fkDataTypeID as DataTypeID");
            columnNames.Add("aDataType.Name as DataType");
            columnNames.Add("aClassAttributeDef.fkQuantityTypeID as QuantityTypeID");
            columnNames.Add("aQuantityTypeDef.Name as QuantityType");
            columnNames.Add("aClassAttributeDef.fkDefaultUomID as DefaultUomID");
            columnNames.Add("aUomDef.Name as DefaultUom");
            columnNames.Add("aClassAttributeDef.DefaultValue");
            columnNames.Add("aClassAttributeDef.MinimumValue");
            columnNames.Add("aClassAttributeDef.MaximumValue");
            columnNames.Add(@"case aClassAttributeDef.ReadOnly
         when 0 then N'False'
         when 1 then N'True'
       end AS ReadOnly");
            columnNames.Add(@"case aClassAttributeDef.Required
         when 0 then N'False'
         when 1 then N'True'
       end AS ClassAttributeRequired");
            columnNames.Add(@"case aClassAttributeDef.IsArray
         when 0 then N'False'
         when 1 then N'True'
       end AS IsArray");
            // The IdentCategory_ aliases keep these apart from the ApplCat_ columns, whose
            // ClassifierPropertyName and ClassifierPropertyValue have the same source names in
            // another table.
            columnNames.Add("aClassAttributeDef.ItemComponentID AS IdentCategory_ComponentID");
            columnNames.Add("aClassAttributeDef.ItemCollectionID AS IdentCategory_CollectionID");
            columnNames.Add("aClassAttributeDef.ClassifierPropertyName AS IdentCategory_PropertyName");
            columnNames.Add("aClassAttributeDef.ClassifierPropertyValue AS IdentCategory_PropertyValue");
            columnNames.Add("aClassAttributeDef.Attributes");
            columnNames.Add("aClassAttributeDef.ImageName as ClassAttributeImageName");
            columnNames.Add("aClassAttributeDef.ImageOpenName as ClassAttributeImageOpenName");
            columnNames.Add("aClassAttributeDef.SortIndex");
            columnNames.Add("aClassApplCategories.ComponentID AS ApplCat_ComponentID");
            columnNames.Add("aClassApplCategories.CollectionID AS ApplCat_CollectionID");
            columnNames.Add("aClassApplCategories.ClassifierPropertyName AS ApplCat_PropertyName");
            columnNames.Add("aClassApplCategories.ClassifierPropertyValue AS ApplCat_PropertyValue");
            // The attribute join matches on the shared definitions-set key, not on the class ID,
            // so every attribute row in the set named by the history row is joined.
            joins.Add(@"LEFT OUTER JOIN
	AtBelrelioClassAttributeDef aClassAttributeDef ON T2.fkClassAttributeDefinitionsID = aClassAttributeDef.fkClassAttributeDefinitionsID");
            joins.Add(@"LEFT OUTER JOIN
	AtBelrelioClassDef aRefClassDef ON aClassAttributeDef.fkReferencedClassID = aRefClassDef.ID");
            joins.Add(@"LEFT OUTER JOIN
	AtBelrelioClassDef aEmbeddedParentDef ON aClassAttributeDef.fkEmbeddedParentID = aEmbeddedParentDef.ID");
            joins.Add(@"LEFT OUTER JOIN
	AtBelrelioDataType aDataType ON aClassAttributeDef.fkDataTypeID = aDataType.ID");
            joins.Add(@"LEFT OUTER JOIN
	AtBelrelioQuantityTypeDef aQuantityTypeDef ON aClassAttributeDef.fkQuantityTypeID = aQuantityTypeDef.ID");
            joins.Add(@"LEFT OUTER JOIN
	AtBelrelioUomDef aUomDef ON aClassAttributeDef.fkDefaultUomID = aUomDef.ID");
            // The categories join is independent of the attribute join, so rows multiply: two
            // attributes and three categories give six rows for one class.
            joins.Add(@"LEFT OUTER JOIN
	AtBelrelioClassApplCategories aClassApplCategories ON T2.fkClassApplCategoriesID = aClassApplCategories.fkClassApplCategoriesID");
        }

        #endregion
    }
}
