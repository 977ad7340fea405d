// Stand-in for the Aspen Properties file checks of ATVPropertiesHelper.PropertiesHelper: the states a stream's
// Aspen Properties file can be in, and resolving a bad one. With no Aspen Properties here nothing can be resolved.
using ATVInterfacesVB;

namespace ATVPropertiesHelper
{
    public partial class PropertiesHelper
    {
        public enum APropFileStatus
        {
            Ok = 0,
            MissingCalvoVanFile = 1,
            AssayComponentFound = 2,
        }

        public void ResolveBadCalvoVanFile(ref IATVApp app, ref bool isResolved, APropFileStatus status)
        {
            isResolved = status == APropFileStatus.Ok;
        }
    }
}
