using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Belnelia.EnterpriseConnect.MelneLio.Gui;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class RvTransportEditorTests
    {
        private const string Library = "Belnelia.EnterpriseConnect.MelneLio.Transports.Rv";

        // The "Transport" section of 211's default reliable Rv template, with the given settings.
        private static string Section(string data)
        {
            return "<CustomConfiguration><CustomSection AllowEdit=\"true\" Visible=\"true\"><Name>Transport</Name>" +
                "<IconIndex AllowEdit=\"true\">1</IconIndex><CustomEditor><Library>" + Library + "</Library>" +
                "<Class>" + Library + ".CustomControl.ReliableTransportCtrl</Class></CustomEditor>" +
                "<CustomData AllowEdit=\"true\"><![CDATA[<ReliableTransport>" + data + "</ReliableTransport>]]></CustomData>" +
                "</CustomSection></CustomConfiguration>";
        }

        private static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        [Fact]
        public void TheReliableTransportSectionShowsTheTransportsSettings()
        {
            string file = EnterpriseConnectAdapterFiles.Write("RvAdapter",
                "  <TransportServices><TransportServiceTemplates>" +
                "<TransportServiceTemplate AllowCopy=\"true\" AllowEdit=\"true\" AllowDelete=\"true\" AllowSave=\"true\" Visible=\"true\" Enabled=\"true\">" +
                "<TemplateName>Reliable Rv Transport</TemplateName><Description AllowEdit=\"true\">Rv Reliable Transport Service Template</Description>" +
                "<ServiceClass><Library>" + Library + "</Library><Class>" + Library + ".ReliableTransport</Class></ServiceClass>" +
                "<ServiceName AllowEdit=\"true\">Rv_</ServiceName>" + Section("") + "</TransportServiceTemplate></TransportServiceTemplates>" +
                "<TransportService Template=\"Reliable Rv Transport\" AllowEdit=\"true\" AllowCopy=\"true\" AllowDelete=\"true\" AllowSave=\"true\" Visible=\"true\" Enabled=\"true\">" +
                "<ServiceName>PlantBus</ServiceName><Description>Plant bus</Description>" +
                Section("<Service>7500</Service><Network>;239.1.1.1</Network><Daemon>tcp:7500</Daemon>") +
                "</TransportService></TransportServices>\n");
            using (MainForm form = new MainForm())
            {
                // Main hands the command line to the form this way; Form_Load acts on it.
                typeof(MainForm).GetField("mCommandQueue", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new[] { file, "Transport Services", "PlantBus" });
                form.Show();

                Control editor = form.Controls.Find("ReliableTransportCtrl", true).Single();
                Assert.Equal("Transport", editor.Parent.Text);
                Assert.Equal("7500", Find<TextBox>(editor, "txtService").Text);
                Assert.Equal(";239.1.1.1", Find<TextBox>(editor, "txtNetwork").Text);
                Assert.Equal("tcp:7500", Find<TextBox>(editor, "txtDaemon").Text);
                form.Close();
            }
        }
    }
}
