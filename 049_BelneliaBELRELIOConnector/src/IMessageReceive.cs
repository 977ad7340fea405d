namespace Belnelia.BELRELIO.Connector
{
    /// <summary>
    /// Handler for a message topic that is delivered without a response.
    /// </summary>
    public interface IMessageReceive
    {
        void RxMessage(string RxName, string Header, string Message);
    }
}
