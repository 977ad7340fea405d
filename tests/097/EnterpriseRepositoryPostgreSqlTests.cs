using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using log4net;
using Xunit;
using static BelneLia.Suite.Tests.EnterpriseRepositoryTests;

namespace BelneLia.Suite.Tests
{
    /// <summary>
    /// A PostgreSQL server of its own for the repository's database run: a new cluster in a temp folder,
    /// on a free port of localhost, with the schema file 097 ships and the test unit's two tables.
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
            using (IDbConnection connection = AdoUtilities.GetAdoUtility(ConnectionConfiguration).OpenDbConnection())
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Schema", "RepositorySchema.PostgreSQL.sql"))
                    + "create table TestUnitDef (ID int primary key, Name varchar(50), GUID varchar(32), CreatedUserID int, CreatedDateTime timestamp);"
                    + "create table TestUnitHist (fkID int, fkVersionID int, TimeBeg timestamp, TimeEnd timestamp, LastChangedDateTime timestamp, LastChangedUserID int, Description varchar(255), Symbol varchar(10));";
                command.ExecuteNonQuery();
            }
        }

        public string ConnectionConfiguration
        {
            get { return "postgresql;Host=localhost;Port=" + Port + ";Username=postgres;Database=postgres;Pooling=false"; }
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
        // The test unit's tables as a BELRELIO part names its collection's: the common fields, then Symbol.
        public class TestUnitSchema : CollectionSchema
        {
            protected override string IdentityTableName { get { return "TestUnitDef"; } }
            protected override string TimespanTableName { get { return "TestUnitHist"; } }

            protected override void GetTableDefinitions(ref int index)
            {
                index++;
                base.GetTableDefinitions(ref index);
                tableDefs.AddFieldDefinition(index, new ObjectFieldDefinition(index, tableDefs.TimespanTable, "Symbol", typeof(string), "Symbol", SqlDbType.NVarChar, 10));
                ++index;
            }

            protected override void GetFieldValues(ref int index, ItemFieldValues fieldValues, IRepositoryItem item)
            {
                base.GetFieldValues(ref index, fieldValues, item);
                fieldValues.AddFieldValue(index++, ((ITestUnit)item).Symbol);
            }
        }

        public class TestUnitLoader : VersionedCollectionLoader
        {
            public TestUnitLoader(IVersionDefinition version, AdoUtilities adoUtil, CollectionSchema schema) : base(0, 1, version, adoUtil, schema) { }
            protected override ILog DiagnosticLog { get { return LogManager.GetLogger(typeof(TestUnitLoader)); } }
            protected override Type CollectionObjectType { get { return typeof(ITestUnit); } }
            protected override IRepositoryItemBuilder GetBuilder(IRepository repositoryTarget) { return new TestUnitBuilder(repositoryTarget); }

            protected override void ProcessRecord(IRepositoryItemBuilder builder, IDataReader reader, ref int index)
            {
                base.ProcessRecord(builder, reader, ref index);
                ((TestUnitBuilder)builder).Symbol = adoUtil.ReadString(reader, index++);
            }
        }

        public class TestUnitAdapter : RepositoryAdapterRDBMS
        {
            public TestUnitAdapter(IComponentSpecification spec) : base(new SimulatedComponentServices(), spec) { }
            public override CollectionSchema[] GetCollectionSchemas() { return new CollectionSchema[] { new TestUnitSchema() }; }
            public override CollectionLoader[] GetCollectionLoaders(IVersionDefinition updateVersion, CollectionSchema[] schemas)
            {
                return new CollectionLoader[] { new TestUnitLoader(updateVersion, adoUtil, schemas[0]) };
            }
        }

        private readonly PostgreSqlServerFixture server;

        public EnterpriseRepositoryPostgreSqlTests(PostgreSqlServerFixture server) { this.server = server; }

        [Fact]
        public void ItemIsSavedToPostgreSqlAndQueriedBack()
        {
            // The component's configuration source names an .adoconfig file whose first item picks the provider.
            File.WriteAllText(Path.Combine(server.Folder, "repository.adoconfig"), server.ConnectionConfiguration);
            TestUnitAdapter adapter = new TestUnitAdapter(new ComponentSpecification(server.Folder, "repository.adoconfig"));
            Assert.IsType<PostgreSqlUtilities>(adapter.Ado);

            TestRepository repository = new TestRepository();
            TestUnitBuilder builder = new TestUnitBuilder(repository);
            builder.SetIdentity(200001, Guid.NewGuid(), "Kelvin");
            builder.Symbol = "K";
            builder.Description = "thermodynamic temperature";
            builder.TimeBegin = new DateTime(2020, 1, 1);
            builder.TimeEnd = new DateTime(2030, 1, 1);
            repository.Units.Add((IRepositoryItem)builder.Create());
            Assert.True(adapter.Update(new IRepository[] { repository }));

            // An ID array query: its IDs stand in the SQL text, while a single-ID query binds an OleDbParameter, which Mono lacks.
            TestRepository target = new TestRepository();
            adapter.Fill(new TypeQualifiedIdentifierArray(typeof(ITestUnit), new[] { 200001 }), null, target);
            ITestUnit found = (ITestUnit)target.Units.Find(200001);
            Assert.Equal("Kelvin", found.Name);
            Assert.Equal("K", found.Symbol);
            Assert.Equal("thermodynamic temperature", found.Description);
            Assert.NotNull(((TestUnit)found).At(new DateTime(2025, 6, 1)));
        }
    }
}
