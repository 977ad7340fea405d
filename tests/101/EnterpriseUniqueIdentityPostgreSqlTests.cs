using System;
using Belnelia.Enterprise;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseUniqueIdentityPostgreSqlTests : IClassFixture<PostgreSqlServerFixture>
    {
        private readonly PostgreSqlServerFixture server;

        public EnterpriseUniqueIdentityPostgreSqlTests(PostgreSqlServerFixture server) { this.server = server; }

        [Fact]
        public void IdsCreatedAfterManualAssignmentUpToTheReservedIdFollowIt()
        {
            UniqueIdentityGenerator generator = new UniqueIdentityGenerator(server.ConnectionConfiguration, "Seq" + Guid.NewGuid().ToString("N"), false);
            generator.Validate();
            Assert.Equal(100000, generator.Create);
            // The second ID reserves a block up to 100010.
            Assert.Equal(100001, generator.Create);

            generator.SetIdAssignmentModeToManual();
            generator.RegisterAssignedID(100010);
            generator.SetIdAssignmentModeToNormal();

            Assert.Equal(100011, generator.Create);
        }
    }
}
