namespace Belnelia.BELRELIO.Connector
{
    /// <summary>
    /// Handler for a message topic that answers each request with a header and a response.
    /// </summary>
    public interface IMessageRequestResponse
    {
        void RequestResponse(string RxName, string RxHeader, string RxMessage, out string pTxHeader, out string pResponse);
    }
}
