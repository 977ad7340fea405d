using System;
using System.IO;
using System.Windows.Forms;
using Belnelia.BELRELIO.Services;
using Belnelia.BELRELIO.Windows.Controls;
using Belnelia.BELRELIO.Windows.Forms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;
using log4net;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class DefinitionSelector058Tests
    {
        private static readonly DateTime ActiveDate = new DateTime(2025, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        // The units of the services tests kept as timespan elements, as BELRELIO definitions are,
        // under a controller that has an identity.
        public class TimedUnitCollection : TimespanElementCollection
        {
            public TimedUnitCollection(RepositoryBase repository) : base(repository) { }
            public override int ID { get { return 1; } }
            public override Guid Guid { get { return new Guid("6f0c3c55-4d1e-4c0b-9a43-1e1d7b0e2a01"); } }
            public override string Name { get { return "UnitList"; } }
            public override Type ItemType { get { return typeof(EnterpriseRepositoryTests.ITestUnit); } }
            protected override TimespanElementBuilder CreateTimespanElementBuilder() { return new EnterpriseRepositoryTests.TestUnitBuilder(Repository); }
        }

        public class TimedUnitRepository : RepositoryBase
        {
            private readonly TimedUnitCollection units;
            public TimedUnitRepository(IRepositoryController controller) : base(controller) { units = new TimedUnitCollection(this); }
            protected override ILog DiagnosticLog { get { return LogManager.GetLogger(typeof(TimedUnitRepository)); } }
            public override IRepositoryItemCollection[] Collections { get { return new IRepositoryItemCollection[] { units }; } }
            public override IRepository Clone() { return new TimedUnitRepository(Controller); }
            public override IRepository DeepCopy() { return new TimedUnitRepository(Controller); }
            public override RepositoryBase NewRepository() { return new TimedUnitRepository(Controller); }
        }

        public class TimedUnitController : EnterpriseWorkspaceTests.UnitController, IIdentity
        {
            private readonly IUniqueIDGenerator generator = new IncrementingUniqueIDGenerator(1000);
            protected override RepositoryAdapterBase CreateAdapter() { return new RepositoryAdapterDisconnected(new TimedUnitRepository(null), ComponentServices); }
            protected override IRepository CreateRepository() { return new TimedUnitRepository(this); }
            public override IUniqueIDGenerator GetUniqueIDGenerator(Type type) { return generator; }
            public override bool IsReadOnly { get { return false; } }
        }

        // A workspace of one component, as the services tests open theirs.
        internal static Workspace OpenWorkspace(string componentName, Type controllerType)
        {
            string dir = Path.Combine(Path.GetTempPath(), "ws" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Units.xml"),
                "<workspace><name>" + componentName + "</name><versionStrategy>Working</versionStrategy>" +
                "<workspaceComponent><name>" + componentName + "</name><ID>7</ID>" +
                "<assemblyName>" + controllerType.Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + controllerType.FullName + "</classTypeName></workspaceComponent></workspace>");
            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Units.xml", "");
            workspace.Initialize();
            return workspace;
        }

        // The units workspace holding Kelvin and Celsius.
        private static Workspace OpenUnitsWorkspace()
        {
            Workspace workspace = OpenWorkspace("Units", typeof(TimedUnitController));
            new Services("Units", workspace).Add(new IItemAdd[] {
                new ItemAdd("Units.UnitList", new ItemValue[] { new ItemValue("Name", "Kelvin") }, new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc)),
                new ItemAdd("Units.UnitList", new ItemValue[] { new ItemValue("Name", "Celsius") }, new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc)) });
            return workspace;
        }

        [Fact]
        public void DefinitionTreeShowsCollectionsWithItemsAndSelectsAnItem()
        {
            ControlServices services = new ControlServices(OpenUnitsWorkspace(), null, ActiveDate);
            DefinitionTreeViewer viewer = new DefinitionTreeViewer();
            viewer.OptionRemoveRootNode = true;
            viewer.ControlServices = services;

            viewer.LoadData();

            TreeNode units = viewer.Nodes[0];
            Assert.Equal("UnitList", units.Text);
            Assert.Equal(new[] { "Celsius", "Kelvin" }, new[] { units.Nodes[0].Text, units.Nodes[1].Text });
            IRepositoryItem kelvin = (IRepositoryItem)units.Nodes[1].Tag;
            viewer.SelectedItemExternal = kelvin;
            Assert.Same(units.Nodes[1], viewer.SelectedNode);
            Assert.Same(kelvin, viewer.SelectedItemExternal);
        }

        [Fact]
        public void EditorSavesTheItemItEdits()
        {
            Workspace workspace = OpenUnitsWorkspace();
            ControlServices services = new ControlServices(workspace, null, ActiveDate);
            IRepositoryItemCollection units = services.GetCollection(typeof(EnterpriseRepositoryTests.ITestUnit));

            DefinitionEditorForm editor = new DefinitionEditorForm(services);
            editor.DefinitionItemBuilder = services.GetBuilder(units, null);
            EnterpriseRepositoryTests.TestUnitBuilder unit = (EnterpriseRepositoryTests.TestUnitBuilder)editor.DefinitionItemBuilder;
            unit.Name = "Rankine";
            unit.Symbol = "R";
            IRepositoryItem saved = editor.Save();

            Assert.Equal("R", ((EnterpriseRepositoryTests.ITestUnit)saved).Symbol);
            Assert.Same(saved, editor.DefinitionItem);
            IRepositoryController controller = (IRepositoryController)workspace.Find(typeof(IRepositoryController));
            Assert.Single(controller.GetRepository(AllItemQuery.CreateQuery()).FindMultiple(NameQuery.CreateQuery("Rankine", typeof(EnterpriseRepositoryTests.ITestUnit), "by name")));
        }
    }
}
