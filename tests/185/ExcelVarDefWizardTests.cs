using System.Linq;
using BelneLia.LanroVex.ExcelVarDefWizard;
using Xunit;

namespace BelneLia.Suite.Tests
{
    /// <summary>The Excel variable definition wizard's variable type lists.</summary>
    public class ExcelVarDefWizardTests
    {
        [Fact]
        public void BlockCategoryKeepsOnlyTheBlockTypes()
        {
            VarType[] all = VarAccessing.VAVarTypeInit(null);

            string[] block = VarAccessing.VAGetVarIndex(all, ObjType.Block).Select(i => all[i].UCase).ToArray();

            Assert.Equal(new[] { "BLOCK-VAR", "BLOCK-VEC", "CONFIG-VAR", "MEAS-VAR" }, block.OrderBy(s => s).ToArray());
            Assert.Equal(all.Length, VarAccessing.VAGetVarIndex(all, ObjType.All).Length);
        }
    }
}
