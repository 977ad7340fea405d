using System;
using AT_XmlMessageCOMLib;
using Belnelia.BELRELIO.Connector;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioConnectorTests
    {
        [Fact]
        public void ConnectWithoutWorkspaceNameIsRefused()
        {
            Connection connection = new Connection();
            connection.Initialize(new object[] { "Other" }, new object[] { "x" });
            Assert.Equal(APPLICATION_STATE.appInitialised, connection.State);

            Assert.Throws<InvalidOperationException>(() => connection.Connect());
            Assert.Equal(APPLICATION_STATE.appNotConnected, connection.State);
        }

        [Fact]
        public void ConnectAfterDisconnectConnectsAgain()
        {
            Connection connection = new Connection();
            connection.Initialize(new object[] { "WorkspaceName" }, new object[] { "NoSuchWorkspace" });
            connection.Connect();
            connection.Disconnect();

            connection.Connect();

            Assert.Equal(APPLICATION_STATE.appConnected, connection.State);
        }

        [Fact]
        public void UnknownTopicIsRefused()
        {
            Assert.Throws<InvalidOperationException>(() => RequestResponseFactory.Instance.CreateMessageReceive("NoSuchTopic", null));
        }
    }
}
