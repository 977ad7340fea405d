using BelneLia.Enterprise.Integration.Schemas;
using BelneLia.Enterprise.Integration.Schemas.SupplyChain;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class SchemaValidatorTests
    {
        private static string GoodDocument()
        {
            SupplyChain message = new SupplyChain();
            message.AccountingBoundaryCollection.Add(new AccountingBoundaryType());
            return XmlSerializer<SupplyChain>.Serialize(message);
        }

        [Fact]
        public void ASerializedBpdDocumentValidatesClean()
        {
            Assert.Empty(XmlSchemaValidator.ValidateXmlString(GoodDocument()));
        }

        [Fact]
        public void AnUnknownElementIsReported()
        {
            string broken = GoodDocument().Replace("</SupplyChain:SupplyChain>", "<SupplyChain:Unknown /></SupplyChain:SupplyChain>");

            Assert.Contains(XmlSchemaValidator.ValidateXmlString(broken), e => e.Contains("'Unknown'"));
        }
    }
}
