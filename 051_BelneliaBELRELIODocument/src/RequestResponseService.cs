/*
 * Raises request and error events, both through one delegate taking a sender and an argument
 * array.
 */
namespace Belnelia.BELRELIO.Document
{
    public delegate void ReceivedRequestDel(object sender, object[] args);

	public interface RequestResponseService
	{
		event ReceivedRequestDel ReceivedRequest;
        event ReceivedRequestDel ReceivedError;
	}
}
