using System;
using System.IO;
using System.Linq;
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
    }
}
