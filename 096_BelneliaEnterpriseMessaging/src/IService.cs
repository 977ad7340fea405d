/*
 * Contract for request handlers: the request XML is passed by reference and may be changed, and
 * results return through out parameters.
 */
namespace Belnelia.Enterprise.Messaging
{
	/// <summary>
	/// Summary description for IService.
	/// </summary>
	public interface IService
	{
		void ProcessRequest(string workspaceName, string subjectAliasName, ref string requestXml, out string replyXml, out string errorMsg);
		void ProcessRequestWithPublishedReply(string workspaceName, string subjectAliasName, ref string requestXml, string publishReplySubjectAliasName, out string errorMsg);
	}
}
