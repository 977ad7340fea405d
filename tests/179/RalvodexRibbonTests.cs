using System;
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
    }
}
