namespace BelneLia.Suite.Tests
{
    using Belnelia.Enterprise.Integration.Framework.Configuration;
    using Belnelia.Enterprise.Integration.Framework.Discovery;
    using Belnelia.Enterprise.Integration.Framework.Discovery.Messages;
    using Xunit;

    public class DiscoveryConfigurationTests
    {
        [Fact]
        public void ConfigurationRequest_TheServiceConfigurationLoadsFromTheMessage()
        {
            var config = new ConfigurationServiceInformation
            {
                Name = ConfigurationUtilties.CreateStringProperty("Name", "Name", "PimsAdapter", 0, false, true),
                Version = "v7.1",
                CustomConfiguration = new NodeInformation
                {
                    Name = "PimsAdapter",
                    Children = new[] { new NodeInformation { Name = "InventoryIn" } }
                }
            };

            byte[] sent = MessageUtilities<ConfigurationRequest>.Serialize(new ConfigurationRequest(config, true));
            ConfigurationRequest received = MessageUtilities<ConfigurationRequest>.Deserialize(sent);
            ConfigurationServiceInformation loaded = ConfigurationUtilties.WriteConfigurationObject(received.Configuration);

            Assert.True(received.IsSetConfiguration);
            Assert.Equal("PimsAdapter", loaded.Name.Value);
            Assert.Equal("v7.1", loaded.Version);
            Assert.Equal("InventoryIn", loaded.CustomConfiguration.Children[0].Name);
        }

        [Fact]
        public void ServicesInfoRequest_TheMachineAndItsServicesArriveWithTheMessage()
        {
            var request = new ServicesInfoRequest(System.Guid.NewGuid(), System.DateTime.UtcNow, "reply",
                new MachineInformation("M1", "m1", "Plant host"),
                new[] { new ServiceInformation("PimsAdapter", "Adapter", "", "s1", "M1", "m1") });

            ServicesInfoRequest received = MessageUtilities<ServicesInfoRequest>.Deserialize(
                MessageUtilities<ServicesInfoRequest>.Serialize(request));

            Assert.Equal("M1", received.MachineInformation.Name);
            Assert.Equal("PimsAdapter", received.ServiceInformation[0].Name);
        }
    }
}
