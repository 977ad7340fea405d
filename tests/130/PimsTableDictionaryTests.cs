namespace BelneLia.Suite.Tests
{
    using System.Xml.Linq;
    using BelneLia.Psc.PimsModelContainer;
    using Xunit;

    public class PimsTableDictionaryTests
    {
        [Fact]
        public void PimsTableDictionary_CaseSettings_SurviveXmlRoundTrip()
        {
            var source = new PimsTableDictionary();
            var pimsCase = new PimsCaseData { Name = "Base", Number = 0, Period = "P1" };
            pimsCase.Settings.Add(new PimsSettingData("MaxIter", "40", PimsSettingType.Int));
            source.Cases.Add(pimsCase);
            var root = new XElement("Model");
            source.ToXml(root);

            var read = new PimsTableDictionary();
            read.FromXml(root);

            var setting = Assert.Single(Assert.Single(read.Cases).Settings);
            Assert.Equal("MaxIter", setting.Name);
            Assert.Equal("40", setting.Value);
            Assert.Equal(PimsSettingType.Int, setting.Type);
        }

        [Fact]
        public void PimsTableContainer_SavedTwice_KeepsTheModelConfigurationInBoth()
        {
            var container = new PimsTableContainer();
            container.AddPimsTables("M1", new PimsTableDictionary { ModelContext = new XDocument(new XElement("PimsConfiguration")) });

            container.ConvertToXDocument();
            var read = new PimsTableContainer();
            read.LoadFromXDocument(container.ConvertToXDocument());

            Assert.NotNull(read.GetPimsTables("M1").ModelContext.Element("PimsConfiguration"));
        }
    }
}
