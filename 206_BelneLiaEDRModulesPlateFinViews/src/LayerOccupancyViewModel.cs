/*
 * Shows the exchanger's layer lines in a text area bound to the Exch_LayerLines variable, created
 * once in InitViewModel.
 */
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using ATVInterfacesVB;
using Microsoft.Practices.Unity;

namespace BelneLia.EDR.Modules.PlateFinViews
{
    public class LayerOccupancyViewModel : BelneLia.EDR.Infrastructure.FormTabViewModelBase
    {
        public string MetaDBPath { get; private set; }
        public EDRTextViewModel Exch_LayerLines { get; private set; }
        public LayerOccupancyViewModel(IUnityContainer unityContainer)
            : base(unityContainer)
        {
            TabCaptionDefault = "Layer Occupancy";
        }


        public override void InitViewModel(IATVApp pApp)
        {
            var pCodeName = "PlateFin";

            MetaDBPath =
                ((IATVService)pApp.ATVService)
                    .GetPath() + @"DAT\MDB\Navigator_" + pCodeName + ".mdb";
            #region Initializing Layer Occupancy text area view
            // If creating the text view throws, the catch leaves Exch_LayerLines null and the tab
            // opens without it.
            try
            {
                EDRPropertyBag bag = new EDRPropertyBag();
                bag.WriteProperty("TabViewModel", this);
                bag.WriteProperty("Variable", "Exch_LayerLines");
                Exch_LayerLines = new EDRTextViewModel(pApp, bag);
            }
            catch { }
            #endregion
        }
    }
}
