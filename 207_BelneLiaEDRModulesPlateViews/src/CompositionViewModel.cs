/*
 * Backs the composition tab. It builds the metadata database path, two combo boxes and three
 * grids, each grid reading its own set of three comma-separated variables. InitViewModel creates
 * them in a fixed order, each inside a try with an empty catch, so any one that fails stays null
 * while the rest are still built. The constructor sets only the tab caption; everything else waits
 * for InitViewModel.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class CompositionViewModel : FormTabViewModelBase
    {
        public CompositionViewModel(IUnityContainer unityContainer) : base(unityContainer)
        {
            TabCaptionDefault = "Composition";
        }

        /// <summary>
        /// Set from GetPath plus a fixed relative path in InitViewModel, and null before that.
        /// </summary>
        public string MetaDBPath { get; private set; }
        public EDRComboBoxViewModel CompositionSpecification { get; private set; }
        public EDRComboBoxViewModel DBToBeUsed { get; private set; }
        public EDRGridViewModel grdbComthermoCompSymb { get; private set; }
        public EDRGridViewModel grdbJaldevikCompSymb { get; private set; }
        public EDRGridViewModel grdbAspenCompSymb { get; private set; }
        
        public override void InitViewModel(IATVApp pApp)
        {
            string DataBaseFileName = "Tasc";
            // GetPath is joined without a separator, so its result must already end in one for the
            // path to resolve.
            MetaDBPath = ((IATVService)pApp.ATVService).GetPath() + "DAT\\MDB\\Navigator_" + DataBaseFileName + ".mdb";

            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                // Neither combo-box bag in this file writes a TabViewModel entry.
                variableParameters1.WriteProperty("Variable", "CompositionSpecification");
                variableParameters1.WriteProperty("ElementInArray", 0);
                // CaptionWidth is 3500 here and 3000 for DBToBeUsed below.
                variableParameters1.WriteProperty("CaptionWidth", 3500);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);

                CompositionSpecification = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("Variable", "DBToBeUsed");
                variableParameters1.WriteProperty("ElementInArray", 0);
                variableParameters1.WriteProperty("CaptionWidth", 3000);
                variableParameters1.WriteProperty("CaptionVisibility", CBCaptionStyle.NONE);
                variableParameters1.WriteProperty("ImageHeight", 0);
                variableParameters1.WriteProperty("ImageWidth", 0);

                DBToBeUsed = EDRComboBoxViewModel.GetEDRComboBoxViewModel(pApp, variableParameters1);
            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("GridHeading", "");
                // The three grid bags differ only in their Variable list, and each list names
                // three column variables.
                variableParameters1.WriteProperty("DataOrientation", 0);
                variableParameters1.WriteProperty("AutoNumbering", true);
                variableParameters1.WriteProperty("Variable", "ComThermoDBSymbols,ComThermoDBComposition,ComThermoDBHypID");
                // ColumnFitContent is passed as the string true, not a bool, in all three grid
                // bags.
                variableParameters1.WriteProperty("ColumnFitContent", "true");
                variableParameters1.WriteProperty("IsResult", false);
                variableParameters1.WriteProperty("DecimalPoint", "");
                variableParameters1.WriteProperty("AllowColumnHidden", false);
                grdbComthermoCompSymb = new EDRGridViewModel(pApp, variableParameters1);

            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("GridHeading", "");
                variableParameters1.WriteProperty("DataOrientation", 0);
                variableParameters1.WriteProperty("AutoNumbering", true);
                // This grid's third column is ComponentType, while the other two grids end with a
                // variable specific to their own database.
                variableParameters1.WriteProperty("Variable", "JaldeVikDBSymbol,JaldeVikDBComposition,ComponentType");
                variableParameters1.WriteProperty("ColumnFitContent", "true");
                variableParameters1.WriteProperty("IsResult", false);
                variableParameters1.WriteProperty("DecimalPoint", "");
                variableParameters1.WriteProperty("AllowColumnHidden", false);
                grdbJaldevikCompSymb = new EDRGridViewModel(pApp, variableParameters1);

            }
            catch { }
            try
            {
                EDRPropertyBag variableParameters1 = new EDRPropertyBag();
                variableParameters1.WriteProperty("GridHeading", "");
                variableParameters1.WriteProperty("DataOrientation", 0);
                variableParameters1.WriteProperty("AutoNumbering", true);
                variableParameters1.WriteProperty("Variable", "AspenDBName,AspenDBComposition,AspenDBSymbol");
                variableParameters1.WriteProperty("ColumnFitContent", "true");
                variableParameters1.WriteProperty("IsResult", false);
                variableParameters1.WriteProperty("DecimalPoint", "");
                variableParameters1.WriteProperty("AllowColumnHidden", false);
                grdbAspenCompSymb = new EDRGridViewModel(pApp, variableParameters1);

            }
            catch { }
        }
    }
}
