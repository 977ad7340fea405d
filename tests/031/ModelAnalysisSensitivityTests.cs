using System.Collections.ObjectModel;
using BelneLia.LanroVex.MMForms.ModelAnalysis.Sensitivity;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class ModelAnalysisSensitivityTests
    {
        [Fact]
        public void VaryVariableTypes_FollowTheEngineOptionList()
        {
            // The Vary form builds its variable-type choices from the block's VARYVARTYPE option list.
            var types = VarAccessing.VAVarTypeInit(new Collection<string> { "STREAM-VAR", "BLOCK-VAR", "NEW-KIND" });

            Assert.Equal(new[] { "BLOCK-VAR", "STREAM-VAR", "NEW-KIND" }, types.ConvertAll(t => t.UCase));
            Assert.Equal("New-Kind", types[2].MCase);
        }

        [Fact]
        public void VariableCategory_FiltersTypes_AndUnknownTypeIsNotFound()
        {
            var all = VarAccessing.VAVarTypeInit(null);

            var block = VarAccessing.VAGetVarIndex(all, ObjType.otBlock);

            Assert.Contains(block, t => t.UCase == "BLOCK-VEC");
            Assert.DoesNotContain(block, t => t.UCase == "MOLE-FLOW");
            Assert.Equal(-1, VarAccessing.VAVarFindUCaseIndex(block, "MOLE-FLOW"));
        }
    }
}
