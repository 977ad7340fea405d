using System;
using System.IO;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioHierarchyTests
    {
        // Opens a workspace whose hierarchy component reads an XML file, as a program does.
        private static HierarchyRepository OpenHierarchyRepository(string definitions = "")
        {
            string dir = Path.Combine(Path.GetTempPath(), "hier" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "working"));
            File.WriteAllText(Path.Combine(dir, "working", "Hierarchies.xml"),
                "<HierarchyConfigurationDetails xmlns=\"http://www.belnelia.com/namespace/belrelio/Hierarchy\">" + definitions + "</HierarchyConfigurationDetails>");
            File.WriteAllText(Path.Combine(dir, "Ws.xml"),
                "<workspace><name>Ws</name><versionStrategy>Working</versionStrategy>" +
                "<workspaceComponent><name>Hierarchies</name><ID>" + Constants.DefaultComponentID + "</ID>" +
                "<assemblyName>" + typeof(HierarchyRepositoryController).Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + typeof(HierarchyRepositoryController).FullName + "</classTypeName>" +
                "<configurationSource>Hierarchies.xml</configurationSource></workspaceComponent></workspace>");
            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Ws.xml", "");
            workspace.Initialize();
            Assert.Null(workspace.InitializeException);
            IRepositoryController controller = (IRepositoryController)workspace.Find(typeof(IHierarchyController));
            return (HierarchyRepository)controller.GetRepository(AllItemQuery.CreateQuery());
        }

        [Fact]
        public void HierarchyIsBuiltAndItsChildrenSortedByName()
        {
            HierarchyRepository repository = OpenHierarchyRepository();
            HierarchyDefinitionBuilder builder = new HierarchyDefinitionBuilder(repository);
            builder.SetIdentity(701, Guid.NewGuid(), "Site");
            builder.AddNode("Plant", null, HierarchyNodeType.EmptyNode);
            builder.AddNode("Pumps", "Plant", HierarchyNodeType.EmptyNode);
            builder.AddNode("Boilers", "Plant", HierarchyNodeType.EmptyNode);
            builder.AddNode("Compressors", "Plant", HierarchyNodeType.EmptyNode);
            builder.ChildSortOrder = SortOrder.NameAscending;
            IHierarchyDefinition site = builder.CreateHierarchyDefinition();

            IHierarchyNodeDefinition[] units = site.RootNode.ChildNodes;
            Assert.Equal(new[] { "Boilers", "Compressors", "Pumps" }, Array.ConvertAll(units, n => n.Name));
            Assert.Equal("Plant.Compressors", units[1].Path);

            IHierarchyNodeDefinition[] byNameDescending = site.RootNode.SortedChildNodes(site.CreateChildSortOrder(SortOrder.NameDescending));
            Assert.Equal(new[] { "Pumps", "Compressors", "Boilers" }, Array.ConvertAll(byNameDescending, n => n.Name));
        }

        [Fact]
        public void EmptyUnknownElementLeavesTheNextDefinitionsLoaded()
        {
            HierarchyRepository repository = OpenHierarchyRepository(
                "<HierarchyDefinition><BELRELIOKey><ID>801</ID><Name>North</Name><GUID>3f2a9c0e5b7d4e1f8a6b2c4d0e8f1a31</GUID></BELRELIOKey><Note /></HierarchyDefinition>" +
                "<HierarchyDefinition><BELRELIOKey><ID>802</ID><Name>South</Name><GUID>3f2a9c0e5b7d4e1f8a6b2c4d0e8f1a32</GUID></BELRELIOKey></HierarchyDefinition>");

            Assert.NotNull(repository.Hierarchies.Find("North"));
            Assert.NotNull(repository.Hierarchies.Find("South"));
        }

        [Fact]
        public void RemovedRootIsReplacedByTheNextRootAdded()
        {
            HierarchyDefinitionBuilder builder = new HierarchyDefinitionBuilder(OpenHierarchyRepository());
            builder.SetIdentity(702, Guid.NewGuid(), "Site");
            builder.AddNode("Plant", null, HierarchyNodeType.EmptyNode);
            builder.RemoveNode("Plant");

            Assert.Equal("Area", builder.AddNode("Area", null, HierarchyNodeType.EmptyNode).Name);
            Assert.Equal("Area", builder.CreateHierarchyDefinition().RootNode.Name);
        }
    }
}
