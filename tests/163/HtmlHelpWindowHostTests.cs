namespace BelneLia.Suite.Tests
{
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;
    using BelneLia.HtmlHelp.HelpCefViewer;
    using CefSharp.WinForms;
    using Xunit;

    public class HtmlHelpWindowHostTests
    {
        private static string HelpRoot(params string[] pages)
        {
            string folder = Path.Combine(Path.GetTempPath(), "HelpRoot" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (string page in pages)
            {
                File.WriteAllText(Path.Combine(folder, page), "<html><body>" + page + "</body></html>");
            }
            return folder;
        }

        [Fact]
        public void HelpWindowOpensTitledWithItsProductOnTheTopic()
        {
            string root = HelpRoot("index.html", "pump.htm");
            string topic = new Uri(Path.Combine(root, "pump.htm")).AbsoluteUri;
            // As CHtmlHelpHelper opens a help link: build the window, configure it, bring it up.
            var host = new HtmlHelpWindowHost(topic, "EDR", "V14", "140", new Uri(Path.Combine(root, "index.html")).AbsoluteUri, "Exchanger Design");
            try
            {
                host.ConfigHtmlHelpWin(null, null, null, null);
                host.ActiveHelpWindow();

                Assert.True(host.Visible);
                Assert.Equal("Exchanger Design V14 Help", host.Text);
                var tab = (HtmlHelpTabViewUserControl)((TabControl)host.Controls[0]).TabPages[0].Controls[0];
                Assert.Equal(topic, ((ChromiumWebBrowser)tab.Browser).Address);
            }
            finally
            {
                host.CloseOpenedHelpWindow();
            }
        }

        [Fact]
        public void MissingLandingPageIsReportedInTheProductsName()
        {
            string root = HelpRoot("pump.htm");
            var host = new HtmlHelpWindowHost(new Uri(Path.Combine(root, "pump.htm")).AbsoluteUri, "EDR", "V14", "140", new Uri(Path.Combine(root, "index.html")).AbsoluteUri, null);
            string caption = null, message = null;
            // The message box is modal: a timer inside its loop reads and closes it.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == "MessageBoxForm")
                    {
                        caption = form.Text;
                        message = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                        timer.Stop();
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                host.ActiveHelpWindow();
            }
            finally
            {
                timer.Dispose();
                host.CloseOpenedHelpWindow();
            }

            Assert.Equal("EDR V14", caption);
            Assert.Equal("Help landing page does not exist", message);
        }
    }
}
