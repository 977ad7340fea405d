using System.Security.Principal;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Security;
using BelneLia.Afw.ASPENSECURITYLib;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseSecurityTests
    {
        public class Securable { }

        [Fact]
        public void AfwProviderGrantsOnlyWhatTheServerGranted()
        {
            System.Security.Principal.IIdentity user = new GenericIdentity("planner");
            SecManagerClass.Grant("Aspen Business Process Components/" + typeof(Securable).FullName, "planner", 1);
            SecurityProviderAFW provider = new SecurityProviderAFW();

            Assert.True(provider.AccessCheck(user, new Securable(), StandardPermissionEnum.Read, false));
            Assert.False(provider.AccessCheck(user, new Securable(), StandardPermissionEnum.Write, false));
        }
    }
}
