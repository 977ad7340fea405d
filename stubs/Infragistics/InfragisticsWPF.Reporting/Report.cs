// Stand-in for Infragistics WPF reporting (Infragistics.Windows.Reporting): a report of sections that each print a
// visual; Print sends every section's visual to the printer chosen in the print dialog.
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Media;

namespace Infragistics.Windows.Reporting
{
    public abstract class ReportSection
    {
        public abstract Visual Visual { get; }
    }

    public class EmbeddedVisualReportSection : ReportSection
    {
        private readonly Visual _visual;

        public EmbeddedVisualReportSection(Visual visual)
        {
            _visual = visual;
        }

        public override Visual Visual { get { return _visual; } }
    }

    public class Report
    {
        public Collection<ReportSection> Sections { get; } = new Collection<ReportSection>();

        public void Print()
        {
            PrintDialog dialog = new PrintDialog();
            if (dialog.ShowDialog() == true)
            {
                foreach (ReportSection section in Sections)
                {
                    dialog.PrintVisual(section.Visual, "Report");
                }
            }
        }
    }
}
