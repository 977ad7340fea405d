using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Xml.Linq;
using System.Xml.Serialization;
using Belnelia.EnterpriseConnect.BPD.Common;
using Belnelia.EnterpriseConnect.BPD.PrdPerf;
using Belnelia.EnterpriseConnect.BPD.Wkflw;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseConnectBpdTests
    {
        [Fact]
        public void AProductionPerformanceDocumentIsSerialisedAndReadBack()
        {
            EquipmentActual pump = new EquipmentActual();
            pump.EquipmentID = "P-101";
            pump.EquipmentActualProperty = new EquipmentActualPropertyCollection();
            pump.EquipmentActualProperty.Add(new EquipmentActualProperty { ID = "Speed" });
            SegmentResponse segment = new SegmentResponse { ID = "S1" };
            segment.EquipmentActual = new EquipmentActualCollection();
            segment.EquipmentActual.Add(pump);
            ProductionResponse response = new ProductionResponse { ID = "R1" };
            response.SegmentResponse = new SegmentResponseCollection();
            response.SegmentResponse.Add(segment);
            ProductionPerformance doc = new ProductionPerformance
            {
                ProductionPerformanceBody = new ProductionPerformanceBody
                {
                    ProductionPerformanceDetails = new ProductionPerformanceDetails { ProductionResponse = new ProductionResponseCollection() }
                }
            };
            doc.ProductionPerformanceBody.ProductionPerformanceDetails.ProductionResponse.Add(response);

            XmlSerializer serializer = new XmlSerializer(typeof(ProductionPerformance));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, doc);
            ProductionPerformance read = (ProductionPerformance)serializer.Deserialize(new StringReader(text.ToString()));

            ProductionResponse readResponse = read.ProductionPerformanceBody.ProductionPerformanceDetails.ProductionResponse[0];
            Assert.Equal("R1", readResponse.ID);
            EquipmentActual readPump = readResponse.SegmentResponse[0].EquipmentActual[0];
            Assert.Equal("P-101", readPump.EquipmentID);
            Assert.Equal("Speed", readPump.EquipmentActualProperty[0].ID);
        }

        [Fact]
        public void ATimestampIsWrittenAndReadInTheSchemaFormOnAThaiBuddhistCalendarMachine()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("th-TH");
            try
            {
                DateTime noon = new DateTime(2024, 1, 5, 12, 0, 0, DateTimeKind.Utc);
                DateTimeType written = new DateTimeType { UTCDateTime = noon };
                Assert.Equal("2024-01-05T12:00:00.000Z", written.Value);

                DateTimeType read = new DateTimeType { Value = written.Value };
                Assert.Equal(noon, read.UTCDateTime);
            }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        [Fact]
        public void AWorkflowLineItemKeepsTheNameAndValueOfItsAttributesWhenReadAndWrittenBack()
        {
            XNamespace w = "http://www.belnelia.com/namespace/bpd/Wkflw";
            XmlSerializer serializer = new XmlSerializer(typeof(WorkflowLineItem));
            object read = serializer.Deserialize(new StringReader(
                "<WorkflowLineItem xmlns=\"" + w.NamespaceName + "\"><WorkflowLineItemAttribute><Name>Grade</Name><Value>A</Value></WorkflowLineItemAttribute></WorkflowLineItem>"));
            StringWriter text = new StringWriter();
            serializer.Serialize(text, read);

            XElement attribute = XDocument.Parse(text.ToString()).Root.Element(w + "WorkflowLineItemAttribute");
            Assert.Equal("Grade", (string)attribute.Element(w + "Name"));
            Assert.Equal("A", (string)attribute.Element(w + "Value"));
        }
    }
}
