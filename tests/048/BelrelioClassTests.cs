using System;
using System.Collections;
using System.IO;
using Belnelia.Enterprise.Workspace;
using Belnelia.BELRELIO.Calculation;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioClassTests
    {
        private static readonly DateTime Begin = new DateTime(2020, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // Opens a workspace whose class component reads an XML file, as a program does.
        internal static Workspace OpenClassWorkspace()
        {
            return OpenClassWorkspace("");
        }

        // classDefinitions is the content of the class file's ClassConfigurationDetails element.
        internal static Workspace OpenClassWorkspace(string classDefinitions)
        {
            string dir = Path.Combine(Path.GetTempPath(), "cls" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "working"));
            File.WriteAllText(Path.Combine(dir, "working", "Classes.xml"),
                "<ClassConfigurationDetails xmlns=\"http://www.belnelia.com/namespace/belrelio/Class\">" + classDefinitions + "</ClassConfigurationDetails>");
            File.WriteAllText(Path.Combine(dir, "Ws.xml"),
                "<workspace><name>Ws</name><versionStrategy>Working</versionStrategy>" +
                "<workspaceComponent><name>Class</name><ID>" + Constants.DefaultComponentID + "</ID>" +
                "<assemblyName>" + typeof(ClassRepositoryController).Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + typeof(ClassRepositoryController).FullName + "</classTypeName>" +
                "<configurationSource>Classes.xml</configurationSource></workspaceComponent></workspace>");
            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Ws.xml", "");
            workspace.Initialize();
            Assert.Null(workspace.InitializeException);
            return workspace;
        }

        internal static ClassRepository OpenClassRepository()
        {
            IRepositoryController controller = (IRepositoryController)OpenClassWorkspace().Find(typeof(ClassRepositoryController));
            return (ClassRepository)controller.GetRepository(AllItemQuery.CreateQuery());
        }

        private static IClassDefinition DefinePump(ClassRepository repository)
        {
            ClassDefinitionBuilder builder = new ClassDefinitionBuilder(repository);
            builder.SetIdentity(501, Guid.NewGuid(), "Pump");
            IClassAttributeDefinitionBuilder flow = builder.ClassAttributeDefinitions.Add();
            flow.Name = "Flow";
            flow.ValueType = typeof(double);
            flow.QuantityTypeID = 7;
            flow.DefaultUOMID = 71;
            flow.MinimumValue = 0.0;
            IClassAttributeDefinitionBuilder tag = builder.ClassAttributeDefinitions.Add();
            tag.Name = "Tag";
            tag.ValueType = typeof(string);
            tag.Required = true;
            return (IClassDefinition)builder.Create();
        }

        [Fact]
        public void ClassWithAttributesAndUnitsIsDefinedAndReadBack()
        {
            ClassRepository repository = OpenClassRepository();
            IClassDefinition pump = DefinePump(repository);
            ((ClassDefinitionCollection)repository.Classes).Add(pump);

            IClassDefinition found = (IClassDefinition)repository.Classes.Find("Pump");
            Assert.Same(pump, found);
            IClassAttributeDefinition flow = null;
            foreach (IClassAttributeDefinition cad in found.ClassAttributeDefinitions)
            {
                if (cad.Name == "Flow") flow = cad;
            }
            Assert.NotNull(flow);
            Assert.Equal(typeof(double), flow.ValueType);
            Assert.Equal(71, flow.DefaultUOMID);
            Assert.Equal(2, found.ClassAttributeDefinitions.Count);
        }

        private static ClassAttributeElement ReadClassAttributeElement(string xml)
        {
            System.Xml.XmlReader reader = System.Xml.XmlReader.Create(new StringReader(xml));
            reader.MoveToContent();
            return new ClassAttributeElement(reader);
        }

        [Fact]
        public void ClassAttributeElementsTakeTheDocumentedValueTypes()
        {
            Assert.Equal(typeof(DateTime), ReadClassAttributeElement("<ClassAttributeDefinition Name=\"Installed\" ValueType=\"dateTime\" />").valueType);
            Assert.Equal(typeof(IClassDefinition), ReadClassAttributeElement("<ClassAttributeDefinition Name=\"Motor\" ValueType=\"classReference\" ReferenceClass=\"Motor\" />").valueType);
        }

        [Fact]
        public void ClassReadFromXmlKeepsItsRequiredFlag()
        {
            ClassRepository repository = OpenClassRepository();

            IRepositoryItemBuilder[] builders = ((ClassDefinitionCollection)repository.Classes).CreateBuildersFromXml(
                "<ClassDefinition Name=\"Pump\" Required=\"true\"></ClassDefinition>", false);

            Assert.Single(builders);
            Assert.True(((IClassDefinitionBuilder)builders[0]).Required);
        }

        [Fact]
        public void StatusValueWithoutOperatorsKeepsTheValuesAfterIt()
        {
            object[] metaData = StatusIndicatorMetaDataParser.Parse(
                "<MetaData><svc><sv><n>Stopped</n><soc/></sv><sv><n>Running</n></sv></svc></MetaData>");

            ArrayList values = (ArrayList)metaData[6];
            Assert.Equal(2, values.Count);
            Assert.Equal("Running", ((object[])values[1])[0]);
        }

        [Fact]
        public void DynamicDefinitionWithoutReferenceStringIsSameAsItsCopy()
        {
            string text = "<DynamicDefinition><ID>7</ID><SourceDefinitionID>3</SourceDefinitionID>" +
                "<SubSourceDefinitionID>0</SubSourceDefinitionID><DataType>string</DataType></DynamicDefinition>";

            DynamicDefinition first = DynamicDefinition.Parse(null, text);
            DynamicDefinition second = DynamicDefinition.Parse(null, text);

            Assert.True(first.IsSameDefinition(second));
        }

        [Fact]
        public void ClassNamingItselfAsParentFailsValidation()
        {
            ClassRepository repository = OpenClassRepository();
            ClassDefinitionBuilder builder = new ClassDefinitionBuilder(repository);
            builder.SetIdentity(502, Guid.NewGuid(), "Valve");
            builder.ParentClassID = 502;
            IClassAttributeDefinitionBuilder tag = builder.ClassAttributeDefinitions.Add();
            tag.Name = "Tag";
            tag.ValueType = typeof(string);
            IClassDefinition valve = (IClassDefinition)builder.Create();
            ((ClassDefinitionCollection)repository.Classes).Add(valve);

            System.Threading.Tasks.Task<bool> validation = System.Threading.Tasks.Task.Run(
                () => ((ClassDefinition)valve).ValidateElement(repository, null, null));

            Assert.True(validation.Wait(TimeSpan.FromSeconds(30)), "validation did not finish");
            Assert.False(validation.Result);
        }

        [Fact]
        public void NestedClassAttributeMetaDataGivesItsDirectOwnerAndTheTopLevelRoot()
        {
            ClassValueMetaData pump = new ClassValueMetaData((ClassedItemBuilder)null, new TypeQualifiedIdentifier(typeof(IClassDefinition), 501));
            ClassValueMetaData motor = (ClassValueMetaData)pump.AddClassAttribute("Motor").AddReferencedClass();
            ClassAttributeValueMetaData bearing = (ClassAttributeValueMetaData)motor.AddClassAttribute("Bearing");
            ClassValueMetaData bearingClass = (ClassValueMetaData)bearing.AddReferencedClass();

            Assert.Same(motor, bearing.ClassValueMetaData);
            Assert.Same(pump, bearingClass.RootClassValueMetaData);
        }

        // Overlapping category types: a type implementing an interface lies inside that interface's category.
        public interface IArea { }
        public interface IBasin { }
        public interface IAreaPart : IArea { }
        public interface IPlant : IArea, IBasin { }
        public interface IPump : IAreaPart, IPlant { }
        public interface IValve : IPlant { }
        public interface IMeter : IPlant { }

        internal static ICategory Category(Type type)
        {
            return new TypeCategory(type);
        }

        [Fact]
        public void CategoryHierarchyPlacesASubsetOnlyUnderItsParent()
        {
            CategoryHierarchy hierarchy = new CategoryHierarchy(new ICategory[] { Category(typeof(IArea)), Category(typeof(IAreaPart)) });

            Assert.Equal(new ICategory[] { Category(typeof(IArea)) }, hierarchy.GetSubcategories(null));
            Assert.Equal(new ICategory[] { Category(typeof(IAreaPart)) }, hierarchy.GetSubcategories(Category(typeof(IArea))));
        }

        [Fact]
        public void CategoryHierarchyListsASupersetOfTwoSiblingsOnce()
        {
            CategoryHierarchy hierarchy = new CategoryHierarchy(new ICategory[] { Category(typeof(IValve)), Category(typeof(IMeter)), Category(typeof(IPlant)) });

            Assert.Equal(new ICategory[] { Category(typeof(IPlant)) }, hierarchy.GetSubcategories(null));
            Assert.Equal(2, hierarchy.GetSubcategories(Category(typeof(IPlant))).Length);
        }

        [Fact]
        public void CategoryHierarchyKeepsTheChildrenAnOverlappingCategoryDisplacesUnderEachParent()
        {
            // The plant lies inside area and basin. Under the area it displaces the valve; under the
            // basin it displaces the pump and the valve (the pump sits deeper under the area).
            CategoryHierarchy hierarchy = new CategoryHierarchy(new ICategory[] {
                Category(typeof(IArea)), Category(typeof(IBasin)), Category(typeof(IAreaPart)),
                Category(typeof(IPump)), Category(typeof(IValve)), Category(typeof(IPlant)) });

            ICategory[] plantChildren = hierarchy.GetSubcategories(Category(typeof(IPlant)));
            Assert.Contains(Category(typeof(IPump)), plantChildren);
            Assert.Contains(Category(typeof(IValve)), plantChildren);
            Assert.Equal(2, plantChildren.Length);
        }

        // A classed item holding values of the class "Pump"; class definitions are classed items too.
        private static IClassDefinition DefineSkidWithPumpValues(ClassRepository repository)
        {
            ClassDefinitionBuilder builder = new ClassDefinitionBuilder(repository);
            builder.SetIdentity(502, Guid.NewGuid(), "Skid");
            IClassValueBuilder values = builder.ClassValues.Add("Pump");
            ((IClassAttributeValueBuilder)values.ClassAttributeValues.Find("Tag")).Value = "P-101A";
            return (IClassDefinition)builder.Create();
        }

        [Fact]
        public void IsClassQueryMatchesAnItemHoldingValuesOfTheClass()
        {
            ClassRepository repository = OpenClassRepository();
            IClassDefinition pump = DefinePump(repository);
            ((ClassDefinitionCollection)repository.Classes).Add(pump);
            IClassDefinition skid = DefineSkidWithPumpValues(repository);

            ClassedItemIsClassQuery query = new ClassedItemIsClassQuery(repository, typeof(IClassDefinition), pump.ID);
            Assert.True(query.IsMatch(skid));
            Assert.False(query.IsMatch(pump));
        }

        [Fact]
        public void ItemsWhoseSecondClassValueIsOfAnotherClassAreNotEqual()
        {
            ClassRepository repository = OpenClassRepository();
            ((ClassDefinitionCollection)repository.Classes).Add(DefinePump(repository));
            foreach (string name in new string[] { "Motor", "Valve" })
            {
                ClassDefinitionBuilder cls = new ClassDefinitionBuilder(repository);
                cls.SetIdentity(name == "Motor" ? 503 : 504, Guid.NewGuid(), name);
                IClassAttributeDefinitionBuilder rating = cls.ClassAttributeDefinitions.Add();
                rating.Name = "Rating";
                rating.ValueType = typeof(string);
                ((ClassDefinitionCollection)repository.Classes).Add((IClassDefinition)cls.Create());
            }
            Guid guid = Guid.NewGuid();
            IClassDefinition[] skids = new IClassDefinition[2];
            string[] second = { "Motor", "Valve" };
            for (int i = 0; i < 2; i++)
            {
                ClassDefinitionBuilder builder = new ClassDefinitionBuilder(repository);
                builder.SetIdentity(502, guid, "Skid");
                builder.ClassValues.Add("Pump");
                builder.ClassValues.Add(second[i]);
                skids[i] = (IClassDefinition)builder.Create();
            }

            Assert.False(((TimespanElement)skids[0]).TimespanEquals((TimespanElement)skids[1]));
        }

        private class CollectingListener : IValidationEventListener
        {
            public readonly ArrayList Messages = new ArrayList();

            public void RaiseEvent(ValidationException ex, object validationObject)
            {
                Messages.Add(ex.Message);
            }
        }

        private class NoIdentifiers : IIdentifierFactory
        {
            public IIdentifier CreateIdentifier(object item)
            {
                return null;
            }
        }

        [Fact]
        public void ReadingBelowItsMinimumFailsValidation()
        {
            ClassRepository repository = OpenClassRepository();
            ClassDefinitionBuilder gauge = new ClassDefinitionBuilder(repository);
            gauge.SetIdentity(505, Guid.NewGuid(), "Gauge");
            IClassAttributeDefinitionBuilder reading = gauge.ClassAttributeDefinitions.Add();
            reading.Name = "Reading";
            reading.ValueType = typeof(double);
            reading.MinimumValue = 0.0;
            ((ClassDefinitionCollection)repository.Classes).Add((IClassDefinition)gauge.Create());
            ClassDefinitionBuilder builder = new ClassDefinitionBuilder(repository);
            builder.SetIdentity(502, Guid.NewGuid(), "Skid");
            IClassValueBuilder values = builder.ClassValues.Add("Gauge");
            ((IClassAttributeValueBuilder)values.ClassAttributeValues.Find("Reading")).Value = -5.0;
            ClassedItem skid = (ClassedItem)builder.Create();

            CollectingListener listener = new CollectingListener();
            Assert.False(skid.ValidateElement(repository, new NoIdentifiers(), listener));
            Assert.Contains(listener.Messages.ToArray(), m => ((string)m).Contains("less than the defined minumum"));
        }

        [Fact]
        public void ClassValueWithItsTypeBeforeAQuantityWithoutDataTypeIsLoaded()
        {
            Workspace workspace = OpenClassWorkspace(
                "<ClassDefinition><BELRELIOKey><ID>501</ID><GUID>" + Guid.NewGuid().ToString("N") + "</GUID><Name>Pump</Name></BELRELIOKey>" +
                "<ClassDefinitionHistorizedInstance><Required>false</Required></ClassDefinitionHistorizedInstance></ClassDefinition>" +
                "<ClassDefinition><BELRELIOKey><ID>502</ID><GUID>" + Guid.NewGuid().ToString("N") + "</GUID><Name>Skid</Name></BELRELIOKey>" +
                "<ClassDefinitionHistorizedInstance><ClassAttributes><ClassAttributeInstance>" +
                "<ClassDefinitionID>501</ClassDefinitionID><UniqueID>2</UniqueID><ValueType>string</ValueType>" +
                "<BELRELIOQuantity><ValueString>P-101A</ValueString></BELRELIOQuantity>" +
                "</ClassAttributeInstance></ClassAttributes></ClassDefinitionHistorizedInstance></ClassDefinition>");
            IRepositoryController controller = (IRepositoryController)workspace.Find(typeof(ClassRepositoryController));
            ClassRepository repository = (ClassRepository)controller.GetRepository(AllItemQuery.CreateQuery());

            ClassedItem skid = (ClassedItem)repository.Classes.Find("Skid");
            Assert.Equal("P-101A", skid.ClassValueData.GetDataValue(501, 2, ComputeFw11StringHashcode.GetHashCode("")));
        }

        [Fact]
        public void ClassValuesCopyIntoALargerArrayAtAnOffsetPastTheirCount()
        {
            ClassRepository repository = OpenClassRepository();
            IClassDefinition pump = DefinePump(repository);
            ((ClassDefinitionCollection)repository.Classes).Add(pump);
            IClassDefinition skid = DefineSkidWithPumpValues(repository);

            object[] target = new object[3];
            ((ClassValueCollection)skid.ClassValues).CopyTo(target, 2);
            Assert.Null(target[1]);
            Assert.Same(skid.ClassValues.Find(pump.ID), target[2]);
        }
    }
}
