// Stand-in for the secure-service proxy behind BelneLia.Exchange.SecureServices: it hands out the channel
// factory for a service behind the Service Bus relay and asks the licence server for seats.
// The relay reaches the stand-in service that listens for the contract in this process;
// the licence server always refuses.
using System;
using System.ServiceModel;
using Microsoft.ServiceBus;

namespace BelneLia.Exchange.SecureServices
{
    public static class SecureService4DevProxy
    {
        public static ChannelFactory<T> GetTheServiceFactory<T>(NetTcpRelayBinding binding, Type contract, string environment)
        {
            var address = new EndpointAddress(new Uri("sb://localhost/" + environment + "/" + contract.Name));
            return new RelayChannelFactory<T>(binding, address);
        }

        public static bool CheckOutExchangeLicense()
        {
            return false;
        }

        public static void CheckInExchangeLicense()
        {
        }

        public static bool CheckExchangeLicenseExists(string appName)
        {
            return false;
        }

        public static bool CheckOutProcessManualLicense(string chapter)
        {
            return false;
        }

        public static void CheckInProcessManualLicense(string chapter)
        {
        }
    }
}
