using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Belnelia.BELRELIO.Class;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.Hierarchy;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Repository.Query;
using Belnelia.Enterprise.Workspace;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>
    /// A PostgreSQL server of its own for the repository's database runs: a new cluster in a temp folder,
    /// on a free port of localhost, loaded with the schema file 097 ships.
    /// </summary>
    public sealed class PostgreSqlServerFixture : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "belnelia-pg-" + Guid.NewGuid().ToString("N"));
        public readonly int Port;

        public PostgreSqlServerFixture()
        {
            TcpListener probe = TcpListener.Create(0);
            probe.Start();
            Port = ((System.Net.IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Directory.CreateDirectory(Folder);
            if (Environment.UserName == "root") Run("chown", "postgres " + Folder, false);
            string data = Path.Combine(Folder, "data");
            Run(Tool("initdb"), "-D " + data + " -U postgres -A trust -E UTF8 --no-locale", true);
            Run(Tool("pg_ctl"), "-D " + data + " -l " + Path.Combine(Folder, "log") + " -w -o \"-p " + Port + " -k " + Folder + " -c listen_addresses=localhost\" start", true);
            Execute(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", "RepositorySchema.PostgreSQL.sql")));
        }

        public string ConnectionConfiguration
        {
            get { return "postgresql;Host=localhost;Port=" + Port + ";Username=postgres;Database=postgres;Pooling=false"; }
        }

        // Runs SQL on the server as the repository connects to it.
        public void Execute(string sql)
        {
            using (IDbConnection connection = AdoUtilities.GetAdoUtility(ConnectionConfiguration).OpenDbConnection())
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                command.ExecuteNonQuery();
            }
        }

        private static string Tool(string name)
        {
            string onPath = (Environment.GetEnvironmentVariable("PATH") ?? "").Split(':').Select(d => Path.Combine(d, name)).FirstOrDefault(File.Exists);
            return onPath ?? Directory.GetDirectories("/usr/lib/postgresql").OrderBy(d => d).Select(d => Path.Combine(d, "bin", name)).Last(File.Exists);
        }

        private static void Run(string file, string arguments, bool asPostgres)
        {
            ProcessStartInfo start = asPostgres && Environment.UserName == "root"
                ? new ProcessStartInfo("runuser", "-u postgres -- " + file + " " + arguments)
                : new ProcessStartInfo(file, arguments);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            start.RedirectStandardError = true;
            using (Process process = Process.Start(start))
            {
                string output = process.StandardOutput.ReadToEnd() + process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0) throw new InvalidOperationException(file + " failed: " + output);
            }
        }

        public void Dispose()
        {
            try { Run(Tool("pg_ctl"), "-D " + Path.Combine(Folder, "data") + " -m immediate -w stop", true); }
            finally { Directory.Delete(Folder, true); }
        }
    }

    public class EnterpriseRepositoryPostgreSqlTests : IClassFixture<PostgreSqlServerFixture>
    {
        private readonly PostgreSqlServerFixture server;

        public EnterpriseRepositoryPostgreSqlTests(PostgreSqlServerFixture server) { this.server = server; }

        private static string Component(string name, int id, Type controller)
        {
            return "<workspaceComponent><name>" + name + "</name><ID>" + id + "</ID>" +
                "<assemblyName>" + controller.Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + controller.FullName + "</classTypeName>" +
                "<configurationSource>repository.adoconfig</configurationSource></workspaceComponent>";
        }

        // A new workspace whose class, equipment and hierarchy components read the server through an .adoconfig file.
        private Workspace OpenWorkspace()
        {
            string dir = Path.Combine(server.Folder, "ws" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "repository.adoconfig"), server.ConnectionConfiguration);
            File.WriteAllText(Path.Combine(dir, "Plant.xml"),
                "<workspace><name>Plant</name><versionStrategy>Working</versionStrategy>" +
                Component("Classes", Belnelia.BELRELIO.Class.Constants.DefaultComponentID, typeof(ClassRepositoryController)) +
                Component("Equipment", Belnelia.BELRELIO.Equipment.Constants.DefaultComponentID, typeof(EquipmentRepositoryController)) +
                Component("Hierarchies", Belnelia.BELRELIO.Hierarchy.Constants.DefaultComponentID, typeof(HierarchyRepositoryController)) +
                "</workspace>");
            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Plant.xml", "");
            workspace.Initialize();
            Assert.Null(workspace.InitializeException);
            return workspace;
        }

        private static IRepositoryController Controller(Workspace workspace, Type type)
        {
            return (IRepositoryController)workspace.Find(type);
        }

        [Fact]
        public void EquipmentIsSavedAndReadBackInANewWorkspace()
        {
            Workspace workspace = OpenWorkspace();
            IRepositoryController classController = Controller(workspace, typeof(ClassRepositoryController));
            ClassRepository classes = (ClassRepository)classController.GetRepository(AllItemQuery.CreateQuery());
            ClassDefinitionBuilder pumpClass = new ClassDefinitionBuilder(classes);
            pumpClass.SetIdentity(501, Guid.NewGuid(), "Pump");
            IClassAttributeDefinitionBuilder flow = pumpClass.ClassAttributeDefinitions.Add();
            flow.Name = "Flow";
            flow.ValueType = typeof(double);
            ((ClassDefinitionCollection)classes.Classes).Add((IClassDefinition)pumpClass.Create());
            classController.Update(classes);

            IRepositoryController equipmentController = Controller(workspace, typeof(IEquipmentRepositoryController));
            EquipmentRepository equipment = (EquipmentRepository)equipmentController.GetRepository(AllItemQuery.CreateQuery());
            equipment.Join(new IQueryProcessor[] { classes });
            int id = 9001;
            foreach (string name in new[] { "P-101", "P-102" })
            {
                EquipmentDefinitionBuilder pump = new EquipmentDefinitionBuilder(equipment);
                pump.SetIdentity(id++, Guid.NewGuid(), name);
                IClassValueBuilder values = pump.ClassValues.Add("Pump");
                ((IClassAttributeValueBuilder)values.ClassAttributeValues.Find("Flow")).Value = 12.5;
                ((EquipmentDefinitionCollection)equipment.Equipment).Add(pump.CreateEquipmentDefinition());
            }
            equipmentController.Update(equipment);

            Workspace other = OpenWorkspace();
            ClassRepository readClasses = (ClassRepository)Controller(other, typeof(ClassRepositoryController)).GetRepository(AllItemQuery.CreateQuery());
            EquipmentRepository read = (EquipmentRepository)Controller(other, typeof(IEquipmentRepositoryController)).GetRepository(AllItemQuery.CreateQuery());
            read.Join(new IQueryProcessor[] { readClasses });
            foreach (string name in new[] { "P-101", "P-102" })
            {
                IEquipmentDefinition pump = (IEquipmentDefinition)read.Find(new TypeQualifiedName(typeof(IEquipmentDefinition), name));
                Assert.NotNull(pump);
                Assert.Equal(12.5, pump.ClassValueFind("Pump.Flow"));
            }
        }

        [Fact]
        public void HierarchyIsSavedAndReadBack()
        {
            IRepositoryController controller = Controller(OpenWorkspace(), typeof(IHierarchyController));
            HierarchyRepository repository = (HierarchyRepository)controller.GetRepository(AllItemQuery.CreateQuery());
            HierarchyDefinitionBuilder builder = new HierarchyDefinitionBuilder(repository);
            builder.SetIdentity(701, Guid.NewGuid(), "Site");
            builder.AddNode("Plant", null, HierarchyNodeType.EmptyNode);
            builder.AddNode("Pumps", "Plant", HierarchyNodeType.EmptyNode);
            builder.AddNode("Boilers", "Plant", HierarchyNodeType.EmptyNode);
            builder.ChildSortOrder = SortOrder.NameAscending;
            ((HierarchyCollection)repository.Hierarchies).Add(builder.CreateHierarchyDefinition());
            controller.Update(repository);

            HierarchyRepository read = (HierarchyRepository)Controller(OpenWorkspace(), typeof(IHierarchyController)).GetRepository(AllItemQuery.CreateQuery());
            IHierarchyDefinition site = (IHierarchyDefinition)read.Find(new TypeQualifiedName(typeof(IHierarchyDefinition), "Site"));
            Assert.Equal("Plant", site.RootNode.Name);
            Assert.Equal(new[] { "Boilers", "Pumps" }, Array.ConvertAll(site.RootNode.ChildNodes, n => n.Name));
        }

        [Fact]
        public void UpdateAgainstAReadOnlySchemaVersionIsRefused()
        {
            // A database whose schema is newer than the component: it may read it, not write it.
            server.Execute("update ATBPCConfigurationParameters set Value = '9.9.0' where Name in ('SchemaVersion', 'ReadWriteSchemaVersion')");
            try
            {
                IRepositoryController controller = Controller(OpenWorkspace(), typeof(IHierarchyController));
                HierarchyRepository repository = (HierarchyRepository)controller.GetRepository(AllItemQuery.CreateQuery());
                InvalidOperationException refused = Assert.Throws<InvalidOperationException>(() => controller.Update(repository));
                Assert.Contains("read-only", refused.Message);
            }
            finally
            {
                server.Execute("update ATBPCConfigurationParameters set Value = '" + DbSchemaVersion.SchemaVersion520 + "' where Name in ('SchemaVersion', 'ReadWriteSchemaVersion')");
            }
        }
    }
}
