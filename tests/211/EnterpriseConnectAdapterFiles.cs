using System;
using System.IO;

namespace BelneLia.Suite.Tests
{
    /// <summary>
    /// Writes a small adapter configuration file for the EnterpriseConnect tests.
    /// </summary>
    internal static class EnterpriseConnectAdapterFiles
    {
        internal static string Write(string adapterInstance, string extra = "")
        {
            string dir = Path.Combine(Path.GetTempPath(), "ec-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string file = Path.Combine(dir, "adapter.xml");
            File.WriteAllText(file,
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<Adapter>\n" +
                "  <AdapterInstance>" + adapterInstance + "</AdapterInstance>\n" +
                "  <Description>Test adapter</Description>\n" +
                "  <GlobalVariables>\n" +
                "    <GlobalVariable><Name>Plant</Name><Description>Plant name</Description><Value>North</Value></GlobalVariable>\n" +
                "  </GlobalVariables>\n" + extra +
                "</Adapter>\n");
            return file;
        }
    }
}
