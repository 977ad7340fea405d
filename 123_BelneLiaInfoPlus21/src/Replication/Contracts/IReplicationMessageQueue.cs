using System.ServiceModel;

namespace BelneLia.InfoPlus21.Replication.Contracts
{
    /// <summary>
    /// Contract for a WCF service hosting a msmq private queue
    /// </summary>
    [ServiceContract(Namespace = @"http://BelneLia.InfoPlus21.Replication.QueueMessage")]
    public interface IReplicationMessageQueue
    {        
        /// <summary>
        /// Send a message to queue 
        /// </summary>
        /// <param name="message"><see cref="ByteArrayMessage">Encapsulated</see> message to send</param>
        [OperationContract(IsOneWay = true)]
        void QueueMessage(ByteArrayMessage message);
    }
}
