using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Belnelia.BELRELIO.WorkspaceAdmin;
using Belnelia.Enterprise;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class OdmViewsPostgreSqlTests : IClassFixture<PostgreSqlServerFixture>
    {
        private readonly PostgreSqlServerFixture server;

        public OdmViewsPostgreSqlTests(PostgreSqlServerFixture server) { this.server = server; }

        // The workspace admin's scripts for a postgresql repository, run as written on a server loaded with the shipped schema.
        [Fact]
        public void CreateViewsScriptCreatesTheWorkspaceViewsAndTheDropScriptRemovesThem()
        {
            OdmViewController controller = new OdmViewController("Plant", server.ConnectionConfiguration);
            string lookup = Path.Combine(server.Folder, "lookup.sql"), create = Path.Combine(server.Folder, "create.sql"), drop = Path.Combine(server.Folder, "drop.sql");
            controller.GenerateClassStructureLookupTableSql(lookup);
            controller.GenerateCreateViewsSql(create);
            controller.GenerateDropViewsSql(drop);
            string[] views = controller.OdmViews.SelectMany(v => v.ViewNames).Select(n => n.ToLowerInvariant()).ToArray();

            server.Execute(File.ReadAllText(lookup));
            Assert.Contains("atbelrelioclassstructurelookup", Names("select table_name from information_schema.tables"));
            server.Execute(File.ReadAllText(create));
            Assert.Equal(views.OrderBy(n => n), Names("select table_name from information_schema.views where table_schema = 'public'").Intersect(views).OrderBy(n => n));
            Assert.Equal("9.1.1", controller.CurrentViewVersion);
            server.Execute(File.ReadAllText(drop));
            Assert.Empty(Names("select table_name from information_schema.views where table_schema = 'public'").Intersect(views));
        }

        // A mode whose stored row reads "undefined" is written when set, so a new reader sees it.
        [Fact]
        public void SettingAModeStoredAsUndefinedWritesTheNewValue()
        {
            server.Execute("insert into ATBPCConfigurationParameters (Name, Description, Value, LastChangedDateTime) values ('SecurityEnableMode', 'Security Enable Mode', 'undefined', now())");
            new ConfigurationParameters(server.ConnectionConfiguration).SecurityMode = SecurityMode.On;
            Assert.Equal(SecurityMode.On, new ConfigurationParameters(server.ConnectionConfiguration).SecurityMode);
        }

        private List<string> Names(string sql)
        {
            List<string> names = new List<string>();
            using (IDbConnection connection = AdoUtilities.GetAdoUtility(server.ConnectionConfiguration).OpenDbConnection())
            using (IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = sql;
                using (IDataReader reader = command.ExecuteReader())
                {
                    while (reader.Read()) names.Add(reader.GetString(0));
                }
            }
            return names;
        }
    }
}
