// Stand-in for AT_XmlMessageCOMLib.APPLICATION_STATE (XML message COM type library): the states an adapter reports to the message bus.
namespace AT_XmlMessageCOMLib
{
    public enum APPLICATION_STATE
    {
        appUnknown,
        appInitialising,
        appInitialised,
        appConnecting,
        appConnected,
        appNotConnected
    }
}
