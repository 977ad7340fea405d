/*
 * Holds options; Module registers it as one shared instance that carries the default folder for
 * services.
 */
using BelneLia.GalvaLia.Infrastructure;

namespace BelneLia.GalvaLia.ShellComponent
{
    public class AOTOption: IAOTOption
    {
        public string DefaultFolderForService
        {
            get;
            set;
        }

        public AOTOption()
        {
            
        }
    }
}
