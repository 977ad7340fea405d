using System.Net;
using BelneLia.Exchange.WinClientAuthenticationUtil;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The support-site login lookup of the Windows client authentication utility.</summary>
    public class WinClientAuthenticationTests
    {
        [Fact]
        public void CachedLoginComesBeforeTheCredentialStore()
        {
            BasicAuthenticationWebsiteLogonHelper.Catch.Add("http://support.portal.example", 80, "BASIC", new NetworkCredential("jdoe", "pw1"));

            Assert.Equal("jdoe", BasicAuthenticationWebsiteLogonHelper.GetStoredLoginUserName());
            Assert.Equal("pw1", BasicAuthenticationWebsiteLogonHelper.GetStoredLoginPassword());
        }

        [Fact]
        public void CredentialManagerWithoutStoreIsNotFunctional()
        {
            Assert.False(BasicAuthenticationWebsiteLogonHelper.CheckWhetherCredentialManagerFunctional());
        }
    }
}
