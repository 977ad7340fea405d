namespace BelneLia.Suite.Tests
{
    using BelneLia.InfoPlus21;
    using Xunit;

    public class QueueSessionTests
    {
        [Fact]
        public void QueueSession_ReaderOfTheSameQueue_IsSignalledByTheWriter()
        {
            var writer = new QueueSession();
            writer.SetConfig(new QueueConfig("QueueSessionTest", null, 0, 0, false));
            var reader = new QueueSession();
            reader.SetConfig(new QueueConfig("QueueSessionTest", null, 0, 0, false));
            while (reader.Read() != null)
            {
            }

            byte[] data = { 1, 2, 3 };
            writer.Write(ref data);

            Assert.True(reader.WaitForData(2000));
            Assert.Equal(new byte[] { 1, 2, 3 }, reader.Read());
        }
    }
}
