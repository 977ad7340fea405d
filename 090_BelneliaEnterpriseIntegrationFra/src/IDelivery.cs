/*
 * Defines the WCF service contract, named IPublishSubscribe on the wire, through which data is
 * published, subscriptions are registered, availability is announced and connections are checked;
 * every operation can fault with FaultIntegrationException.
 */
using System.ServiceModel;
using System.ServiceModel.Description;

using Belnelia.Enterprise.Integration.Framework.Communication;
using Belnelia.Enterprise.Integration.Framework.Exceptions;

namespace Belnelia.Enterprise.Integration.Framework.DocumentExchange
{
    [ServiceContract(Namespace = "http://www.belnelia.com/Enterprise/Integration/Framework/", SessionMode = SessionMode.Allowed, Name = "IPublishSubscribe")]
    public interface IDelivery
    {
        [OperationContract]
        [FaultContract(typeof(FaultIntegrationException))]
        void Publish(CommunicationData data);

        /// <summary>
        /// The topics and guarantees arrays are read as pairs; the delivery code passes a
        /// subscription's key and value as them, together with its own web address.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultIntegrationException))]
        void RegisterSubscription(string address, string[] topics, bool[] guarantees);

        [OperationContract]
        [FaultContract(typeof(FaultIntegrationException))]
        void AddAvailability(string address);

        /// <summary>
        /// Uses to check whether the remote application is available.
        /// </summary>
        [OperationContract]
        [FaultContract(typeof(FaultIntegrationException))]
        void CheckConnection();
    }
}
