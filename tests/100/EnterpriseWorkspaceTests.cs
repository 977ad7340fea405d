using System;
using System.IO;
using System.Linq;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.Xml;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;
using log4net;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseWorkspaceTests
    {
        // A repository controller, as the BELRELIO parts declare theirs, over units kept in memory.
        public class UnitController : RepositoryControllerBase
        {
            public UnitController() : base(7, new Guid("0f4f4a8e-52a5-4b8e-9d0e-6a1f0e0c7a11"), "Units") { }
            protected override ILog DiagnosticLog { get { return LogManager.GetLogger(typeof(UnitController)); } }
            public override string DefaultComponentName { get { return "Units"; } }
            public override Guid DefaultComponentGuid { get { return new Guid("0f4f4a8e-52a5-4b8e-9d0e-6a1f0e0c7a11"); } }
            public override ComponentBase CreateDisconnected(IComponentServices services) { return null; }
            protected override RepositoryAdapterBase CreateAdapter() { return new RepositoryAdapterDisconnected(new UnitRepository(null), ComponentServices); }
            protected override IRepository CreateRepository() { return new UnitRepository(this); }
        }

        public class UnitRepository : RepositoryBase
        {
            private readonly EnterpriseRepositoryTests.TestUnitCollection units;
            public UnitRepository(IRepositoryController controller) : base(controller) { units = new EnterpriseRepositoryTests.TestUnitCollection(this); }
            protected override ILog DiagnosticLog { get { return LogManager.GetLogger(typeof(UnitRepository)); } }
            public override IRepositoryItemCollection[] Collections { get { return new IRepositoryItemCollection[] { units }; } }
            public override IRepository Clone() { return new UnitRepository(Controller); }
            public override IRepository DeepCopy() { return new UnitRepository(Controller); }
            public override RepositoryBase NewRepository() { return new UnitRepository(Controller); }
        }

        [Fact]
        public void WorkspaceOpensWithItsRepository()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ws" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Units.xml"),
                "<workspace><name>Units</name><versionStrategy>Working</versionStrategy>" +
                "<workspaceComponent><name>UnitRepository</name><ID>7</ID>" +
                "<assemblyName>" + typeof(UnitController).Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + typeof(UnitController).FullName + "</classTypeName></workspaceComponent></workspace>");

            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Units.xml", "");
            workspace.Initialize();

            Assert.Null(workspace.InitializeException);
            Assert.Equal("Units", workspace.Name);
            Assert.False(workspace.IsWorkspaceReadOnly);
            IRepositoryController controller = (IRepositoryController)workspace.Find(typeof(IRepositoryController));
            IRepository repository = controller.GetRepository(AllItemQuery.CreateQuery());
            Assert.IsType<UnitRepository>(repository);
        }

        [Fact]
        public void ComponentConfigurationIsReadAsSerializeWritesIt()
        {
            WorkspaceSpecification spec = new WorkspaceSpecification();
            spec.Deserialize(new XmlTextReader(new StringReader(
                "<workspace><name>Units</name><workspaceComponent><name>UnitRepository</name><ID>7</ID>" +
                "<assemblyName>" + typeof(UnitController).Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + typeof(UnitController).FullName + "</classTypeName>" +
                "<configuration><configurationSource>Units.xml</configurationSource>" +
                "<configurationAttributes><dbFileCopy/></configurationAttributes></configuration></workspaceComponent></workspace>")), false);

            ComponentSpecification component = (ComponentSpecification)spec.ComponentList["UnitRepository"];
            Assert.Equal("Units.xml", component.ConfigurationSource);
            Assert.Contains("dbFileCopy", component.ConfigurationAttributes);
        }

        // Component services whose only service is an identity generation that counts in memory.
        private sealed class KeyServices : RealProxy, IUniqueIdentityGeneration
        {
            private readonly UniqueIdentityGeneration store = new UniqueIdentityGeneration(true);
            public KeyServices() : base(typeof(IComponentServices)) { }
            public IUniqueIdentityGenerator RegisterIdentityGenerator(string connectionString, string sequenceName)
            {
                return store.RegisterIdentityGenerator(null, sequenceName);
            }
            public override IMessage Invoke(IMessage msg)
            {
                var call = (IMethodCallMessage)msg;
                return new ReturnMessage(call.MethodName == "GetService" ? this : null, null, 0, call.LogicalCallContext, call);
            }
        }

        [Fact]
        public void AKeySequenceTypeGivesNoKeyTwiceWithOrWithoutAFormat()
        {
            IComponentServices services = (IComponentServices)new KeyServices().GetTransparentProxy();
            UniqueKeyGenerator plain = new UniqueKeyGenerator(services, "Workspace", ExternalKeySequenceTypes.Movements);
            UniqueKeyGenerator formatted = new UniqueKeyGenerator(services, "Workspace", ExternalKeySequenceTypes.Movements, "{0:d5}");

            int[] keys = plain.GenerateKeys(2).Concat(formatted.GenerateKeys(2)).ToArray();

            Assert.Equal(4, keys.Distinct().Count());
        }
    }
}
