// Stand-in for the AspenHelpAboutInterop COM type library: the About box component's interface.
// The component itself is created from its CLSID; where it is not registered nothing is shown.
namespace AspenHelpAboutInterop
{
    public interface IAspenAboutBox
    {
        string AppName { get; set; }

        string AppVersion { get; set; }

        string ExternalVersion { get; set; }

        string BeginCopyDate { get; set; }

        string EndCopyDate { get; set; }

        string Legal { get; set; }

        void Show();
    }
}
