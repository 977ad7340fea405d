// Stand-in for the knowledge base service contract (BelneLia.Exchange.KnowledgeBase) reached through the relay.
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using BelneLia.Exchange.KnowledgeBase.Entities;

namespace BelneLia.Exchange.KnowledgeBase
{
    [ServiceContract]
    public interface IKnowledgeBaseWCF
    {
        [OperationContract] RemoteFileResponse DownloadSolutionAttachment(RemoteFileRequest request);
        [OperationContract] RemoteFileResponse DownloadKBItemLongDescription(RemoteFileRequest request, LongDescriptionFormat format);
        [OperationContract] byte[] GetKBItemLongDescriptionData(string solutionID, LongDescriptionFormat format);
        [OperationContract] string GetKBItemLongDescriptionText(string solutionID, LongDescriptionFormat format);
        [OperationContract, FaultContract(typeof(KBServiceException))] RemoteFileInfo GetSolutionAttachmentsURL(string solutionID, string webLogin);
        [OperationContract, FaultContract(typeof(KBServiceException))] RemoteFileInfo GetSolutionAttachmentsURL2(string solutionID, string webLogin, List<string> attachIDs);
        [OperationContract, FaultContract(typeof(KBServiceException))] User Login(string webLogin, string password);
        [OperationContract] User LoginEx(string webLogin, string password);
        [OperationContract] void CleanupTempFile(RemoteFileInfo remoteFile);
        [OperationContract] List<Product> GetAllKBProducts();
        [OperationContract] List<KBItem> GetAllKBItemsByProduct(string productId, int pageIndex, int pageSize);
        [OperationContract] List<KBItem> GetAddedKBItemsByProductWithinGivenDays(string productId, int days);
        [OperationContract] List<KBItem> GetUpdatedKBItemsByProductWithinGivenDays(string productId, int days);
        [OperationContract] List<string> GetDeletedItemKBIDsByWithinGivenDays(int days);
        [OperationContract] List<AttachmentItem> GetAttachmentsByKBID(string kbId);
        [OperationContract] List<ProductVersion> GetKBSupportedProductVersion(string kbId);
    }

    [DataContract]
    public class KBServiceException
    {
        [DataMember] public string Message { get; set; }
    }
}
