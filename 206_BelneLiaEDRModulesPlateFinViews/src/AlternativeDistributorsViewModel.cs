/*
 * Builds the view model for a PlateFin form tab that shows alternative distributor data in a grid.
 * InitViewModel, called with the running application, first derives the path of the PlateFin
 * navigator database. It then fills a property bag that describes the grid and passes it to
 * EDRGridViewModel, whose result becomes AlternativeDistributorsGrid.
 */
using BelneLia.EDR.Infrastructure;
using Microsoft.Practices.Unity;
using ATVInterfacesVB;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonView;
using System.Windows;
using System.Windows.Controls;
namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class AlternativeDistributorsViewModel : FormTabViewModelBase
    {
        public AlternativeDistributorsViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Alternative Distributors";
        }

        public string MetaDBPath { get; private set; }
        public EDRGridViewModel AlternativeDistributorsGrid { get; private set; }

        public override void InitViewModel(IATVApp pApp)
        {            
            string applicationName = @"PlateFin";

            // No separator is added between GetPath's result and DAT\MDB\, so a root R gives R +
            // DAT\MDB\Navigator_PlateFin.mdb. The path is only well formed when R ends in a
            // backslash.
            MetaDBPath = (pApp.ATVService as IATVService).GetPath() + @"DAT\MDB\" + @"Navigator_" + applicationName + ".mdb";

            // An exception thrown while building the grid is caught and discarded.
            // AlternativeDistributorsGrid then keeps its previous value, which is null on the
            // first call, while MetaDBPath is already set.
            try
            {
                EDRPropertyBag propertyBag = new EDRPropertyBag();
                propertyBag.WriteProperty("TabViewModel", this);
                // Twenty comma-separated headings, Alt.Dist. 1 to Alt.Dist. 20. The Variable list
                // below names eleven variables: six with the DistInAlt_ prefix and five with
                // DistOutAlt_.
                propertyBag.WriteProperty("GridHeading", "Alt.Dist. 1,Alt.Dist. 2,Alt.Dist. 3,Alt.Dist. 4,Alt.Dist. 5,Alt.Dist. 6,Alt.Dist. 7,Alt.Dist. 8,Alt.Dist. 9,Alt.Dist. 10,Alt.Dist. 11,Alt.Dist. 12,Alt.Dist. 13,Alt.Dist. 14,Alt.Dist. 15,Alt.Dist. 16,Alt.Dist. 17,Alt.Dist. 18,Alt.Dist. 19,Alt.Dist. 20");
                propertyBag.WriteProperty("DataOrientation", BelneLia.EDR.Infrastructure.BasicDataTypes.DataOrientation.Vertical);
                propertyBag.WriteProperty("AutoNumbering", false);
                propertyBag.WriteProperty("Variable", "DistInAlt_StreamNo,DistInAlt_Type,DistInAlt_LengthA,DistInAlt_LengthB,DistInAlt_FinNoPad1,DistInAlt_FinNoPad2,DistOutAlt_Type,DistOutAlt_LengthA,DistOutAlt_LengthB,DistOutAlt_FinNoPad1,DistOutAlt_FinNoPad2");
                propertyBag.WriteProperty("SpreadGrid", true);
                propertyBag.WriteProperty("ColumnFitContent", true);
                EDRGridViewModel model = new EDRGridViewModel(pApp, propertyBag);
                model.TabViewModel = this;

                AlternativeDistributorsGrid = model;

            }
            catch
            {
              
            }            
        }

    }
}
