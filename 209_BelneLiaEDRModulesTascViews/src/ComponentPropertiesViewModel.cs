/*
 * Holds one value, the path of the Tasc navigator database. It is built by appending a fixed
 * relative path directly to the service's path with no separator inserted; the parameterless
 * constructor leaves MetaDBPath null.
 */
namespace BelneLia.EDR.Modules.TascViews
{
    #region Using directives.
    using Microsoft.Practices.Unity;

    using BelneLia.EDR.Infrastructure.BasicDataTypes;
    using ATVInterfacesVB;
    #endregion

    public class ComponentPropertiesViewModel
    {
        public ComponentPropertiesViewModel()
        {
        }
        public ComponentPropertiesViewModel(IATVApp pApp)
        {
            string sApp = "Tasc";
            MetaDBPath = (((IATVService)pApp.ATVService).GetPath() + (@"DAT\MDB\Navigator_" + sApp + ".mdb"));
        }
        public string MetaDBPath { get; private set; }
    }
}
