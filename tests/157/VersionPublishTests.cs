using System;
using Belnelia.BELRELIO.VersionPublish;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class VersionPublishTests
    {
        [Fact]
        public void PublisherWithoutWorkspaceSpecificationFailsToInitialize()
        {
            VersionPublisher publisher = new VersionPublisher();
            ApplicationException e = Assert.Throws<ApplicationException>(() => publisher.Initialize("NoSuchWorkspace" + Guid.NewGuid().ToString("N")));
            Assert.StartsWith("Error initializing VersionPublisher.", e.Message);
        }

        [Fact]
        public void VersionTextWithoutMinorNumberIsRejected()
        {
            ApplicationException e = Assert.Throws<ApplicationException>(() => new VersionPublisher().Publish("7"));
            Assert.Contains("\"7\" is invalid", e.Message);
        }
    }
}
