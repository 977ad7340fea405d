using System.Text;
using BelneLia.InfoPlus21;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>A tag event put on the InfoPlus21 replication queue reaches the subscriber reading it.</summary>
    public class ReplicationQueueTests
    {
        [Fact]
        public unsafe void TagUpdateEventReachesTheSubscriber()
        {
            using (var subscriber = new ReplicationQueueWrapper())
            using (var update = new RealUpdatedElement((tagTagRealUpdated*)Module1Alloc(292)))
            {
                subscriber.Initialize();
                subscriber.RemoveAllQueueElements();
                tagTagRealUpdated* p = update.GetNativePointer();
                p->QueueElementType = 5;
                byte[] name = Encoding.ASCII.GetBytes("FIC101");
                for (int i = 0; i < name.Length; i++) p->RecordName[i] = (sbyte)name[i];

                var session = new QueueSession();
                session.SetConfig(new QueueConfig("IP21Replication", "Replication", 26214400, 5392, false));
                session.Write(update);

                byte[] message = subscriber.ReadFromQueue();
                Assert.Equal(292, message.Length);
                fixed (byte* m = message)
                {
                    var received = new RealUpdatedElement((tagTagRealUpdated*)m);
                    Assert.Equal("FIC101", received.RecordName);
                    Assert.Equal(5, received.QueueElementType);
                }
                Assert.Null(subscriber.ReadFromQueue());
            }
        }

        private static unsafe void* Module1Alloc(int size)
        {
            byte* p = (byte*)System.Runtime.InteropServices.Marshal.AllocHGlobal(size);
            for (int i = 0; i < size; i++) p[i] = 0;
            return p;
        }
    }
}
