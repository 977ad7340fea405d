using System;
using System.Collections;
using System.IO;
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

        [Fact]
        public void ProcessorDefinitionKeepsItsTypeHostsAndServicesWhenSerialized()
        {
            ProcessorDefinitionBuilder builder = new ProcessorDefinitionBuilder(BelrelioClassTests.OpenClassRepository());
            builder.SetIdentity(71, Guid.NewGuid(), "OrderReply");
            builder.ProcessorType = ProcessorType.RequestResponse;
            builder.SubscribeProcessingMode = SubscribeProcessingMode.Persist;
            builder.AddHostDefinition(5);
            builder.AddServiceDefinitionReference(12).InputXslt = "<xsl:stylesheet/>";
            IProcessorDefinition original = builder.CreateProcessorDefinition();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
                new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            MemoryStream stream = new MemoryStream();

            formatter.Serialize(stream, original);
            stream.Position = 0;
            IProcessorDefinition copy = (IProcessorDefinition)formatter.Deserialize(stream);

            Assert.Equal(ProcessorType.RequestResponse, copy.ProcessorType);
            Assert.Equal(SubscribeProcessingMode.Persist, copy.SubscribeProcessingMode);
            Assert.Equal(new[] { 5 }, copy.HostIDs);
            Assert.Equal("<xsl:stylesheet/>", copy.GetProcessorServiceReference(12).InputXslt);
        }
    }

    // The cache submitter on a server of its own. The shipped schema holds none of the cache's tables (nor the missing
    // identifiers' document column), so they are made here as the submitter's SQL reads them; the admin is a stand-in
    // that gives the connection.
    public class BelrelioDocumentCachePostgreSqlTests : IClassFixture<PostgreSqlServerFixture>
    {
        private readonly PostgreSqlServerFixture server;
        private readonly DocumentCacheSubmitter submitter;

        public BelrelioDocumentCachePostgreSqlTests(PostgreSqlServerFixture server)
        {
            this.server = server;
            server.Execute(
                "create table if not exists ATBPCDocument (ID int, DocKey varchar(200));" +
                "create table if not exists ATBPCDocSubmissionLog (fkDocumentID int, SubmittedDateTime timestamp);" +
                "create table if not exists ATBPCHistorizedDocKeys (fkDocumentID int, KeyName varchar(200), KeyValue varchar(200), ValueType smallint);" +
                "create table if not exists ATBPCDocWorkOrder (fkDocumentID int, fkProcessorID int, fkServiceID int, Status int, ProcessedDateTime timestamp);" +
                "create table if not exists ATBPCDocDependency (fkDocumentID int, DependentDocKey varchar(200));" +
                "alter table ATBPCDocMissingIdentifiers add column if not exists fkDocumentID int;");
            File.WriteAllText(Path.Combine(server.Folder, "cache.adoconfig"), server.ConnectionConfiguration);
            submitter = new DocumentCacheSubmitter(new Admin(server.Folder));
        }

        [Fact]
        public void ABetweenKeyQueryFindsOnlyTheDocumentsInsideTheRange()
        {
            server.Execute("insert into ATBPCDocSubmissionLog values (101, '2025-01-01'), (102, '2025-01-02'), (103, '2025-01-03');" +
                "insert into ATBPCHistorizedDocKeys values (101, 'Batch', 'B', 18), (102, 'Batch', 'D', 18), (103, 'Batch', 'F', 18);");
            HistorizedDocumentQueryBuilder query = new HistorizedDocumentQueryBuilder();
            query.AddBetweenDocumentKey("Batch", "C", "E");

            IHistorizedDocumentInformation found = Assert.Single(submitter.QueryHistorizedDocuments(query.CreateQuery()));

            Assert.Equal(102, found.DocumentID);
        }

        [Fact]
        public void APendingDocumentWaitsWhileTheDocumentItDependsOnIsMissing()
        {
            server.Execute("insert into ATBPCDocument values (201, 'Order-1'), (202, 'Order-2');" +
                "insert into ATBPCDocWorkOrder values (201, 1, 1, " + (int)DocumentProcessingState.Pending + ", null), (202, 1, 1, " + (int)DocumentProcessingState.Pending + ", null);" +
                "insert into ATBPCDocDependency values (202, 'Order-0');");

            submitter.CheckWorkOrderStatus();

            Assert.Equal((int)DocumentProcessingState.Completed, Status(201));
            Assert.Equal((int)DocumentProcessingState.Pending, Status(202));
        }

        private int Status(int documentID)
        {
            using (System.Data.IDbConnection connection = Belnelia.Enterprise.AdoUtilities.GetAdoUtility(server.ConnectionConfiguration).OpenDbConnection())
            using (System.Data.IDbCommand command = connection.CreateCommand())
            {
                command.CommandText = "select Status from ATBPCDocWorkOrder where fkDocumentID = " + documentID;
                return Convert.ToInt32(command.ExecuteScalar());
            }
        }

        private class Admin : IDocumentAdmin
        {
            private readonly string folder;
            public Admin(string folder) { this.folder = folder; }
            public string ConfigurationPath { get { return folder; } }
            public string ConfigurationSource { get { return "cache.adoconfig"; } }
            public IServiceDefinition[] Services { get { return new IServiceDefinition[0]; } }
            public IHostDefinition ServiceHost { get { throw new NotSupportedException(); } }
            public IDocumentRepository Repository { get { throw new NotSupportedException(); } }
            public IDocumentProcessorInstance[] ProcessorInstances { get { throw new NotSupportedException(); } }
            public IDictionary RequestResponseProcessInstances { get { throw new NotSupportedException(); } }
            public string DbConnectionString { get { throw new NotSupportedException(); } }
            public IServiceDefinition GetServiceDefinition(int serviceId) { throw new NotSupportedException(); }
            public IDictionary GetAdapterServices(ServiceType mode) { throw new NotSupportedException(); }
            public IDocumentCacheSubmitter GetCacheSubmitter() { throw new NotSupportedException(); }
            public IDocumentCacheExtractor GetCacheExtractor() { throw new NotSupportedException(); }
            public IProcessorDefinition[] GetServiceProcessors(int serviceId) { throw new NotSupportedException(); }
            public int CreateId(Type type) { throw new NotSupportedException(); }
            public IProcessorDefinition[] GetProcessors(ProcessorType processorType) { throw new NotSupportedException(); }
            public INameValuePairBuilder CreateNameValuePairBuilder() { throw new NotSupportedException(); }
            public int HistorizeDocument(string docKey, INameValuePair[] keys, string xmlDocument) { throw new NotSupportedException(); }
            public IHistorizedDocumentQueryBuilder CreateHistorizedDocumentQueryBuilder() { throw new NotSupportedException(); }
            public IHistorizedDocumentInformation[] QueryHistorizedDocuments(IHistorizedDocumentQuery query) { throw new NotSupportedException(); }
            public string RetrieveDocument(int id) { throw new NotSupportedException(); }
        }
    }
}
