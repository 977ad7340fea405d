namespace BelneLia.Suite.Tests
{
    using System.Xml;
    using BelneLia.Modeler.ACMExpUtilities;
    using Xunit;

    public class ACMExpUtilitiesTests
    {
        private static XmlNode Unit(string version)
        {
            var doc = new XmlDocument();
            doc.LoadXml("<Unit Id='Mixer' Version='" + version + "' DLLName='mixer.dll'/>");
            return doc.DocumentElement;
        }

        [Fact]
        public void ModelInfo_InitFromNode_KeepsAPlaceholderVersion_AndSkipsOldNumericOnes()
        {
            var info = new ACMExpModelInfo(ACMExEntryType.ACMBLOCK);
            Assert.True(info.InitFromNode(Unit("#not available#")));
            Assert.Equal("#not available#", info.Version);
            Assert.Equal("mixer.dll", info.PackageFile);

            Assert.False(new ACMExpModelInfo(ACMExEntryType.ACMBLOCK).InitFromNode(Unit("20.5")));
            Assert.True(new ACMExpModelInfo(ACMExEntryType.ACMBLOCK).InitFromNode(Unit("21.0")));
        }

        [Fact]
        public void ModelLibraryManager_UninstallsAnOldLibrary_WithoutTheSharedCatalog()
        {
            // No shared catalog file exists on this machine, so the older-version path has none to search.
            var manager = new ModelLibraryManager();
            Assert.False(manager.UninstallLibrary("NoSuchModel", "30.0"));
        }

        [Fact]
        public void PortProperty_Write_NamesTheElementAfterTheBaseType()
        {
            var writer = new ModelLibraryManager().CreateNewModel("Mixer");
            var doc = new XmlDocument();
            var props = doc.AppendChild(doc.CreateElement("properties"));
            writer.AddPortProperty("Feed", "MaterialPort", "Inlet", "StreamPort", 0).Write(doc, props);
            writer.AddPortProperty("Heat", "HeatPort", "", "", 1).Write(doc, props);

            Assert.Equal("MaterialPort", props.ChildNodes[0].Name);
            Assert.Equal("StreamPort", props.ChildNodes[0].Attributes["port"].Value);
            Assert.Equal("HeatPort", props.ChildNodes[1].Name);
            Assert.Null(props.ChildNodes[1].Attributes["port"]);
        }
    }
}
