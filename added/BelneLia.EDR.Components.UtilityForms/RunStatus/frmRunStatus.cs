using System.Windows;

namespace BelneLia.EDR.Components.UtilityForms.RunStatus
{
    /// <summary>The run status window the engine asks the shell to show during a run.</summary>
    public class frmRunStatus : Window
    {
        public frmRunStatus()
        {
            Title = "Run Status";
            SizeToContent = SizeToContent.WidthAndHeight;
        }
    }
}
