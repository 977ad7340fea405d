// Stand-in for BelneLia.EDR.Integration.IEDRFormFactory, the COM form factory of the EDR integration library.
using System.Windows;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Integration
{
    /// <summary>
    /// Builds the EDR forms (drawings, setting plan) of one EDR application.
    /// </summary>
    public interface IEDRFormFactory
    {
        IUnityContainer Container { get; set; }

        IATVApp EDRApp { get; set; }

        /// <summary>Returns the named form, or null when the factory has none.</summary>
        FrameworkElement GetForm(string formName);

        void Dispose(bool closeApp);
    }
}
