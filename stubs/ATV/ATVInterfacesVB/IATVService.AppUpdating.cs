// Stand-in for the update flag of the EDR engine's ATVInterfacesVB service interface.
namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        /// <summary>True while the engine loads an application's values into the screens.</summary>
        bool AppUpdating { get; set; }
    }
}
