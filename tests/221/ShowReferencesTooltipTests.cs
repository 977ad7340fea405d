namespace BelneLia.Suite.Tests
{
    using System;
    using System.Linq;
    using System.Reflection;
    using System.Threading.Tasks;
    using BelneLia.InfoPlus21.CustomControls;
    using Xunit;

    public class ShowReferencesTooltipTests
    {
        [Fact]
        public void ShowReferences_TooltipOfATagNameWiderThanTwoScreensBreaksIntoLinesAndKeepsTheText()
        {
            string tagName = string.Concat(Enumerable.Range(100, 100).Select(i => "FIC" + i + ".PV;"));
            using (var control = new ShowReferences())
            {
                MethodInfo calculate = typeof(ShowReferences).GetMethod("CalculateToolTipSize", BindingFlags.Instance | BindingFlags.NonPublic);
                var run = Task.Run(() => calculate.Invoke(control, new object[] { tagName }));

                Assert.True(run.Wait(TimeSpan.FromSeconds(60)), "the tooltip is still being measured");
                string text = (string)run.Result.GetType().GetProperty("Text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(run.Result);
                Assert.True(text.Count(c => c == '\n') >= 2);
                Assert.Equal(tagName, text.Replace("\n", ""));
            }
        }
    }
}
