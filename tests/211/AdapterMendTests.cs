using System.IO;
using Belnelia.EnterpriseConnect.MelneLio;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class AdapterMendTests
    {
        private const string ToolsGroup =
            "  <CustomServiceGroups>\n" +
            "    <CustomServiceGroup>\n" +
            "      <GroupName>Tools</GroupName>\n" +
            "      <CustomServiceTemplates>\n" +
            "        <CustomServiceTemplate AllowCopy=\"true\"><TemplateName>Base</TemplateName><ServiceName>Tool</ServiceName></CustomServiceTemplate>\n" +
            "      </CustomServiceTemplates>\n" +
            "    </CustomServiceGroup>\n" +
            "  </CustomServiceGroups>\n";

        [Fact]
        public void SavingAConfigurationThatMayNotBeSavedLeavesTheFileAsItWas()
        {
            string file = EnterpriseConnectAdapterFiles.Write("LockedAdapter");
            File.WriteAllText(file, File.ReadAllText(file).Replace("<Adapter>", "<Adapter AllowSave=\"false\">"));
            string before = File.ReadAllText(file);

            Adapter adapter = new Adapter(file);
            adapter.Save();
            adapter.Shutdown();

            Assert.Equal(before, File.ReadAllText(file));
        }

        [Fact]
        public void ACopiedCustomTemplateIsReadBackUnderItsName()
        {
            string file = EnterpriseConnectAdapterFiles.Write("CopyAdapter", ToolsGroup);
            Adapter adapter = new Adapter(file);
            CustomServiceTemplateCollection templates = adapter.CustomServices["Tools"].Templates;
            templates.Copy(templates["Base"], "Copy");
            adapter.Save();
            adapter.Shutdown();

            Adapter reopened = new Adapter(file);
            Assert.NotNull(reopened.CustomServices["Tools"].Templates["Copy"]);
        }

        [Fact]
        public void AGroupAddedByNameCanBeSaved()
        {
            string file = EnterpriseConnectAdapterFiles.Write("GroupAdapter");
            Adapter adapter = new Adapter(file);
            adapter.CustomServices.Add("Extra");

            adapter.Save();
            adapter.Shutdown();

            Assert.Equal("GroupAdapter", new Adapter(file).Name);
        }
    }
}
