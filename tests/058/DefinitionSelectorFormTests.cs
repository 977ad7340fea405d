using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Belnelia.BELRELIO.Windows.Controls;
using Belnelia.BELRELIO.Windows.Forms;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class DefinitionSelectorFormTests
    {
        [Fact]
        public void TheSelectorListsTheWorkspacesEquipment()
        {
            ControlServices services = new ControlServices(WorkspaceFormsTests.OpenEquipmentWorkspace(), null, new DateTime(2025, 1, 1, 0, 0, 0, DateTimeKind.Utc));
            using (DefinitionSelectorForm form = new DefinitionSelectorForm(services))
            {
                form.Show();

                DefinitionTreeViewer tree = (DefinitionTreeViewer)typeof(DefinitionSelectorForm)
                    .GetField("belrelioDefinitionSelector1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                Assert.Contains(tree.Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()), n => n.Text == "P-101");
            }
        }
    }
}
