/*
 * Declares a WCF contract that requires a session-capable binding, for reading and writing tag
 * values keyed by names or by int ids, and for history reads built from HistoryRequests. The
 * overloaded Get and Set methods share a name, so each one carries a distinct OperationContract
 * Name, which is what clients see. Every operation can fault with ServiceException.
 */
using System.ServiceModel;

namespace BelneLia.InfoPlus21.Access.Contracts
{
    [ServiceContract(Name = "DataAccess", Namespace = "BelneLia.InfoPlus21.Access.Contracts", SessionMode = SessionMode.Required)]
    public interface IAccessService
    {
        [OperationContract(Name = "GetTagValuesByNames")]
        [FaultContract(typeof(ServiceException))]
        TagValuesByNames GetTagValues(Tags tagList);

        [OperationContract(Name = "SetTagValuesByNames")]
        [FaultContract(typeof(ServiceException))]
        void SetTagValues(TagValuesByNames tagValueList);

        [OperationContract(Name = "GetTagValuesByIds")]
        [FaultContract(typeof(ServiceException))]
        TagValuesByIds GetTagValues(TagsById tagList);

        [OperationContract(Name = "SetTagValuesByIds")]
        [FaultContract(typeof(ServiceException))]
        void SetTagValues(TagValuesByIds tagValueList);

        [OperationContract(Name = "GetHistoryValuesByIds")]
        [FaultContract(typeof(ServiceException))]
        TagValuesByIds GetHistoryValuesByIds(HistoryRequests requests);
    }
}
