// Stand-in for the update flag of ATVDataServer.ATVService: set while an application's values are loaded.
namespace ATVDataServer
{
    public partial class ATVService
    {
        public bool AppUpdating { get; set; }
    }
}
