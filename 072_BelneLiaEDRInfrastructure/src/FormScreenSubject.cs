/*
 * Screen subject for a form screen, carrying the application object and which form node to show.
 */
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using ATVInterfacesVB;
using BelneLia.Visualisation.CommonShell;

namespace BelneLia.EDR.Infrastructure
{
    public class FormScreenSubject : ScreenSubject
    {
        public IATVApp EDRApp { get; set; }
        public FormNodeInfo FormNodeInfo { get; set; }
    }
}
