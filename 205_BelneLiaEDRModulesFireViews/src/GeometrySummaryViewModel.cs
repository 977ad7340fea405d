/*
 * Gives a "Geometry Summary" tab whose InitViewModel only builds MetaDBPath by appending
 * DAT\MDB\Navigator_Tasc.mdb to the service path.
 */
using ATVInterfacesVB;
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
namespace BelneLia.EDR.Modules.FireViews
{
    public class GeometrySummaryViewModel : FormTabViewModelBase
    {

        #region Constructor

        public GeometrySummaryViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = @"Geometry Summary";
        }

       public string MetaDBPath { get; private set;}

        public override void InitViewModel(IATVApp pApp)

        {
            string tmp = "Tasc";
            // No separator is inserted, so GetPath's result must already end with one.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() +"DAT\\MDB\\Navigator_" + tmp + ".mdb";

        }
        #endregion
    }
}
