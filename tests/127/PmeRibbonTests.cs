using System;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using BelneLia.PME.ExcelAddin;
using Xunit;
using Excel = Microsoft.Office.Interop.Excel;
using Office = Microsoft.Office.Core;

namespace BelneLia.Suite.Tests
{
    public class PmeRibbonTests
    {
        [Fact]
        public void PmeAddinRibbon_Loads_AndItsGetTagsButtonOpensGetTags()
        {
            // Excel's part: load the add-in, ask it for its ribbon and start it with a workbook open.
            var excel = new Excel.Application();
            var addIn = new ThisAddIn(excel);
            Office.IRibbonExtensibility ribbon = addIn.CreateRibbonExtensibilityObject();
            XDocument customUI = XDocument.Parse(ribbon.GetCustomUI("Microsoft.Excel.Workbook"));
            addIn.ThisAddIn_Startup(excel, EventArgs.Empty);
            excel.Workbooks.Open("RibbonTags.xlsx");

            // Every callback the XML names is a method of the ribbon, as Office binds them.
            Func<string, MethodInfo> callback = name => ribbon.GetType().GetMethod(name);
            var named = customUI.Descendants().Attributes().Where(a => a.Name.LocalName == "onLoad" || a.Name.LocalName == "onAction" || a.Name.LocalName.StartsWith("get"));
            Assert.All(named, a => Assert.NotNull(callback(a.Value)));
            callback(customUI.Root.Attribute("onLoad").Value).Invoke(ribbon, new object[] { new Office.RibbonUI() });

            // Get Tags: Office asks its tip and state, and presses it.
            XElement getTags = customUI.Descendants().Single(e => (string)e.Attribute("id") == "IP21Config_GetTags");
            var control = new Office.RibbonControl("IP21Config_GetTags");
            Assert.Equal("Retrieve IP.21 tag data.", callback((string)getTags.Attribute("getScreentip")).Invoke(ribbon, new object[] { control }));
            Assert.True((bool)callback((string)getTags.Attribute("getEnabled")).Invoke(ribbon, new object[] { control }));
            callback((string)getTags.Attribute("onAction")).Invoke(ribbon, new object[] { control, true });
            Assert.True((bool)callback((string)getTags.Attribute("getPressed")).Invoke(ribbon, new object[] { control }));
            callback((string)getTags.Attribute("onAction")).Invoke(ribbon, new object[] { control, false });
            Assert.False((bool)callback((string)getTags.Attribute("getPressed")).Invoke(ribbon, new object[] { control }));
        }
    }
}
