/*
 * Settings bag for a printed page: paper size and source, orientation and an optional margin. The
 * DefaultValue attributes are metadata only and assign nothing.
 */
using System.Windows;

namespace BelneLia.EDR.Infrastructure
{
    public class PrintPageSettings
    {
        private const double MarginScale = 48.0;

        [System.ComponentModel.DefaultValue(null)]
        public string PaperSize { get; set; }

        [System.ComponentModel.DefaultValue(null)]
        public string PaperSource { get; set; }

        [System.ComponentModel.DefaultValue(false)]
        public bool IsLandscape { get; set; }

        [System.ComponentModel.DefaultValue(null)]
        public Thickness? Margin { get; set; }
    }
}
