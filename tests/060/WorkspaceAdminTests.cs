using System.IO;
using Belnelia.BELRELIO.WorkspaceAdmin;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class WorkspaceAdmin060Tests
    {
        // The workspace admin writes the script that creates the workspace's ODM views and records the view version.
        [Fact]
        public void CreateViewsScriptHoldsViewsAndViewVersion()
        {
            var controller = new OdmViewController("Test", "sql;Data Source=(local);Initial Catalog=Belrelio;Integrated Security=SSPI");
            string file = Path.GetTempFileName();
            try
            {
                controller.GenerateCreateViewsSql(file);
                string script = File.ReadAllText(file);
                Assert.Contains("'OdmViewVersion', 'mMDM View Version', '9.1.1'", script);
                Assert.Contains("AtBelrelioVersionHist T2", script);
                Assert.Contains("T2.fkClassValuesID as ClassValuesID", script);
            }
            finally { File.Delete(file); }
        }

        // The admin's command line: upgrade given after create wins.
        [Fact]
        public void CommandLineUpgradeWinsOverCreate()
        {
            var cmd = new CommandLine(new[] { "-w", "Plant", "-create", "-upgrade" });
            Assert.Equal("Plant", cmd.WorkSpace);
            Assert.True(cmd.Upgrade);
            Assert.False(cmd.Create);
        }
    }
}
