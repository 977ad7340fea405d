// Stand-in for the AppConnector web service's AppItemInfo message type (web reference AppConnectorWebService).
namespace Belnelia.BELRELIO.AppConnector.AppConnectorWebService
{
    public class AppItemInfo
    {
        public string sp_ObjectType;
        public string sp_ObjectSubType;
        public int sp_ID;
        public string sp_Name;
        public string sp_Description;
        public ItemValue[] sp_itemValues;
    }
}
