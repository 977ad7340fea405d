namespace BelneLia.Suite.Tests
{
    using System.IO;
    using System.Linq;
    using System.Xml.Linq;
    using System.Xml.Serialization;
    using Belnelia.EnterpriseConnect.MelneLio.PIMS;
    using Xunit;

    public class ProductionPlanMessageTests
    {
        [Fact]
        public void StateInformation_ReadsAndWritesItsCaseItemsDirectlyUnderTheDetails()
        {
            const string ns = "http://www.belnelia.com/namespace/bpd/PrdPln";
            string message =
                "<ProductionPlanStateInformation xmlns=\"" + ns + "\"><ProductionPlanStateInformationBody><ProductionPlanStateInformationDetails>" +
                "<ProductionPlanStateInformationCaseItem /><ProductionPlanStateInformationCaseItem />" +
                "</ProductionPlanStateInformationDetails></ProductionPlanStateInformationBody></ProductionPlanStateInformation>";

            var serializer = new XmlSerializer(typeof(ProductionPlanStateInformation));
            var read = (ProductionPlanStateInformation)serializer.Deserialize(new StringReader(message));
            Assert.Equal(2, read.ProductionPlanStateInformationBody.ProductionPlanStateInformationDetails.Length);

            var written = new StringWriter();
            serializer.Serialize(written, read);
            var details = XDocument.Parse(written.ToString()).Descendants(XName.Get("ProductionPlanStateInformationDetails", ns)).Single();
            Assert.Equal(2, details.Elements(XName.Get("ProductionPlanStateInformationCaseItem", ns)).Count());
        }
    }
}
