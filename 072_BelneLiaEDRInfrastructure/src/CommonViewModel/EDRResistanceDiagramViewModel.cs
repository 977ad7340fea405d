using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.CommonViewModel
{
    /// <summary>
    /// The view model of the resistance diagram: the application whose resistances it shows.
    /// </summary>
    public class EDRResistanceDiagramViewModel
    {
        public EDRResistanceDiagramViewModel(IATVApp app)
        {
            App = app;
        }

        public IATVApp App { get; private set; }
    }
}
