using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Belnelia.EnterpriseConnect.MelneLio.Gui;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class EnterpriseConnectMainFormTests
    {
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void ArgumentsOpenTheAdapterFileItsTreeNodeAndListItem()
        {
            string file = EnterpriseConnectAdapterFiles.Write("MainFormAdapter");
            using (MainForm form = new MainForm())
            {
                // Main hands the command line to the form this way; Form_Load acts on it.
                typeof(MainForm).GetField("mCommandQueue", BindingFlags.NonPublic | BindingFlags.Instance)
                    .SetValue(form, new[] { file, "Global Variables", "Plant" });
                form.Show();

                TreeView tree = Field<TreeView>(form, "tvwCfg");
                ListView list = Field<ListView>(form, "lvwColl");
                Assert.Equal("Adapter", tree.Nodes[0].Text);
                Assert.Contains(tree.Nodes[0].Nodes.Cast<TreeNode>(), n => n.Text == "Global Variables");
                // The list shows the selected node's objects: the global variables.
                Assert.Equal("Plant", list.SelectedItems[0].Text);
                Assert.Equal("North", list.SelectedItems[0].SubItems[2].Text);
                // The window's maximize label paints an image from the item list (index 24).
                Assert.NotNull(Field<Label>(form, "lblMaximize").Image);
                form.Close();
            }
        }
    }
}
