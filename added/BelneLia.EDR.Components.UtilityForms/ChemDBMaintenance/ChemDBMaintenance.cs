using System.Windows;
using ATVInterfacesVB;

namespace BelneLia.EDR.Components.UtilityForms.ChemDBMaintenance
{
    /// <summary>Maintenance of the user's chemistry databank, through the engine service.</summary>
    public class ChemDBMaintenanceViewModel
    {
        public ChemDBMaintenanceViewModel(IATVService service)
        {
            Service = service;
        }

        public IATVService Service { get; private set; }
    }

    public class ChemDBMaintenanceView : Window
    {
        public ChemDBMaintenanceView(ChemDBMaintenanceViewModel viewModel)
        {
            DataContext = viewModel;
            Title = "Chemistry Databank Maintenance";
            SizeToContent = SizeToContent.WidthAndHeight;
        }
    }
}
