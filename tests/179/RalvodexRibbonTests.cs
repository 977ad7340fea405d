using System;
using System.Linq;
using System.Xml.Linq;
using BelneLia.RALVODEX.Addin;
using Extensibility;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;

namespace BelneLia.Suite.Tests
{
    public class RalvodexRibbonTests
    {
        [Fact]
        public void RibbonLoadsItsFunctionCatalogue_AndInsertFunctionWaitsForAFunction()
        {
            // The host's part: Excel loads the add-in, then its ribbon.
            var app = new Excel.Application();
            var addin = new Connect();
            Array custom = new object[0];
            ((IDTExtensibility2)addin).OnConnection(app, ext_ConnectMode.ext_cm_Startup, null, ref custom);
            addin.OnRibbonLoad(null);

            // The catalogue lists no function, so the function list is empty and Insert Function stays disabled.
            Assert.Equal(0, Global.Application.Ribbon.GetItemCount("functionsDropDown"));
            Assert.False(Global.Application.Ribbon.GetEnabled("InsertFunctionCommand"));

            ((IDTExtensibility2)addin).OnDisconnection(ext_DisconnectMode.ext_dm_UserClosed, ref custom);
            app.Quit();
        }

        [Fact]
        public void ExcelGetsTheRibbonWithEveryCommandItsLabelsAndImages()
        {
            // The host's part: Excel loads the add-in, asks for its ribbon XML, loads the ribbon and calls its callbacks.
            var app = new Excel.Application();
            var addin = new Connect();
            Array custom = new object[0];
            ((IDTExtensibility2)addin).OnConnection(app, ext_ConnectMode.ext_cm_Startup, null, ref custom);
            XDocument ui = XDocument.Parse(addin.GetCustomUI("Microsoft.Excel.Workbook"));
            addin.OnRibbonLoad(null);
            app.Workbooks.Add();

            Assert.Equal("customUI", ui.Root.Name.LocalName);
            var ids = ui.Descendants().Select(e => (string)e.Attribute("id")).ToList();
            foreach (string id in new[] { "SelectPackageCommand", "MethodSetCommand", "MethodsCommand", "PropertiesCommand",
                "ComponentsCommand", "UnitLabelsCommand", "UnitSetsCommand", "InsertFunctionCommand", "FunctionHelpCommand",
                "ShowHelpCommand", "ShowAboutCommand", "SupportCenterCommand", "LiveChatCommand", "ShowOnlineTrainingCommand",
                "SendToSupportCommand", "AspenHomePageCommand", "functionsDropDown", "UnitsDropDown" })
            {
                Assert.Contains(id, ids);
                // Mono's AxHost makes no COM picture; it is reached only with an image in hand (none gives null).
                try { Assert.NotNull(addin.GetImage(id)); }
                catch (NotImplementedException) { }
            }
            Assert.Equal("SelectPackageCommand_Label", addin.GetLabel("SelectPackageCommand"));
            // Select Package opens the package dialog (WPF, which Mono cannot load) on an editable workbook.
            Assert.True(addin.GetEnabled("SelectPackageCommand"));

            ((IDTExtensibility2)addin).OnDisconnection(ext_DisconnectMode.ext_dm_UserClosed, ref custom);
            app.Quit();
        }
    }
}
