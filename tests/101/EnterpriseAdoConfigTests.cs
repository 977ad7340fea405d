using System;
using Belnelia.Enterprise;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseAdoConfigTests
    {
        [Fact]
        public void ConnectionSettingPicksProviderAndParsesItems()
        {
            AdoConfig config = new AdoConfig("oracle;Data Source=dbhost;User ID=belrelio;Password=secret");

            Assert.Equal(DatabaseType.Oracle, config.DatabaseType);
            Assert.Equal("DBHOST", config.ServerName);
            Assert.Equal("belrelio", config.UserName);
            Assert.True(config.IsPasswordDefined);
        }

        [Fact]
        public void ConnectionStringIsTheGeneratedTextOnly()
        {
            AdoConfig config = new AdoConfig("oracle;Data Source=dbhost;User ID=belrelio;Password=secret");

            Assert.Equal("oracle;Data Source=DBHOST;User ID=belrelio;Password=******", config.ConnectionString());
        }
    }
}
