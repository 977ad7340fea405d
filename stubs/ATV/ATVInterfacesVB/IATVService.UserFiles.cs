// Stand-in for the user-files member of the EDR engine's ATVInterfacesVB service interface.
namespace ATVInterfacesVB
{
    public partial interface IATVService
    {
        /// <summary>The folder of the user's customised engine files (databases, backups).</summary>
        string UserCustomizedFilesPath { get; }
    }
}
