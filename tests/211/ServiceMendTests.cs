using System;
using System.Linq;
using System.Threading.Tasks;
using Belnelia.EnterpriseConnect.MelneLio;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ServiceMendTests
    {
        private static string WriteWithRequestService(string adapterInstance)
        {
            return EnterpriseConnectAdapterFiles.Write(adapterInstance,
                "  <RequestServices><RequestService AllowEdit=\"true\" AllowCopy=\"true\" AllowDelete=\"true\" AllowSave=\"true\" Visible=\"true\" Enabled=\"true\">" +
                "<ServiceName>Orders</ServiceName><Description>Order requests</Description><Subject>orders.get</Subject><TransportName>PlantBus</TransportName>" +
                "</RequestService></RequestServices>\n");
        }

        [Fact]
        public void ARequestServiceListsEachConfiguredPropertyOnce()
        {
            string[] keys = new Adapter(WriteWithRequestService("PropertiesAdapter")).RequestServices["Orders"].Properties.AllKeys;

            Assert.Equal(keys.Distinct().Count(), keys.Length);
        }

        [Fact]
        public void ATemplateMadeFromARequestServiceKeepsItsNameWhenReloaded()
        {
            string file = WriteWithRequestService("ReloadAdapter");
            Adapter adapter = new Adapter(file);
            adapter.RequestServices.Templates.Add(adapter.RequestServices["Orders"], "Order template");
            adapter.Save();
            adapter.Shutdown();

            Assert.NotNull(new Adapter(file).RequestServices.Templates["Order template"]);
        }

        [Fact]
        public void AnEmptyParametersElementLeavesTheNextAppendersParametersAlone()
        {
            Adapter adapter = new Adapter(EnterpriseConnectAdapterFiles.Write("LoggingAdapter",
                "  <LocalLogging><AppenderServices>" +
                "<AppenderService><ServiceName>Quiet</ServiceName><Type>log4net.Appender.MemoryAppender</Type><Parameters /></AppenderService>" +
                "<AppenderService><ServiceName>Memory</ServiceName><Type>log4net.Appender.MemoryAppender</Type><Parameters>" +
                "<Parameter><Name>Threshold</Name><Description>Lowest level kept</Description><Value>ERROR</Value></Parameter>" +
                "</Parameters></AppenderService></AppenderServices></LocalLogging>\n"));

            Assert.Equal(0, adapter.AppenderServices["Quiet"].Parameters.Count);
            Assert.Equal("ERROR", adapter.AppenderServices["Memory"].Parameters["Threshold"].Value);
        }

        [Fact]
        public void ALegacyCertifiedTransportWithoutListenersLoads()
        {
            string file = EnterpriseConnectAdapterFiles.Write("LegacyAdapter",
                "  <Transports><CertifiedTransport><TransportName>PlantCm</TransportName><Description>Plant bus</Description>" +
                "<PreregisteredListeners/></CertifiedTransport></Transports>\n");
            Task<Adapter> load = Task.Run(() => new Adapter(file));

            Assert.True(load.Wait(TimeSpan.FromSeconds(30)));
            Assert.NotNull(load.Result.TransportServices["PlantCm"]);
        }
    }
}
