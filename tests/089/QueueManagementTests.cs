namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using Belnelia.Enterprise.Integration.Framework.Communication;
    using Xunit;

    public class QueueManagementTests
    {
        [Fact]
        public void QueueIndex_AfterTheQueuesAreCleaned_StillRecordsATopicAddedLater()
        {
            string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            string index = Path.Combine(folder, "queues.xml");
            try
            {
                QueueManagement manager = QueueManagement.GetInstance(index);
                // Cleaning removes the queues and their index file; the next subscription writes the index again.
                manager.CleanQueues();
                manager.AddTopic("Plant", "PLANT.INVENTORY");

                Assert.Contains("PLANT.INVENTORY", File.ReadAllText(index));
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }
    }
}
