using System;
using System.IO;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Equipment;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioEquipmentTests
    {
        private static string Component(string name, int id, Type controller, string source)
        {
            return "<workspaceComponent><name>" + name + "</name><ID>" + id + "</ID>" +
                "<assemblyName>" + controller.Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + controller.FullName + "</classTypeName>" +
                "<configurationSource>" + source + "</configurationSource></workspaceComponent>";
        }

        [Fact]
        public void EquipmentOfAClassIsCreatedAndItsClassValuesRead()
        {
            string dir = Path.Combine(Path.GetTempPath(), "equ" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "working"));
            File.WriteAllText(Path.Combine(dir, "working", "Classes.xml"),
                "<ClassConfigurationDetails xmlns=\"http://www.belnelia.com/namespace/belrelio/Class\" />");
            File.WriteAllText(Path.Combine(dir, "working", "Equipment.xml"),
                "<EquipmentConfigurationDetails xmlns=\"http://www.belnelia.com/namespace/belrelio/Equ\" />");
            File.WriteAllText(Path.Combine(dir, "Ws.xml"),
                "<workspace><name>Ws</name><versionStrategy>Working</versionStrategy>" +
                Component("Classes", Belnelia.BELRELIO.Class.Constants.DefaultComponentID, typeof(ClassRepositoryController), "Classes.xml") +
                Component("Equipment", Belnelia.BELRELIO.Equipment.Constants.DefaultComponentID, typeof(EquipmentRepositoryController), "Equipment.xml") +
                "</workspace>");
            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Ws.xml", "");
            workspace.Initialize();
            Assert.Null(workspace.InitializeException);

            ClassRepository classes = (ClassRepository)((IRepositoryController)workspace.Find(typeof(ClassRepositoryController))).GetRepository(AllItemQuery.CreateQuery());
            ClassDefinitionBuilder pumpClass = new ClassDefinitionBuilder(classes);
            pumpClass.SetIdentity(501, Guid.NewGuid(), "Pump");
            IClassAttributeDefinitionBuilder flow = pumpClass.ClassAttributeDefinitions.Add();
            flow.Name = "Flow";
            flow.ValueType = typeof(double);
            IClassAttributeDefinitionBuilder tag = pumpClass.ClassAttributeDefinitions.Add();
            tag.Name = "Tag";
            tag.ValueType = typeof(string);
            ((ClassDefinitionCollection)classes.Classes).Add((IClassDefinition)pumpClass.Create());

            EquipmentRepository equipment = (EquipmentRepository)((IRepositoryController)workspace.Find(typeof(IEquipmentRepositoryController))).GetRepository(AllItemQuery.CreateQuery());
            // The equipment repository finds its classes in the joined class repository.
            equipment.Join(new IQueryProcessor[] { classes });
            EquipmentDefinitionBuilder p101 = new EquipmentDefinitionBuilder(equipment);
            p101.SetIdentity(9001, Guid.NewGuid(), "P-101");
            IClassValueBuilder values = p101.ClassValues.Add("Pump");
            ((IClassAttributeValueBuilder)values.ClassAttributeValues.Find("Flow")).Value = 12.5;
            ((IClassAttributeValueBuilder)values.ClassAttributeValues.Find("Tag")).Value = "P-101A";
            IEquipmentDefinition pump = p101.CreateEquipmentDefinition();

            Assert.True(pump.IsClass("Pump"));
            Assert.Equal(12.5, pump.ClassValueFind("Pump.Flow"));
            Assert.Equal("P-101A", pump.ClassAttributeValueFind("Pump.Tag").Value);
        }

        [Fact]
        public void ClearingTheRepositoryDropsItsEquipmentTypes()
        {
            EquipmentRepository equipment = new EquipmentRepository((IRepositoryController)null);
            EquipmentTypeBuilder pumps = new EquipmentTypeBuilder(equipment);
            pumps.SetIdentity(7001, Guid.NewGuid(), "Pumps");
            ((EquipmentTypeCollection)equipment.EquipmentTypes).Add(pumps.CreateEquipmentType());

            equipment.Clear();

            Assert.Equal(0, ((EquipmentTypeCollection)equipment.EquipmentTypes).Count);
        }
    }
}
