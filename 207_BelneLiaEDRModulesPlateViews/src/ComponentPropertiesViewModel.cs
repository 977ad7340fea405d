/*
 * Backs the component properties tab. InitViewModel builds the path of a navigator metadata
 * database and one grid view model. The grid's columns come from a comma-separated list of eight
 * variables.
 */
using System.ComponentModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using System.Resources;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class ComponentPropertiesViewModel: FormTabViewModelBase
    {
        
        #region construction

        public ComponentPropertiesViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Component Properties";
        }

        #endregion construction

        public string MetaDBPath { get; private set; }
        public EDRGridViewModel grdComponentProperties { get; private set; }
        
        public override void InitViewModel(IATVApp pApp)
        {
            string DataBaseFileName = "Tasc";
            // No separator is inserted, so GetPath must end with one. For example, a GetPath of
            // C:\App\ gives C:\App\DAT\MDB\Navigator_Tasc.mdb.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + DataBaseFileName + ".mdb";

            // The grid is built with new rather than a factory. If its constructor throws, the
            // empty catch leaves grdComponentProperties null.
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("GridHeading", "");
                variableParameters1.WriteProperty("DataOrientation", 0);
                variableParameters1.WriteProperty("AutoNumbering", true);
                // Eight comma-separated variable names, with DBSymb first. AutoNumbering is stored
                // as a bool while ColumnFitContent is the string true, so the two values have
                // different types.
                variableParameters1.WriteProperty("Variable", "DBSymb,CompMolecularWeight,CompCriticalPressure,CompCriticalTemperature,CompMolarVolume,CompNormalBoilingPoint,CompAcentricFactor,CompDipoleMoment");
                variableParameters1.WriteProperty("ColumnFitContent", "true");
                variableParameters1.WriteProperty("IsResult", false);
                variableParameters1.WriteProperty("DecimalPoint", "");
                variableParameters1.WriteProperty("AllowColumnHidden", false);
                grdComponentProperties = new EDRGridViewModel(pApp, variableParameters1);

            }
            catch { }
        }
    }
}
