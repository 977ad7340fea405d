using System;
using System.IO;
using System.Linq;
using Belnelia.BELRELIO.AppConnector;
using Belnelia.BELRELIO.Material;
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using log4net;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class AppConnector045Tests
    {
        // A workspace whose "Materials" component holds the material definitions collection.
        public class MaterialCollection : EnterpriseRepositoryTests.TestUnitCollection
        {
            public MaterialCollection(RepositoryBase repository) : base(repository) { }
            public override string Name { get { return "MaterialList"; } }
            public override Type ItemType { get { return typeof(IMaterialDefinition); } }
        }

        public class MaterialRepository : RepositoryBase
        {
            private readonly MaterialCollection materials;
            public MaterialRepository(IRepositoryController controller) : base(controller) { materials = new MaterialCollection(this); }
            protected override ILog DiagnosticLog { get { return LogManager.GetLogger(typeof(MaterialRepository)); } }
            public override IRepositoryItemCollection[] Collections { get { return new IRepositoryItemCollection[] { materials }; } }
            public override IRepository Clone() { return new MaterialRepository(Controller); }
            public override IRepository DeepCopy() { return new MaterialRepository(Controller); }
            public override RepositoryBase NewRepository() { return new MaterialRepository(Controller); }
        }

        public class MaterialController : EnterpriseWorkspaceTests.UnitController
        {
            protected override RepositoryAdapterBase CreateAdapter() { return new RepositoryAdapterDisconnected(new MaterialRepository(null), ComponentServices); }
            protected override IRepository CreateRepository() { return new MaterialRepository(this); }
        }

        private static string Materials(string dir, params string[] items)
        {
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "materials.xml");
            File.WriteAllText(file, "<ApplicationSettings><ApplicationItems>" +
                "<ItemList ObjectType=\"Materials.MaterialList\" ObjectSubType=\"Process Material\">" + string.Concat(items) +
                "</ItemList></ApplicationItems></ApplicationSettings>");
            return file;
        }

        private static string Material(int id, string name, string density)
        {
            return "<Item ID=\"" + id + "\" Name=\"" + name + "\" Description=\"feed\"><ItemValues><ItemValue Name=\"Density\" Value=\"" + density + "\"/></ItemValues></Item>";
        }

        [Fact]
        public void FileConnectorReadsTheMaterialsOfItsFile()
        {
            Workspace workspace = DefinitionSelector058Tests.OpenWorkspace("Materials", typeof(MaterialController));
            string file = Materials(Path.Combine(Path.GetTempPath(), "ws" + Guid.NewGuid().ToString("N")), Material(11, "Naphtha", "0.70"), Material(12, "Ethane", "0.57"));

            FileConnector connector = new FileConnector(workspace, "Plant", "Cracker", file);

            Assert.False(connector.InitializationFailed);
            Assert.Equal(new[] { "Naphtha", "Ethane" }, connector.GetItemInfo(typeof(IMaterialDefinition), "Process Material").Select(i => i.Name).ToArray());
            IAppItemInfo naphtha = connector.GetItemData(typeof(IMaterialDefinition), null, "Naphtha", 0).Single();
            Assert.Equal(11, naphtha.ID);
            Assert.Equal("0.70", naphtha.ItemValues.Single(v => v.Name == "Density").Value);
            Assert.Empty(connector.GetItemData(typeof(IMaterialDefinition), null, "Ethane", 11));
        }

        [Fact]
        public void FileConnectorGivesEveryItemForANullObjectType()
        {
            Workspace workspace = DefinitionSelector058Tests.OpenWorkspace("Materials", typeof(MaterialController));
            string file = Materials(Path.Combine(Path.GetTempPath(), "ws" + Guid.NewGuid().ToString("N")), Material(11, "Naphtha", "0.70"), Material(12, "Ethane", "0.57"));

            FileConnector connector = new FileConnector(workspace, "Plant", "Cracker", file);

            Assert.Equal(new[] { "Naphtha", "Ethane" }, connector.GetItemInfo(null, null).Select(i => i.Name).ToArray());
        }
    }
}
