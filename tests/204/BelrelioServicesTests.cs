using System;
using System.IO;
using Belnelia.BELRELIO.Services;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;
using log4net;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioServicesTests
    {
        // The units component of the workspace tests, with a collection named as identifiers name it.
        public class NamedUnitCollection : EnterpriseRepositoryTests.TestUnitCollection
        {
            public NamedUnitCollection(RepositoryBase repository) : base(repository) { }
            public override string Name { get { return "UnitList"; } }
        }

        public class NamedUnitRepository : RepositoryBase
        {
            private readonly NamedUnitCollection units;
            public NamedUnitRepository(IRepositoryController controller) : base(controller) { units = new NamedUnitCollection(this); }
            protected override ILog DiagnosticLog { get { return LogManager.GetLogger(typeof(NamedUnitRepository)); } }
            public override IRepositoryItemCollection[] Collections { get { return new IRepositoryItemCollection[] { units }; } }
            public override IRepository Clone() { return Filter(AllItemQuery.CreateQuery()); }
            public override IRepository DeepCopy() { return new NamedUnitRepository(Controller); }
            public override RepositoryBase NewRepository() { return new NamedUnitRepository(Controller); }
        }

        public class NamedUnitController : EnterpriseWorkspaceTests.UnitController
        {
            protected override RepositoryAdapterBase CreateAdapter() { return new RepositoryAdapterDisconnected(new NamedUnitRepository(null), ComponentServices); }
            protected override IRepository CreateRepository() { return new NamedUnitRepository(this); }
            public override IUniqueIDGenerator GetUniqueIDGenerator(Type type) { return generator; }
            public override bool IsReadOnly { get { return false; } }
            public override IXmlWriter CreateRepositoryXmlWriter(IIdentifierConverter identifierConverter) { return new UnitNamesXmlWriter(); }
            private readonly IUniqueIDGenerator generator = new IncrementingUniqueIDGenerator(1000);
        }

        // Writes the names of the units in the repository it is handed.
        public class UnitNamesXmlWriter : IXmlWriter
        {
            public void WriteXml(System.Xml.XmlWriter writer, object obj)
            {
                foreach (IRepositoryItemCollection collection in ((IRepository)obj).Collections)
                    foreach (IRepositoryItem item in collection)
                        writer.WriteElementString("Unit", item.Name);
            }
        }

        private static Workspace OpenUnitsWorkspace()
        {
            string dir = Path.Combine(Path.GetTempPath(), "ws" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "Units.xml"),
                "<workspace><name>Units</name><versionStrategy>Working</versionStrategy>" +
                "<workspaceComponent><name>Units</name><ID>7</ID>" +
                "<assemblyName>" + typeof(NamedUnitController).Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + typeof(NamedUnitController).FullName + "</classTypeName></workspaceComponent></workspace>");
            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Units.xml", "");
            workspace.Initialize();
            return workspace;
        }

        [Fact]
        public void AddPutsTheItemInTheNamedCollection()
        {
            Workspace workspace = OpenUnitsWorkspace();
            Services services = new Services("Units", workspace);

            string[] ids = services.Add(new IItemAdd[] {
                new ItemAdd("Units.UnitList", new ItemValue[] { new ItemValue("Name", "Kelvin") }, new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc)) });

            Assert.Single(ids);
            IRepositoryController controller = (IRepositoryController)workspace.Find(typeof(IRepositoryController));
            IRepositoryItem[] found = controller.GetRepository(AllItemQuery.CreateQuery()).FindMultiple(NameQuery.CreateQuery("Kelvin", typeof(EnterpriseRepositoryTests.ITestUnit), "by name"));
            Assert.Single(found);
        }

        [Fact]
        public void ComponentDataAsXmlHoldsOnlyTheItemsTheQuerySelects()
        {
            Workspace workspace = OpenUnitsWorkspace();
            Services services = new Services("Units", workspace);
            DateTime start = new DateTime(2024, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            services.Add(new IItemAdd[] {
                new ItemAdd("Units.UnitList", new ItemValue[] { new ItemValue("Name", "Kelvin") }, start),
                new ItemAdd("Units.UnitList", new ItemValue[] { new ItemValue("Name", "Celsius") }, start) });

            MemoryStream query = new MemoryStream();
            new System.Runtime.Serialization.Formatters.Soap.SoapFormatter().Serialize(query, NameQuery.CreateQuery("Kelvin", typeof(EnterpriseRepositoryTests.ITestUnit), "by name"));
            string xml = services.GetComponentDataAsXml(7, System.Text.Encoding.UTF8.GetString(query.ToArray()));

            Assert.Contains("<Unit>Kelvin</Unit>", xml);
            Assert.DoesNotContain("Celsius", xml);
        }

        [Fact]
        public void UnitOfMeasureValuesAreReadWithADotAsDecimalSeparatorWhateverTheServerCulture()
        {
            System.Globalization.CultureInfo previous = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
            try
            {
                DataTransformationRequest request = DataTransformationRequest.Deserialize(
                    "<DataTransformationRequest><UnitOfMeasureTransformRequestSet><UnitOfMeasureTransformRequest>" +
                    "<Values><double>1.5</double></Values></UnitOfMeasureTransformRequest></UnitOfMeasureTransformRequestSet></DataTransformationRequest>");

                Assert.Equal(new double[] { 1.5 }, request.UnitOfMeasureTransformRequests[0].Values);
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = previous;
            }
        }

        [Fact]
        public void SignatureTokensWithMarkupCharactersKeepTheirTextInTheTokensXml()
        {
            AuditInformation audit = new AuditInformation();
            audit.SignatureTokens = new string[] { "R&D <lab>", "plain" };

            System.Xml.XmlDocument doc = new System.Xml.XmlDocument();
            doc.LoadXml(audit.SignatureTokensXml);

            System.Xml.XmlNodeList tokens = doc.SelectNodes("/tokens/token");
            Assert.Equal(2, tokens.Count);
            Assert.Equal("R&D <lab>", tokens[0].InnerText);
            Assert.Equal("plain", tokens[1].InnerText);
        }
    }
}
