using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Belnelia.BELRELIO.Equipment;
using Belnelia.BELRELIO.WorkspaceForms;
using Belnelia.Enterprise;
using Belnelia.Enterprise.Repository;
using Belnelia.Enterprise.Workspace;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class WorkspaceFormsTests
    {
        // An XML-file workspace of one equipment component whose file holds P-101.
        internal static Workspace OpenEquipmentWorkspace()
        {
            string dir = Path.Combine(Path.GetTempPath(), "wf" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "working"));
            File.WriteAllText(Path.Combine(dir, "working", "Equipment.xml"),
                "<EquipmentConfigurationDetails xmlns=\"http://www.belnelia.com/namespace/belrelio/Equ\" />");
            File.WriteAllText(Path.Combine(dir, "Ws.xml"),
                "<workspace><name>Ws</name><versionStrategy>Working</versionStrategy>" +
                "<workspaceComponent><name>Equipment</name><ID>" + Belnelia.BELRELIO.Equipment.Constants.DefaultComponentID + "</ID>" +
                "<assemblyName>" + typeof(EquipmentRepositoryController).Assembly.GetName().Name + "</assemblyName>" +
                "<classTypeName>" + typeof(EquipmentRepositoryController).FullName + "</classTypeName>" +
                "<configurationSource>Equipment.xml</configurationSource></workspaceComponent></workspace>");
            Workspace empty = Open(dir);
            EquipmentRepository equipment = (EquipmentRepository)((IRepositoryController)empty.Find(typeof(IEquipmentRepositoryController))).GetRepository(null);
            EquipmentDefinitionBuilder p101 = new EquipmentDefinitionBuilder(equipment);
            p101.SetIdentity(9001, Guid.NewGuid(), "P-101");
            ((EquipmentDefinitionCollection)equipment.Equipment).Add(p101.CreateEquipmentDefinition());
            using (XmlWriter file = XmlWriter.Create(Path.Combine(dir, "working", "Equipment.xml")))
                new EquipmentRepositoryXmlWriter(empty.IdentifierConverter).WriteXml(file, equipment);
            Workspace workspace = Open(dir);
            IEquipmentRepository read = (IEquipmentRepository)((IRepositoryController)workspace.Find(typeof(IEquipmentRepositoryController))).GetRepository(null);
            Assert.Equal(1, read.Equipment.Count);
            return workspace;
        }

        private static Workspace Open(string dir)
        {
            Workspace workspace = new Workspace();
            workspace.Setup(dir, "Ws.xml", "");
            workspace.Initialize();
            Assert.Null(workspace.InitializeException);
            return workspace;
        }

        [Fact]
        public void DataDefinitionsAndPublishFormsOpenOverTheWorkspace()
        {
            Workspace workspace = OpenEquipmentWorkspace();
            using (DataDefinitionsFrm data = new DataDefinitionsFrm("Data Definitions", workspace))
            using (PublishXmlFrm publish = new PublishXmlFrm(workspace))
            {
                data.Show();
                publish.Show();

                // The icon each form's InitializeComponent reads from its resource set.
                Assert.Equal(16, data.Icon.Width);
                Assert.Equal(16, publish.Icon.Width);
                // No version component in this workspace: nothing to validate or publish.
                Assert.False(publish.Controls.Find("PublishBtn", true)[0].Enabled);
            }
        }

        public class Tagged { public string[] Tags { get { return new string[] { "a", null }; } } }

        // An array property holding a null element is listed, with the others, in the details grid.
        [Fact]
        public void ObjectDetailsListAnArrayWithANullElement()
        {
            using (ObjectDetailsFrm details = new ObjectDetailsFrm("Tagged", null, new Tagged()))
            {
                DataGrid grid = (DataGrid)details.Controls.Find("ObjectInfoGrid", true)[0];
                details.Show();
                DataSet shown = Assert.IsType<DataSet>(grid.DataSource);
                Assert.Equal(new[] { "Tags[0]", "Tags[1]" }, shown.Tables[0].Rows.Cast<DataRow>().Select(r => (string)r["Name"]));
            }
        }

        // Back to the component list, then a component pick: the wizard goes on to that component's collections.
        [Fact]
        public void ReferenceBuilderPicksAComponentAfterBack()
        {
            using (BelrelioReferenceStringBuilderFrm builder = new BelrelioReferenceStringBuilderFrm(OpenEquipmentWorkspace(), null))
            {
                builder.Show();
                ListView list = (ListView)builder.Controls.Find("listView1", true)[0];
                Action pickFirst = () =>
                {
                    list.Items[0].Selected = true;
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
                };
                pickFirst();
                pickFirst();
                Assert.Equal("Select Collection", builder.Controls.Find("NextStepFld", true)[0].Text);
                ((Button)builder.Controls.Find("UndoBtn", true)[0]).PerformClick();
                pickFirst();
                Assert.Equal("Select Collection", builder.Controls.Find("NextStepFld", true)[0].Text);
            }
        }
    }
}
