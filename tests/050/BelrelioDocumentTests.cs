using System.Xml;
using Belnelia.BELRELIO.Document;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class BelrelioDocumentTests
    {
        private const string Message =
            "<MaterialSync xmlns=\"http://www.belnelia.com/namespace/bpd/Material\">" +
            "<BPDHeader xmlns=\"http://www.belnelia.com/namespace/bpd/Header\">" +
            "<SenderInformation><Sender>Lab</Sender><SenderDocumentID>7f3c-0001</SenderDocumentID></SenderInformation>" +
            "</BPDHeader><Material><Name>Naphtha</Name></Material></MaterialSync>";

        // As the cache submitter creates a submitted document for a service whose change log
        // entries are approved.
        [Fact]
        public void SubmittedDocumentTakesItsKeyFromTheHeaderAndLogsChangesAsApproved()
        {
            IDocument document = new Document(Message, 12, 3, true);

            Assert.Equal("7f3c-0001", document.DocumentKey);
            Assert.True(document.LogChangesAsApproved);
            XmlReader reader = document.Reader;
            reader.MoveToContent();
            Assert.Equal("MaterialSync", reader.LocalName);
            Assert.Throws<XmlException>(() => new Document("<MaterialSync>", 13, 3, false));
        }

        [Fact]
        public void ClearingTheQueryBuilderDropsItsStateFilter()
        {
            var builder = new DocumentCacheQueryBuilder();
            builder.AddState(DocumentProcessingState.Pending);

            builder.Clear();

            Assert.Empty(builder.CreateQuery().States);
        }
    }
}
