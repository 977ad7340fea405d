namespace BelneLia.Suite.Tests
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Text;
    using Belnelia.Enterprise.Integration.Framework.ApplicationAccess;
    using Belnelia.Enterprise.Integration.Framework.ApplicationAccess.Communication;
    using Belnelia.Enterprise.Integration.Framework.Communication;
    using Belnelia.Enterprise.Integration.Framework.Exceptions;
    using Belnelia.Enterprise.Integration.Framework.SOAMessages.Repository;
    using Xunit;

    public class ApplicationAccessTests
    {
        // The framework service calls the adapter back over a named pipe, which Mono does not carry;
        // the test sets the settings that the first call to the service would have fetched.
        private static ServerCommunication ConnectedServer(object access)
        {
            var server = (ServerCommunication)access.GetType().GetField("_server", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(access);
            typeof(ServerCommunication).GetField("_commSettings", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(server, new CommunicationSettings { OpenTimeout = 30 });
            return server;
        }

        [Fact]
        public void FanoutSubscription_DeliversThePublishedMessageToEachSubscribedPort()
        {
            var adapter = new AdapterMessageAccess("adapter.xml");
            string[] receivedPorts = null;
            string receivedText = null;
            adapter.PublishReceived += (string[] ports, string topic, ref DataMessage message, AdvancedMessageProperties properties) =>
            {
                receivedPorts = ports;
                receivedText = Encoding.UTF8.GetString(message.Value);
            };

            var data = new CommunicationData(Guid.NewGuid().ToString(), DateTime.Now, null, null, DataEncodingType.UTF_8,
                "PLANT.INVENTORY", "Source", null, null, Encoding.UTF8.GetBytes("<Inventory/>"));
            ConnectedServer(adapter).Subscribe(new[] { "InventoryIn", "InventoryArchive" }, data);

            Assert.Equal(new[] { "InventoryIn", "InventoryArchive" }, receivedPorts);
            Assert.Equal("<Inventory/>", receivedText);
        }

        [Fact]
        public void FanoutSubscription_WithoutSubscriberTheDeliveryFails()
        {
            var server = new ServerCommunication("adapter");
            typeof(ServerCommunication).GetField("_commSettings", BindingFlags.NonPublic | BindingFlags.Instance)
                .SetValue(server, new CommunicationSettings { OpenTimeout = 30 });
            var data = new CommunicationData(Guid.NewGuid().ToString(), DateTime.Now, null, null, DataEncodingType.UTF_8,
                "PLANT.INVENTORY", "Source", null, null, new byte[1]);

            Assert.ThrowsAny<System.ServiceModel.FaultException>(() => server.Subscribe(new[] { "InventoryIn" }, data));
        }

        [Fact]
        public void Repository_ReadsTheStoredDocumentAndReportsItsErrors()
        {
            var repository = new RepositoryServer();
            var access = new RepositoryAccess();
            typeof(RepositoryAccess).GetField("_access", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(access, repository);
            Guid stored = Guid.NewGuid();
            repository.Documents[stored.ToString()] = new Document("UTF-8", Encoding.UTF8.GetBytes("<Plan/>"));

            DataMessage read = access.RetrieveDocument(stored, 1000);

            Assert.Equal(EncodingType.UTF_8, read.Encoding);
            Assert.Equal("<Plan/>", Encoding.UTF8.GetString(read.Value));
            Assert.Throws<ProcessingException>(() => access.RetrieveDocument(Guid.NewGuid(), 1000));
        }

        /// <summary>The repository service's side of the bus: answers document requests from its store.</summary>
        private sealed class RepositoryServer : IMessageAccess
        {
            public readonly Dictionary<string, Document> Documents = new Dictionary<string, Document>();

            public byte[] Request(string topic, int timeout, ref byte[] message)
            {
                RepositoryMessage.DeserializeMessage(message, out MessageType type, out object body);
                Document document;
                return Documents.TryGetValue(((RetrieveDocument)body).DocumentID, out document)
                    ? RepositoryMessage.SerializeMessage(document, MessageType.Document)
                    : RepositoryMessage.SerializeMessage(new Belnelia.Enterprise.Integration.Framework.SOAMessages.Generic.Error("Document not found.", null), MessageType.MessageError);
            }

            public void Publish(string topic, ref string message) { }
            public void Publish(string topic, ref byte[] message) { }
            public void Publish(string topic, ref byte[] message, EncodingType encoding) { }
            public void Publish(string topic, ref string message, List<string> track) { }
            public void Publish(string topic, ref byte[] message, List<string> track) { }
            public void Publish(string topic, ref byte[] message, List<string> track, EncodingType encoding) { }
            public string Request(string topic, int timeout, ref string message) { throw new NotSupportedException(); }
            public byte[] Request(string topic, int timeout, ref byte[] message, EncodingType encoding) { throw new NotSupportedException(); }
            public string Request(string topic, int timeout, ref string message, List<string> track) { throw new NotSupportedException(); }
            public byte[] Request(string topic, int timeout, ref byte[] message, List<string> track) { throw new NotSupportedException(); }
            public byte[] Request(string topic, int timeout, ref byte[] message, List<string> track, EncodingType encoding) { throw new NotSupportedException(); }
            public void Subscribe(string topic, bool guaranteed) { }
            public void SubscribeRemove(string topic) { }
            public void Response(string topic) { }
            public void ResponseRemove(string topic) { }
            public string GetSource() { return "Repository"; }
            public event SubscribeDirect PublishReceived { add { } remove { } }
            public event ResponseDirect RequestReceived { add { } remove { } }
            public void Start() { }
            public void Stop() { }
            public bool Status { get { return true; } }
            public void Dispose() { }
        }
    }
}
