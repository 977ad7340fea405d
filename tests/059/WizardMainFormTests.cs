using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Belnelia.BELRELIO.VersionPublish;
using Belnelia.BELRELIO.WinFormsAdmin;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class WizardMainFormTests
    {
        private static object Call(WizardMainForm form, string name, params object[] args)
        {
            return typeof(WizardMainForm).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        private static T Field<T>(WizardMainForm form, string name)
        {
            return (T)typeof(WizardMainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // The wizard's publish and subscribe workspaces ship with 059, where the workspace configuration looks for them.
        [Fact]
        public void ShippedPublishAndSubscribeWorkspacesAreFound()
        {
            using (WizardMainForm form = new WizardMainForm())
            {
                Assert.EndsWith("Default_Database.xml", (string)Call(form, "GetWorkspacePath", "Default_Database"));
                Assert.EndsWith("BELRELIOSubscribe.xml", (string)Call(form, "GetWorkspacePath", "BELRELIOSubscribe"));
            }
            VersionPublisher publisher = new VersionPublisher();
            publisher.Initialize("Default_Database");
            Assert.True(publisher.IsInitialized);
        }

        [Fact]
        public void SecurityCheckFailsWithoutTheAfwSecurityService()
        {
            using (WizardMainForm form = new WizardMainForm())
            {
                Assert.False((bool)Call(form, "ValidateSecurity"));
                Assert.Contains("AFW Security Client Service is not running", Field<string>(form, "securityValidationReport"));
            }
        }

        [Fact]
        public void WizardOpensOnItsWelcomePageWithSecurityRefused()
        {
            // Mono has no service scan: the settings that read the service's path report it in a modal message box,
            // which a timer inside the box's loop reads and closes.
            var messages = new System.Collections.Generic.List<string>();
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms)
                {
                    if (box.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.Close();
                        return;
                    }
                }
            };
            timer.Start();
            try
            {
                using (WizardMainForm form = new WizardMainForm())
                {
                    form.Show();

                    Assert.True(form.Visible);
                    Assert.False(Field<bool>(form, "isSecurityValid"));
                    Assert.False(Field<CheckBox>(form, "checkBoxEnableSecurity").Enabled);
                    Assert.Contains(messages, m => m.StartsWith("Failed to get the log4net settings"));
                    // The wizard's own Back, Next and Cancel buttons move through its pages.
                    Control wizard = Field<Control>(form, "advancedWizard");
                    Assert.Contains(wizard.Controls.Cast<Control>().SelectMany(c => c.Controls.Cast<Control>()), c => c is Button && c.Text == "Next >" && c.Visible);
                    form.Close();
                }
            }
            finally
            {
                timer.Dispose();
            }
        }

        [Fact]
        public void WizardStepsThroughTheSubscribePagesAndWritesTheWorkspaceConfiguration()
        {
            string path = Path.Combine(Path.GetTempPath(), "wizard059_" + System.Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<workspace><workspaceComponent>Belnelia.BELRELIO</workspaceComponent></workspace>");
            try
            {
                using (WizardMainForm form = new WizardMainForm())
                {
                    // Choose-task page, then the subscribe method page and the web server page.
                    Field<CheckBox>(form, "checkBoxTaskConfigSub").Checked = true;
                    Field<RadioButton>(form, "radioButtonSubMethodWebService").Checked = true;
                    Field<TextBox>(form, "textBoxSubWebServiceUrl").Text = "mdmserver";
                    Field<TextBox>(form, "textBoxSubWebServicePollingInterval").Text = "30";

                    TaskFlags tasks = (TaskFlags)Call(form, "EvaluateTasks", true);
                    Assert.True(tasks.enableSubMessagingViaWebSvc);
                    Assert.False(tasks.enableSubMessagingViaPubSub);

                    string changes = (string)Call(form, "ExecuteWorkspaceSubscribeTasks", path, tasks);
                    Assert.Contains("Enabled subscribing via web service messaging.", changes);

                    // The wizard reads the written workspace file back as its subscribe settings.
                    WorkspaceMessagingInfo info = new WorkspaceMessagingInfo();
                    Call(form, "GetWorkspaceInfo", path, info);
                    Assert.True(info.versionUpdatePollEnableFlag);
                    Assert.Equal("mdmserver", info.belrelioWebServiceUrl);
                    Assert.Equal(30, info.versionUpdatePollInterval);
                }
                XmlDocument doc = new XmlDocument();
                doc.Load(path);
                Assert.Equal("30000", doc.SelectSingleNode("//versionUpdatePollInterval").InnerText);
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void DisablingWebServiceSubscribingRemovesItsElements()
        {
            string path = Path.Combine(Path.GetTempPath(), "wizard059_" + System.Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<workspace><workspaceComponent>x</workspaceComponent><belrelioWebServiceUrl>s</belrelioWebServiceUrl><versionUpdatePollEnableFlag>true</versionUpdatePollEnableFlag><versionUpdatePollInterval>5000</versionUpdatePollInterval></workspace>");
            try
            {
                using (WizardMainForm form = new WizardMainForm())
                {
                    WorkspaceMessagingInfo subscribing = Field<WorkspaceMessagingInfo>(form, "settingsSubscribing");
                    Call(form, "GetWorkspaceInfo", path, subscribing);
                    Field<CheckBox>(form, "checkBoxTaskConfigSub").Checked = true;
                    Field<RadioButton>(form, "radioButtonSubMethodDisable").Checked = true;

                    TaskFlags tasks = (TaskFlags)Call(form, "EvaluateTasks", true);
                    Assert.True(tasks.disableSubMessagingViaWebSvc);
                    Call(form, "ExecuteWorkspaceSubscribeTasks", path, tasks);
                }
                Assert.DoesNotContain("versionUpdatePollEnableFlag", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EifTopicChangeForThePublisherLeavesTheSubscriberTopic()
        {
            string path = Path.Combine(Path.GetTempPath(), "wizard059_" + System.Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(path, "<Adapter><ApplicationPortDefinition><Type>Publish</Type><Topic>Odm.%%Env%%.Pub</Topic></ApplicationPortDefinition>" +
                                    "<ApplicationPortDefinition><Type>Subscribe</Type><Topic>Odm.%%Env%%.Sub</Topic></ApplicationPortDefinition></Adapter>");
            try
            {
                using (WizardMainForm form = new WizardMainForm())
                {
                    Call(form, "ExecuteEifConfigTasks", path, true, false, "publisher", "DEV", "PROD", "Site", "Site", "Unit", "Unit");
                    XmlNodeList topics = Field<XmlDocument>(form, "eifConfigFileXmlDoc").GetElementsByTagName("Topic");
                    Assert.Equal("Odm.PROD.Pub", topics[0].InnerText);
                    Assert.Equal("Odm.%%Env%%.Sub", topics[1].InnerText);
                }
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void EnablingLoggingAtTheSetLevelSavesTheAddedEventLogAppender()
        {
            string path = Path.Combine(Path.GetTempPath(), "wizard059_" + System.Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(path, "<configuration><log4net><root><level value=\"WARN\" /></root></log4net></configuration>");
            try
            {
                using (WizardMainForm form = new WizardMainForm())
                {
                    // The service's configuration file, which the wizard finds through the service scan Mono lacks.
                    typeof(WizardMainForm).GetField("appConfigFilePath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, path);
                    Call(form, "GatherLog4NetSettings");
                    Field<CheckBox>(form, "checkBoxTaskConfigLogging").Checked = true;
                    Field<CheckBox>(form, "checkBoxLoggingEnable").Checked = true;
                    Field<ComboBox>(form, "comboBoxServiceLogLevel").Text = "Warning";

                    TaskFlags tasks = (TaskFlags)Call(form, "EvaluateTasks", true);
                    Assert.True(tasks.enableLogging);
                    Call(form, "ExecuteLoggingTasks", path, tasks);
                }
                Assert.Contains("log4net.Appender.EventLogAppender", File.ReadAllText(path));
            }
            finally
            {
                File.Delete(path);
                File.Delete(path + ".bak");
            }
        }
    }
}
