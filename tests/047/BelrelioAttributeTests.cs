using System;
using Belnelia.BELRELIO.Attribute;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Xunit;
using static BelneLia.Suite.Tests.BelrelioClassTests;

namespace BelneLia.Suite.Tests
{
    // The overlapping category types and Category are BelrelioClassTests' (048's copy of the hierarchy).
    public class BelrelioAttributeTests
    {
        [Fact]
        public void CategoryHierarchyIsBuiltWhenAnOverlappingCategoryDisplacesChildrenUnderTwoParents()
        {
            CategoryHierarchy hierarchy = new CategoryHierarchy(new ICategory[] {
                Category(typeof(IArea)), Category(typeof(IBasin)), Category(typeof(IAreaPart)),
                Category(typeof(IPump)), Category(typeof(IValve)), Category(typeof(IPlant)) });

            ICategory[] plantChildren = hierarchy.GetSubcategories(Category(typeof(IPlant)));
            Assert.Contains(Category(typeof(IPump)), plantChildren);
            Assert.Contains(Category(typeof(IValve)), plantChildren);
            Assert.Equal(2, plantChildren.Length);
        }

        [Fact]
        public void CategoryHierarchyListsASupersetOfTwoSiblingsOnce()
        {
            CategoryHierarchy hierarchy = new CategoryHierarchy(new ICategory[] { Category(typeof(IValve)), Category(typeof(IMeter)), Category(typeof(IPlant)) });

            Assert.Equal(new ICategory[] { Category(typeof(IPlant)) }, hierarchy.GetSubcategories(null));
            Assert.Equal(2, hierarchy.GetSubcategories(Category(typeof(IPlant))).Length);
        }

        [Fact]
        public void AttributeDefinitionWithOnlyAMaximumWritesItToXml()
        {
            AttributeDefinitionBuilder builder = new AttributeDefinitionBuilder(OpenClassRepository());
            builder.SetIdentity(601, Guid.NewGuid(), "FillLevel");
            builder.ValueType = typeof(double);
            builder.MaximumValue = 100.0;
            IAttributeDefinition level = builder.CreateAttributeDefinition();
            System.IO.StringWriter text = new System.IO.StringWriter();
            using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(text))
            {
                new AttributeDefinitionXmlWriter(null).WriteXml(writer, level);
            }

            System.Xml.XmlDocument xml = new System.Xml.XmlDocument();
            xml.LoadXml(text.ToString());
            System.Xml.XmlNodeList maximum = xml.GetElementsByTagName("MaximumValue", "*");
            Assert.Equal(1, maximum.Count);
            Assert.Equal(100.0, System.Xml.XmlConvert.ToDouble(maximum[0].InnerText));
        }

        [Fact]
        public void DoubleDefaultIsStoredAsInvariantTextUnderAGermanCulture()
        {
            Belnelia.Enterprise.Workspace.Workspace workspace = OpenClassWorkspace();
            AttributeDefinitionBuilder builder = new AttributeDefinitionBuilder((IRepository)((IRepositoryController)workspace.Find(typeof(Belnelia.BELRELIO.Class.ClassRepositoryController))).GetRepository(Belnelia.Enterprise.Repository.Query.AllItemQuery.CreateQuery()));
            builder.SetIdentity(602, Guid.NewGuid(), "Pressure");
            builder.ValueType = typeof(double);
            builder.DefaultValue = 2.5;
            IAttributeDefinition pressure = builder.CreateAttributeDefinition();
            AttributeDefinitionCollectionSchema schema = new AttributeDefinitionCollectionSchema(workspace);
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                object[] values = schema.GetFieldValues((IRepositoryItem)pressure).Values;
                // The loader parses the stored default with the invariant culture.
                Assert.Equal("2.5", values[Array.FindIndex(schema.TableDefinitions.Fields, f => f.Name == "DefaultValue")]);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}
