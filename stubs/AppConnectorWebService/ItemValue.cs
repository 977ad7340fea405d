// Stand-in for the AppConnector web service's ItemValue message type (web reference AppConnectorWebService).
namespace Belnelia.BELRELIO.AppConnector.AppConnectorWebService
{
    public class ItemValue
    {
        public string name;
        public string dataValue;
    }
}
