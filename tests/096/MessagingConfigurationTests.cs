using System.IO;
using Belnelia.Enterprise.Messaging;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class MessagingConfigurationTests
    {
        [Fact]
        public void ASubscriberWithAnEmptyAliasListWrittenSelfClosingLoads()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file,
                "<messaging><instanceName>Plant</instanceName><subscribers><subscriber>" +
                "<assemblyName>Orders.dll</assemblyName><classTypeName>Orders.Subscriber</classTypeName>" +
                "<supportedSubjectAliases/><customParameters/></subscriber></subscribers></messaging>");
            try
            {
                MessagingConfiguration configuration = new MessagingConfiguration();

                Assert.Equal("", configuration.LoadFromFile(file));
                SubscriberDefinition subscriber = (SubscriberDefinition)Assert.Single(configuration.subscribers);
                Assert.Equal("Orders.Subscriber", subscriber.classTypeName);
                Assert.Empty(subscriber.supportedSubjectAliases);
            }
            finally { File.Delete(file); }
        }
    }
}
