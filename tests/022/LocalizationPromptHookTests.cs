using BelneLia.CydaRa.CxsViewModel;
using BelneLia.LanroVex.Localization.ModelManager.Models.User2;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class LanroVexLocalizationPromptHookTests
    {
        [Fact]
        public void PromptResultWithoutTheAskedFieldsCancelsWithTheErrorMessage()
        {
            var args = new MMUser2_PChar_Visc_ViewModel().OnPromptResultReturned(new CxvPromptResult());

            Assert.True(args.Cancel);
            Assert.False(string.IsNullOrEmpty(args.ErrorMessage));
            Assert.Null(args.TypedResult.Stream_Name);
        }
    }
}
