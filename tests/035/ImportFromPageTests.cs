using System.Linq;
using BelneLia.LanroVex.UnmanagedWrapper;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class UnmanagedWrapperImportFromPageTests
    {
        [Fact]
        public void QueriedBlockPathsBecomeOneTreeUnderTheFileNode()
        {
            var wizard = new EOExportWzdM("Import", "obj", 0, 1, 0);
            wizard.pageFile.m_strFilename = "case.eo";
            wizard.m_QueriedBlocks.Add("B1.data");
            wizard.m_QueriedBlocks.Add("B1.other");
            wizard.m_QueriedBlocks.Add("B2.data");

            wizard.pageFrom.OnShow();

            var root = wizard.pageFrom.AllNodes.Single();
            Assert.Equal("case.eo", root.Name);
            Assert.Equal(new[] { "B1", "B2" }, root.Children.Select(c => c.Name));
            Assert.Equal(new[] { "data", "other" }, root.Children[0].Children.Select(c => c.Name));
            Assert.Equal("B1.data", root.Children[0].Children[0].Tag);
        }
    }
}
