/*
 * Builds the view model for the layer pattern result tab. It holds a scalar row grid for the
 * Boolean Exch_MirrorPattern result and a text view for Exch_PatternLines. Both are created once
 * in InitViewModel from property bags that point back at this tab. No RunFinished handler is
 * attached here.
 */
using Microsoft.Practices.Unity;
using BelneLia.EDR.Infrastructure;
using BelneLia.EDR.Infrastructure.BasicDataTypes;
using BelneLia.EDR.Infrastructure.CommonViewModel;
using BelneLia.EDR.Infrastructure.CommonControls.DataGrids;

namespace BelneLia.EDR.Modules.PlateFinViews
{


    //This is a Tab Page class for Standard Layer Pattern Grid
    public class OutLayerPatternViewModel : FixedReportViewModel
    {

        public OutLayerPatternViewModel(IUnityContainer unityContainer)
                            : base(unityContainer)
        {
            TabCaptionDefault = "Layer Pattern";
        }

        public string MetaDBPath { get; private set; }

        private EDRResultsScalarRowDataGridViewModel _Exch_MirrorPattern;
        public EDRResultsScalarRowDataGridViewModel Exch_MirrorPattern
        {
            get { return _Exch_MirrorPattern; }
            private set { _Exch_MirrorPattern = value; NotifyPropertyChanged("Exch_MirrorPattern"); }
        }
        public EDRTextViewModel Exch_PatternLines { get; private set; }
        public override void InitViewModel(ATVInterfacesVB.IATVApp pApp)
        {
            string myPackageId = "PlateFin";
            // The metadata path is composed as in the other PlateFin tabs: the service path
            // followed directly by DAT\MDB\Navigator_PlateFin.mdb.
            MetaDBPath = (pApp.ATVService as ATVInterfacesVB.IATVService).GetPath() + @"DAT\MDB\Navigator_" + myPackageId + ".mdb";

            App = pApp;
            // Each control is built in its own try. A failure in one leaves that property null but
            // still lets the other be built.
            try
            {
                EDRPropertyBag myPropsA1 = new EDRPropertyBag();
                myPropsA1.WriteProperty("Variable", "Exch_MirrorPattern");
                myPropsA1.WriteProperty("IsResult", true);
                myPropsA1.WriteProperty("AllowColumnHidden", false);
                myPropsA1.WriteProperty("DataType", DataType.Boolean);
                myPropsA1.WriteProperty("HeaderCaptionWidth", 200);
                myPropsA1.WriteProperty("Width", 220);
                myPropsA1.WriteProperty("TabViewModel", this);
                Exch_MirrorPattern = new EDRResultsScalarRowDataGridViewModel(GetRowDataGridViewModelArgs(myPropsA1));
            }
            catch { }
            try
            {
                EDRPropertyBag myProps2 = new EDRPropertyBag();
                myProps2.WriteProperty("TabViewModel", this);
                myProps2.WriteProperty("Variable", "Exch_PatternLines");

                // The text view takes the app and the property bag directly, instead of args built
                // by the base class as the grid does.
                Exch_PatternLines = new EDRTextViewModel(pApp, myProps2);
            }
            catch { }

        }
    }

}
