/*
 * A tab view model that builds a metadata database path from the service's base path. It then
 * creates one grid model over the EqSurPar and EqVolPar variables from a property bag, and a
 * failure there leaves grdbUniquac null.
 */
namespace BelneLia.EDR.Modules.PlateViews
{
    using ATVInterfacesVB;
    using Infrastructure;
    using Infrastructure.BasicDataTypes;
    using Infrastructure.CommonViewModel;
    using Microsoft.Practices.Unity;
    public class UniquacViewModel : FormTabViewModelBase
    {
        #region Constructors

        public UniquacViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Uniquac";
        }
        #endregion

        #region Properties

        public EDRGridViewModel grdbUniquac { get; private set; }
        public string MetaDBPath { get; private set; }
        #endregion

        #region Public Methods

        public override void InitViewModel(IATVApp pApp)
        {
            var metaTable = "Tasc";
            // GetPath's result must end with a separator, since "DAT\MDB\Navigator_Tasc.mdb" is
            // appended directly.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + "DAT\\MDB\\Navigator_" + metaTable + ".mdb";

            try
            {
                var propbag = new EDRPropertyBag();
                propbag.WriteProperty("GridHeading", "");
                propbag.WriteProperty("DataOrientation", 0);
                propbag.WriteProperty("AutoNumbering", false);
                // Two variables are given as one comma-separated value, so the grid shows both.
                propbag.WriteProperty("Variable", "EqSurPar,EqVolPar");
                propbag.WriteProperty("ColumnFitContent", "true");
                propbag.WriteProperty("IsResult", false);
                propbag.WriteProperty("DecimalPoint", "");
                propbag.WriteProperty("AllowColumnHidden", false);

                // A constructor exception is swallowed, and grdbUniquac stays null.
                grdbUniquac = new EDRGridViewModel(pApp, propbag);
            }
            catch
            {
            }
        }
        #endregion
    }
}
