using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Belnelia.BELRELIO.Class;
using Belnelia.Enterprise;
using Belnelia.BELRELIO.BulkLoad.Transaction;
using Belnelia.Enterprise.BELRELIO_BulkLoader;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class WorkspaceBulkLoadPostgreSqlTests : IClassFixture<PostgreSqlServerFixture>
    {
        private readonly PostgreSqlServerFixture server;

        public WorkspaceBulkLoadPostgreSqlTests(PostgreSqlServerFixture server) { this.server = server; }

        // 059's shipped Default_Database workspace (working version) with its .adoconfig on the test's server.
        private Workspace OpenDefaultDatabase()
        {
            string dir = Path.Combine(server.Folder, "ws" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "Enterprise", "Default_Database", "Default_Database.xml"), Path.Combine(dir, "Default_Database.xml"));
            File.WriteAllText(Path.Combine(dir, "Default_Database.adoconfig"), server.ConnectionConfiguration);
            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Default_Database.xml", "");
            workspace.Initialize();
            Assert.Null(workspace.InitializeException);
            return workspace;
        }

        [Fact]
        public void ExportedClassesImportedTwiceAreReadBackOnceEach()
        {
            WorkspaceShell source = new WorkspaceShell(OpenDefaultDatabase());
            source.Initialize();
            BulkLoadTests.Define(BulkLoadTests.Classes(source), 501, "Pump", "Flow", "Tag");
            BulkLoadTests.Define(BulkLoadTests.Classes(source), 502, "Tank", "Level");
            StringWriter text = new StringWriter();
            using (XmlWriter writer = XmlWriter.Create(text))
                new BulkLoader(source, null, null, null).ExportXml(writer, BulkLoadTests.Begin.AddDays(1));

            // Each import as the bulk-load activity runs it: AddOrModify into a new shell of the workspace, then the commit.
            List<string> errors = new List<string>();
            for (int import = 0; import < 2; import++)
            {
                WorkspaceShell target = new WorkspaceShell(OpenDefaultDatabase());
                target.Initialize();
                target.JoinRepos();
                XmlImportProcessor importer = new XmlImportProcessor(target, SynchMode.AddOrModify, SynchDeleteMode.AsSpecifiedInFile,
                    null, (sender, e, from) => errors.Add(e.Message), null, BulkloadIdAssignmentMode.NewIds, null);
                importer.InputXmlReaders(new[] { new XmlTextReader(new StringReader(text.ToString())) });
                importer.StartImport();
                ClassRepository classes = BulkLoadTests.Classes(target);
                classes.InitializeForUpdate();
                classes.Update();
            }

            Assert.Empty(errors);
            ClassRepository read = BulkLoadTests.Classes(OpenDefaultDatabase());
            Assert.Equal(new[] { "Pump", "Tank" }, read.Classes.Cast<IClassDefinition>().Select(c => c.Name).OrderBy(n => n));
            Assert.Equal(new[] { "Flow", "Tag" }, ((IClassDefinition)read.Classes.Find("Pump")).ClassAttributeDefinitions.Cast<IClassAttributeDefinition>().Select(a => a.Name).OrderBy(n => n));
            Assert.Equal(new[] { "Level" }, ((IClassDefinition)read.Classes.Find("Tank")).ClassAttributeDefinitions.Cast<IClassAttributeDefinition>().Select(a => a.Name));
        }
    }
}
