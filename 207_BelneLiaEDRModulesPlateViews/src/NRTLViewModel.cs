/*
 * Sets up the NRTL tab: the constructor only sets the default tab caption, and InitViewModel later
 * builds the database path and a single grid bound to the "EqNRTL01" variable. The grid is
 * configured through a property bag of named settings passed to the EDRGridViewModel constructor.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.Commands;
using BelneLia.EDR.Infrastructure.BasicDataTypes;

namespace BelneLia.EDR.Modules.PlateViews
{
    public class NRTLViewModel : FormTabViewModelBase
	{
		public NRTLViewModel(IUnityContainer unityContainer) : base(unityContainer)
		{
			TabCaptionDefault = "NRTL";
			
		}
		public string MetaDBPath { get; private set; }
		
		
		public EDRGridViewModel grdbNRTL { get; private set; }
		
        public override void InitViewModel(IATVApp pApp)
        {
            string ModuleName = "Tasc";            
            // GetPath's result is joined with no separator added, so it must end in one; for
            // example a result of "X\" gives "X\DAT\MDB\Navigator_Tasc.mdb".
            MetaDBPath = ((pApp.ATVService) as IATVService).GetPath() + "DAT\\MDB\\Navigator_" + ModuleName + ".mdb";

            // Any exception while building the grid is discarded, leaving grdbNRTL null.
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("GridHeading", (object)"");
                propertyBag.WriteProperty("DataOrientation", (object)DataOrientation.RowMajor);
                propertyBag.WriteProperty("AutoNumbering", (object)false);
                propertyBag.WriteProperty("Variable", (object)"EqNRTL01");
                propertyBag.WriteProperty("ColumnFitContent", (object)"true");
                propertyBag.WriteProperty("IsResult", (object)false);
                propertyBag.WriteProperty("DecimalPoint", (object)"");
                propertyBag.WriteProperty("AllowColumnHidden", (object)false);
                grdbNRTL = new EDRGridViewModel(pApp, propertyBag);
            }
            catch
            {
            }
        }
    }
}
