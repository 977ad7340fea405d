using System.Reflection;
using Xunit;

namespace BelneLia.Suite.Tests
{
    public class GanttThemeTests
    {
        [Fact]
        public void GanttControlFindsItsDefaultTemplateWithEveryPart()
        {
            Assembly gantt = Assembly.Load("BelneLia.Visualisation.Controls.Gantt");

            Assert.Equal(1, GenericTheme.GenericDictionaryLocation(gantt));
            string baml = GenericTheme.GenericBaml(gantt);
            Assert.Contains("BelneLia.Visualisation.Controls.Gantt.GanttControl", baml);
            foreach (string part in new[] { "PART_TopLeftCornerBorder", "PART_DateTimeAxisBorder", "PART_WorkspaceGrid",
                "PART_ResourceScrollViewer", "PART_BottomScrollBar", "PART_RightScrollBar", "PART_GridSplitter" })
            {
                Assert.Contains(part, baml);
            }
        }
    }
}
