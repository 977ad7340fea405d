using System.Windows;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.Primetal.XAMLViews
{
    /// <summary>The Primetal window over the engine service of the open case.</summary>
    public class PrimetalView : Window
    {
        public PrimetalView(IATVService service)
        {
            Service = service;
            Title = "Primetal";
            SizeToContent = SizeToContent.WidthAndHeight;
        }

        public IATVService Service { get; private set; }
    }
}
