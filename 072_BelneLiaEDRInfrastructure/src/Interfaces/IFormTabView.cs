/*
 * Contract for a form tab view that is set up with an application and later destroyed.
 */
using ATVInterfacesVB;

namespace BelneLia.EDR.Infrastructure.Interfaces
{
    public interface IFormTabView
    {
        void InitView(IATVApp pApp);
        void DestroyView();
    }
}
