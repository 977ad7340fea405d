using System.Linq;
using System.Windows.Forms;
using Belnelia.EnterpriseConnect.MelneLio;
using Belnelia.EnterpriseConnect.MelneLio.GuiLib.AdapterPanel;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseConnectPanelTests
    {
        private static GlobalVariables OpenPanel(Adapter adapter)
        {
            GlobalVariables panel = new GlobalVariables("Global Variables");
            panel.Initialize(adapter);
            panel.Populate("Plant");
            return panel;
        }

        [Fact]
        public void AValueWithAnUnresolvedReferenceFailsValidation()
        {
            Adapter adapter = new Adapter(EnterpriseConnectAdapterFiles.Write("PanelAdapter"));
            using (GlobalVariables panel = OpenPanel(adapter))
            {
                panel.Controls.Find("txtRawValue", true)[0].Text = "%%NoSuchVariable%%";
                panel.Apply();

                ValidationItem error = panel.ValidateItems().Cast<ValidationItem>().Single(i => i.Property == "Plant");
                Assert.Equal(ValidationItemType.Error, error.ValidationType);
            }
        }

        [Fact]
        public void AnAppliedEditIsSavedToTheConfigurationFile()
        {
            string file = EnterpriseConnectAdapterFiles.Write("SaveAdapter");
            Adapter adapter = new Adapter(file);
            using (GlobalVariables panel = OpenPanel(adapter))
            {
                panel.Controls.Find("txtRawValue", true)[0].Text = "South";
                panel.Apply();
            }
            adapter.Save();
            adapter.Shutdown();

            Adapter reopened = new Adapter(file);
            Assert.Equal("South", reopened.GlobalVariables["Plant"].RawValue);
        }

        [Fact]
        public void AnAppliedDescriptionIsStoredWithTheVariable()
        {
            Adapter adapter = new Adapter(EnterpriseConnectAdapterFiles.Write("DescrAdapter"));
            using (GlobalVariables panel = OpenPanel(adapter))
            {
                panel.Controls.Find("txtDescr", true)[0].Text = "Plant site";
                panel.Apply();
            }
            Assert.Equal("Plant site", adapter.GlobalVariables["Plant"].Description);
        }

        [Fact]
        public void TemplatesOfNoCollectionListNothing()
        {
            Assert.Empty(new Templates(null).Cast<object>());
        }
    }
}
