using System.Windows;
using BelneLia.EquipmentAnalysis.PSVControlResources;

namespace BelneLia.EquipmentAnalysis.PSVControlLibrary
{
    /// <summary>
    /// The dialog opened by the scenario view's More Details button.
    /// </summary>
    public class MoreDetailsDialog : Window
    {
        public MoreDetailsDialog()
        {
            Title = FormResource.lbl_MoreDetails;
            SizeToContent = SizeToContent.WidthAndHeight;
            WindowStartupLocation = WindowStartupLocation.CenterOwner;
            ResizeMode = ResizeMode.NoResize;
        }
    }
}
